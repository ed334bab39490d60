/*
 * Runs numbered product-type database commands (FTSP_50003 to FTSP_50007), with Run overloads
 * keyed by the parameter classes CPara_50003 to CPara_50007. The one-argument overloads open a
 * connection from the environment's current connection string, begin a transaction, delegate to
 * the three-argument overload, and commit only when the returned CRunReturn reports success. The
 * three-argument overloads turn the parameter object into a SqlParameter array, using
 * ParaDescription (looked up by name plus direction) for each data type and direction, and put an
 * integer return slot in front. They then call the query access when EditMode is 0 and the edit
 * access otherwise, turning any exception from that call into a failed result. On failure they
 * roll back the transaction they were given, so a caller passing its own connection and
 * transaction owns the commit.
 */
using System;
namespace PelteVio.Product{
	public partial class CProduct{
		#region Run-50003
		/// <summary>
		/// Self-contained entry point: owns the connection and transaction for one FTSP_50003 call,
		/// so a caller needs no database objects of its own.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50003 v_para){
			// The using block disposes the connection on every exit, including an exception thrown
			// by Open, BeginTransaction or the inner overload.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
				v_connection.Open();
				// The transaction must exist before the inner call, because that overload runs its
				// command inside it and rolls it back on failure.
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn r_runReturn = this.Run(v_para, v_connection, v_transaction);
				// On failure the inner overload has already rolled back, so nothing more is done
				// here. An exception thrown outside the inner overload's try blocks skips this
				// commit and leaves the open transaction to end with the connection's disposal.
				if (r_runReturn.IsSuccess){
					v_transaction.Commit();
				}
				return r_runReturn;
			}
		}
		/// <summary>
		/// Inner overload for callers that already hold a connection and transaction. It never
		/// commits; it only rolls back on failure, so several runs can share one transaction as
		/// long as the caller commits once after the last succeeds.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50003 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction){
			// Chooses the access path: true only when EditMode is 0, which selects the query
			// access that returns rows; any other EditMode selects the edit access.
			bool v_bQuery = false;
			// These defaults are what the result carries when the call fails or a path leaves them
			// untouched: an empty table, an empty element map, success, and an empty message.
			System.Data.DataTable r_returnData = new System.Data.DataTable();
			System.Collections.Hashtable r_returnElements = new System.Collections.Hashtable();
			bool r_status = true;
			string r_exception = "";
			// Fixed at 39 slots, one for each assignment below (indexes 0 to 38). The call arrays
			// further down are sized 40 to leave index 0 free, so adding a parameter means growing
			// both sizes by one.
			System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[39];
			if(v_para.EditMode == 0){
				v_bQuery = true;
			}
			// Each slot follows the same pattern: ParaDescription is indexed by parameter name and
			// a ParameterDirection key, and the matching entry supplies the SqlDbType and the
			// actual direction (IoType) used for the parameter.
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ProductTypeID is described under the InputOutput key here, while the other inputs
			// use Input; the value sent is the parameter object's ProductTypeID.
			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@ProductTypeID",v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ProductTypeID;
			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@ParentID",v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.ParentID;
			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@OwnerType",v_para.ParaDescription["OwnerType",System.Data.ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["OwnerType",System.Data.ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.OwnerType;
			v_parameters[4] = new System.Data.SqlClient.SqlParameter("@OwnerCust",v_para.ParaDescription["OwnerCust",System.Data.ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OwnerCust",System.Data.ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.OwnerCust;
			v_parameters[5] = new System.Data.SqlClient.SqlParameter("@OwnerOpCode",v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.OwnerOpCode;
			v_parameters[6] = new System.Data.SqlClient.SqlParameter("@OwnerName",v_para.ParaDescription["OwnerName",System.Data.ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["OwnerName",System.Data.ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.OwnerName;
			v_parameters[7] = new System.Data.SqlClient.SqlParameter("@TypeName",v_para.ParaDescription["TypeName",System.Data.ParameterDirection.Input].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["TypeName",System.Data.ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.TypeName;
			v_parameters[8] = new System.Data.SqlClient.SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.Input].DataType);
			v_parameters[8].Direction = v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.SchemeID;
			v_parameters[9] = new System.Data.SqlClient.SqlParameter("@CreateOpCode",v_para.ParaDescription["CreateOpCode",System.Data.ParameterDirection.Input].DataType);
			v_parameters[9].Direction = v_para.ParaDescription["CreateOpCode",System.Data.ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.CreateOpCode;
			v_parameters[10] = new System.Data.SqlClient.SqlParameter("@IsChildShare",v_para.ParaDescription["IsChildShare",System.Data.ParameterDirection.Input].DataType);
			v_parameters[10].Direction = v_para.ParaDescription["IsChildShare",System.Data.ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.IsChildShare;
			v_parameters[11] = new System.Data.SqlClient.SqlParameter("@IsShare",v_para.ParaDescription["IsShare",System.Data.ParameterDirection.Input].DataType);
			v_parameters[11].Direction = v_para.ParaDescription["IsShare",System.Data.ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.IsShare;
			v_parameters[12] = new System.Data.SqlClient.SqlParameter("@Password",v_para.ParaDescription["Password",System.Data.ParameterDirection.Input].DataType);
			v_parameters[12].Direction = v_para.ParaDescription["Password",System.Data.ParameterDirection.Input].IoType;
			v_parameters[12].Value = v_para.Password;
			// From here, several names recur under the ReturnValue description key (ProductTypeID,
			// ParentID, OwnerType and others). These slots are given a type and direction but no
			// Value, so anything sent or read back for them depends on what ParaDescription
			// returns.
			v_parameters[13] = new System.Data.SqlClient.SqlParameter("@ProductTypeID",v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[13].Direction = v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[14] = new System.Data.SqlClient.SqlParameter("@ParentID",v_para.ParaDescription["ParentID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[14].Direction = v_para.ParaDescription["ParentID",System.Data.ParameterDirection.ReturnValue].IoType;
			// Memo is sent as an input, but it sits between output-style entries. Slots go into
			// the array in this written order, not grouped by direction.
			v_parameters[15] = new System.Data.SqlClient.SqlParameter("@Memo",v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].DataType);
			v_parameters[15].Direction = v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].IoType;
			v_parameters[15].Value = v_para.Memo;
			v_parameters[16] = new System.Data.SqlClient.SqlParameter("@OwnerType",v_para.ParaDescription["OwnerType",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[16].Direction = v_para.ParaDescription["OwnerType",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[17] = new System.Data.SqlClient.SqlParameter("@OwnerCust",v_para.ParaDescription["OwnerCust",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[17].Direction = v_para.ParaDescription["OwnerCust",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[18] = new System.Data.SqlClient.SqlParameter("@OwnerOpCode",v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[18].Direction = v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[19] = new System.Data.SqlClient.SqlParameter("@OwnerOpName",v_para.ParaDescription["OwnerOpName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[19].Direction = v_para.ParaDescription["OwnerOpName",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[20] = new System.Data.SqlClient.SqlParameter("@OwnerName",v_para.ParaDescription["OwnerName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[20].Direction = v_para.ParaDescription["OwnerName",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[21] = new System.Data.SqlClient.SqlParameter("@TypeName",v_para.ParaDescription["TypeName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[21].Direction = v_para.ParaDescription["TypeName",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[22] = new System.Data.SqlClient.SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[22].Direction = v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[23] = new System.Data.SqlClient.SqlParameter("@SchemeToChild",v_para.ParaDescription["SchemeToChild",System.Data.ParameterDirection.Input].DataType);
			v_parameters[23].Direction = v_para.ParaDescription["SchemeToChild",System.Data.ParameterDirection.Input].IoType;
			v_parameters[23].Value = v_para.SchemeToChild;
			v_parameters[24] = new System.Data.SqlClient.SqlParameter("@CreateOpCode",v_para.ParaDescription["CreateOpCode",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[24].Direction = v_para.ParaDescription["CreateOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[25] = new System.Data.SqlClient.SqlParameter("@CreateOpName",v_para.ParaDescription["CreateOpName",System.Data.ParameterDirection.Input].DataType);
			v_parameters[25].Direction = v_para.ParaDescription["CreateOpName",System.Data.ParameterDirection.Input].IoType;
			v_parameters[25].Value = v_para.CreateOpName;
			v_parameters[26] = new System.Data.SqlClient.SqlParameter("@CreateDate",v_para.ParaDescription["CreateDate",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[26].Direction = v_para.ParaDescription["CreateDate",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[27] = new System.Data.SqlClient.SqlParameter("@EditDate",v_para.ParaDescription["EditDate",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[27].Direction = v_para.ParaDescription["EditDate",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[28] = new System.Data.SqlClient.SqlParameter("@IsShare",v_para.ParaDescription["IsShare",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[28].Direction = v_para.ParaDescription["IsShare",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[29] = new System.Data.SqlClient.SqlParameter("@IsChildShare",v_para.ParaDescription["IsChildShare",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[29].Direction = v_para.ParaDescription["IsChildShare",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[30] = new System.Data.SqlClient.SqlParameter("@Password",v_para.ParaDescription["Password",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[30].Direction = v_para.ParaDescription["Password",System.Data.ParameterDirection.ReturnValue].IoType;
			v_parameters[31] = new System.Data.SqlClient.SqlParameter("@IsUsePowerRights",v_para.ParaDescription["IsUsePowerRights",System.Data.ParameterDirection.Input].DataType);
			v_parameters[31].Direction = v_para.ParaDescription["IsUsePowerRights",System.Data.ParameterDirection.Input].IoType;
			v_parameters[31].Value = v_para.IsUsePowerRights;
			v_parameters[32] = new System.Data.SqlClient.SqlParameter("@Memo",v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[32].Direction = v_para.ParaDescription["Memo",System.Data.ParameterDirection.ReturnValue].IoType;
			// The status slot carries no value. Any status read back comes through the parameter
			// objects after the call, not through this method's own variables.
			v_parameters[33] = new System.Data.SqlClient.SqlParameter("@status",v_para.ParaDescription["status",System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[33].Direction = v_para.ParaDescription["status",System.Data.ParameterDirection.ReturnValue].IoType;
//产品日期为空时，默认为null，1900-01-01也默认设置为null
//产品起始日期
			v_parameters[34] = new System.Data.SqlClient.SqlParameter("@ValidDate",v_para.ParaDescription["ValidDate",System.Data.ParameterDirection.Input].DataType);
			v_parameters[34].Direction = v_para.ParaDescription["ValidDate",System.Data.ParameterDirection.Input].IoType;
			// ValidDate must not be null, because Trim is called on it. The 1900-01-01 check uses
			// IndexOf, so that text anywhere in the trimmed string, even with a time part after
			// it, sends DBNull. Any other non-blank value is passed as the original untrimmed
			// string.
			if(v_para.ValidDate.Trim()=="" || v_para.ValidDate.Trim().IndexOf("1900-01-01")!=-1){
			v_parameters[34].Value = System.DBNull.Value;
			}else{
			v_parameters[34].Value = v_para.ValidDate;
			}
//产品日期是否有效
			v_parameters[35] = new System.Data.SqlClient.SqlParameter("@IsForever",v_para.ParaDescription["IsForever",System.Data.ParameterDirection.Input].DataType);
			v_parameters[35].Direction = v_para.ParaDescription["IsForever",System.Data.ParameterDirection.Input].IoType;
			// IsForever is passed as given and is independent of the DBNull substitution just
			// above. A blank ValidDate does not change it.
			v_parameters[35].Value = v_para.IsForever;
			v_parameters[36] = new System.Data.SqlClient.SqlParameter("@IsForAll",v_para.ParaDescription["IsForAll",System.Data.ParameterDirection.Input].DataType);
			v_parameters[36].Direction = v_para.ParaDescription["IsForAll",System.Data.ParameterDirection.Input].IoType;
			v_parameters[36].Value = v_para.IsForAll;
			v_parameters[37] = new System.Data.SqlClient.SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
			v_parameters[37].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
			v_parameters[37].Value = v_para.SortID;
//选择自动编码规则提交参数
			v_parameters[38] = new System.Data.SqlClient.SqlParameter("@AutoNumPowerID",v_para.ParaDescription["AutoNumPowerID",System.Data.ParameterDirection.Input].DataType);
			v_parameters[38].Direction = v_para.ParaDescription["AutoNumPowerID",System.Data.ParameterDirection.Input].IoType;
			v_parameters[38].Value = v_para.AutoNumPowerID;
			// The query and edit branches build the same 40-slot array. They differ only in which
			// access singleton is called and where its result is stored.
			if (v_bQuery){
				try{
					// 40 equals the 39 parameters plus the leading return slot at index 0.
					System.Data.SqlClient.SqlParameter[] v_tradeParameters = new System.Data.SqlClient.SqlParameter[40];
					// The array above has a fixed length of 39, so this condition always holds and
					// the copy always runs.
					if (v_parameters.Length >0){
						// Copying at offset 1 shifts every slot up by one. For example, @EditMode
						// moves from index 0 to index 1 and @AutoNumPowerID from 38 to 39, leaving
						// index 0 for the return slot.
						v_parameters.CopyTo(v_tradeParameters,1);
					}
					// The integer ReturnValue slot is created fresh for each call and is not taken
					// from ParaDescription.
					v_tradeParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_tradeParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query access returns the row set as a DataTable, and receives the
					// element map by ref so it can fill or replace it. Both reach the caller
					// through CRunReturn.
					r_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50003",v_tradeParameters,v_connection,v_transaction,ref r_returnElements);
				}catch(System.Exception v_ex){
					r_status = false;
					r_exception = v_ex.Message;
				}
			}else{
				// Here the parameter array is built before the try, so only the access call itself
				// is guarded. An exception while building the array would escape this method
				// without a rollback.
				System.Data.SqlClient.SqlParameter[] v_tradeEditParameters = new System.Data.SqlClient.SqlParameter[40];
				if (v_parameters.Length >0){
					v_parameters.CopyTo(v_tradeEditParameters,1);
				}
				v_tradeEditParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_tradeEditParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{
					// The edit access returns the element map directly, replacing the empty
					// Hashtable. r_returnData stays an empty DataTable on this path.
					r_returnElements = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50003",v_tradeEditParameters,v_connection,v_transaction);
				}catch(System.Exception v_ex){
					r_status = false;
					r_exception = v_ex.Message;
				}
			}
			// CRunReturn bundles the status flag, the message, the table and the element map.
			// Callers test IsSuccess on it, and the outer overload uses it to decide on the
			// commit.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(r_status, r_exception, r_returnData,r_returnElements);
			// The rollback runs only on failure, and only when a transaction was supplied and is
			// still attached to a connection. SqlTransaction.Connection is null once the
			// transaction has been committed or rolled back, so a finished transaction is not
			// rolled back twice.
			if (!(v_runReturn.IsSuccess) && (!(null == v_transaction) && !(null == v_transaction.Connection))){
				v_transaction.Rollback();
			}
			// On success the transaction is still open; committing it is the caller's job, as the
			// one-argument overload does.
			return v_runReturn;
		}
		#endregion

		#region Run-50004
		/// <summary>
		/// Same owning wrapper as the 50003 overload, for CPara_50004: own connection, one
		/// transaction, commit only on success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50004 v_para){
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				// When the inner overload fails, it has already rolled back before this returns.
				EvlaRa.DataLib.CRunReturn r_runReturn = this.Run(v_para, v_connection, v_transaction);
				if (r_runReturn.IsSuccess){
					v_transaction.Commit();
				}
				return r_runReturn;
			}
		}
		/// <summary>
		/// Sends an operator's browse, insert, edit and delete flags for a product type under
		/// EditMode. It follows the same query-or-edit rule and rollback-on-failure contract as the
		/// 50003 inner overload.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50004 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction){
			bool v_bQuery = false;
			System.Data.DataTable r_returnData = new System.Data.DataTable();
			System.Collections.Hashtable r_returnElements = new System.Collections.Hashtable();
			bool r_status = true;
			string r_exception = "";
			// Seven parameters here, so the call arrays below are sized 8, with index 0 left for
			// the return slot.
			System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[7];
			// EditMode 0 selects the query access and its returned rows. Any other value runs the
			// edit access.
			if(v_para.EditMode == 0){
				v_bQuery = true;
			}
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// Unlike 50003, ProductTypeID is looked up under the Input key here, so its type and
			// direction may differ from that overload's InputOutput entry.
			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@ProductTypeID",v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.ProductTypeID;
			// The operator code comes before the four permission flags. After the shift by one in
			// the call array, OpCode sits at index 3 and CanBrowse to CanDelete at indexes 4 to 7.
			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OpCode;
			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@CanBrowse",v_para.ParaDescription["CanBrowse",System.Data.ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["CanBrowse",System.Data.ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.CanBrowse;
			v_parameters[4] = new System.Data.SqlClient.SqlParameter("@CanInsert",v_para.ParaDescription["CanInsert",System.Data.ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["CanInsert",System.Data.ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.CanInsert;
			v_parameters[5] = new System.Data.SqlClient.SqlParameter("@CanEdit",v_para.ParaDescription["CanEdit",System.Data.ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["CanEdit",System.Data.ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.CanEdit;
			v_parameters[6] = new System.Data.SqlClient.SqlParameter("@CanDelete",v_para.ParaDescription["CanDelete",System.Data.ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["CanDelete",System.Data.ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.CanDelete;
			// The same branching as in 50003: the two branches differ only in the access object
			// and in where its result is stored.
			if (v_bQuery){
				try{
					// 8 = 7 parameters + 1 return slot. A mismatch would leave a null slot or make
					// CopyTo throw.
					System.Data.SqlClient.SqlParameter[] v_tradeParameters = new System.Data.SqlClient.SqlParameter[8];
					if (v_parameters.Length >0){
						v_parameters.CopyTo(v_tradeParameters,1);
					}
					v_tradeParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_tradeParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query access fills r_returnElements by ref and returns the row set.
					r_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50004",v_tradeParameters,v_connection,v_transaction,ref r_returnElements);
				}catch(System.Exception v_ex){
					r_status = false;
					r_exception = v_ex.Message;
				}
			}else{
				// The edit path builds its array before entering the try block.
				System.Data.SqlClient.SqlParameter[] v_tradeEditParameters = new System.Data.SqlClient.SqlParameter[8];
				if (v_parameters.Length >0){
					v_parameters.CopyTo(v_tradeEditParameters,1);
				}
				v_tradeEditParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_tradeEditParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{
					// The edit access result replaces the element map. The row table stays empty.
					r_returnElements = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50004",v_tradeEditParameters,v_connection,v_transaction);
				}catch(System.Exception v_ex){
					r_status = false;
					r_exception = v_ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(r_status, r_exception, r_returnData,r_returnElements);
			// The same guard as in 50003: only an unfinished transaction that is still bound to a
			// connection is rolled back.
			if (!(v_runReturn.IsSuccess) && (!(null == v_transaction) && !(null == v_transaction.Connection))){
				v_transaction.Rollback();
			}
			return v_runReturn;
		}
		#endregion

		#region Run-50005
		/// <summary>
		/// Owning wrapper for CPara_50005, identical in flow to the ones above.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50005 v_para){
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn r_runReturn = this.Run(v_para, v_connection, v_transaction);
				if (r_runReturn.IsSuccess){
					v_transaction.Commit();
				}
				return r_runReturn;
			}
		}
		/// <summary>
		/// Sends a new type name with owner and parent data for a product type. Failures are
		/// handled the same way as in the other inner overloads.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50005 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction){
			// CPara_50005 supplies no EditMode, and nothing below sets this flag. It stays false,
			// so the call always goes through the edit access.
			bool v_bQuery = false;
			System.Data.DataTable r_returnData = new System.Data.DataTable();
			System.Collections.Hashtable r_returnElements = new System.Collections.Hashtable();
			bool r_status = true;
			string r_exception = "";
			// Seven parameters, sized like 50004; the call arrays below use 8 slots.
			System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[7];
			// With no EditMode slot, ProductTypeID is the first parameter and lands at index 1 of
			// the call array.
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@ProductTypeID",v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ProductTypeID;
			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@NewTypeName",v_para.ParaDescription["NewTypeName",System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["NewTypeName",System.Data.ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.NewTypeName;
			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@OwnerType",v_para.ParaDescription["OwnerType",System.Data.ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OwnerType",System.Data.ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OwnerType;
			// This parameter is named OwnerCustID, while 50003 uses OwnerCust. Each name must
			// match its own ParaDescription entry, or the lookup will not find it.
			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@OwnerCustID",v_para.ParaDescription["OwnerCustID",System.Data.ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["OwnerCustID",System.Data.ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.OwnerCustID;
			v_parameters[4] = new System.Data.SqlClient.SqlParameter("@OwnerOpCode",v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.OwnerOpCode;
			v_parameters[5] = new System.Data.SqlClient.SqlParameter("@OwnerName",v_para.ParaDescription["OwnerName",System.Data.ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["OwnerName",System.Data.ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.OwnerName;
			// ParentID is the last slot here (index 6, or 7 after the shift), unlike its early
			// position in 50003.
			v_parameters[6] = new System.Data.SqlClient.SqlParameter("@ParentID",v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.ParentID;
			if (v_bQuery){
				try{
					System.Data.SqlClient.SqlParameter[] v_tradeParameters = new System.Data.SqlClient.SqlParameter[8];
					if (v_parameters.Length >0){
						v_parameters.CopyTo(v_tradeParameters,1);
					}
					v_tradeParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_tradeParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					r_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50005",v_tradeParameters,v_connection,v_transaction,ref r_returnElements);
				}catch(System.Exception v_ex){
					r_status = false;
					r_exception = v_ex.Message;
				}
			}else{
				// This edit-path array is the one actually sent for 50005, with the return slot at
				// index 0 and the seven inputs after it.
				System.Data.SqlClient.SqlParameter[] v_tradeEditParameters = new System.Data.SqlClient.SqlParameter[8];
				if (v_parameters.Length >0){
					v_parameters.CopyTo(v_tradeEditParameters,1);
				}
				v_tradeEditParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_tradeEditParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{
					// The element map returned by the edit access becomes the result's elements;
					// the data table stays empty.
					r_returnElements = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50005",v_tradeEditParameters,v_connection,v_transaction);
				}catch(System.Exception v_ex){
					r_status = false;
					r_exception = v_ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(r_status, r_exception, r_returnData,r_returnElements);
			// A failed call rolls back the supplied transaction if it is still active.
			if (!(v_runReturn.IsSuccess) && (!(null == v_transaction) && !(null == v_transaction.Connection))){
				v_transaction.Rollback();
			}
			return v_runReturn;
		}
		#endregion

		#region Run-50006
		/// <summary>
		/// Owning wrapper for CPara_50006: own connection and transaction, commit only on success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50006 v_para){
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn r_runReturn = this.Run(v_para, v_connection, v_transaction);
				if (r_runReturn.IsSuccess){
					v_transaction.Commit();
				}
				return r_runReturn;
			}
		}
		/// <summary>
		/// Sends a change type with product type and owner data. As with 50005, no EditMode is
		/// read, so the flag stays false and the edit access is used.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50006 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction){
			bool v_bQuery = false;
			System.Data.DataTable r_returnData = new System.Data.DataTable();
			System.Collections.Hashtable r_returnElements = new System.Collections.Hashtable();
			bool r_status = true;
			string r_exception = "";
			// Five parameters, so the call arrays below use 6 slots.
			System.Data.SqlClient.SqlParameter[] v_parameters = new System.Data.SqlClient.SqlParameter[5];
			// ChangeType comes first and lands at index 1 after the shift. Any meaning of its
			// values is settled by FTSP_50006, not here.
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@ChangeType",v_para.ParaDescription["ChangeType",System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ChangeType",System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ChangeType;
			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@ProductTypeID",v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.ProductTypeID;
			// The owner parameters here are OwnerCustID, OwnerOpCode and OwnerName; there is no
			// OwnerType or ParentID in this set.
			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@OwnerCustID",v_para.ParaDescription["OwnerCustID",System.Data.ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OwnerCustID",System.Data.ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OwnerCustID;
			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@OwnerOpCode",v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["OwnerOpCode",System.Data.ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.OwnerOpCode;
			v_parameters[4] = new System.Data.SqlClient.SqlParameter("@OwnerName",v_para.ParaDescription["OwnerName",System.Data.ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OwnerName",System.Data.ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.OwnerName;
			if (v_bQuery){
				try{
					System.Data.SqlClient.SqlParameter[] v_tradeParameters = new System.Data.SqlClient.SqlParameter[6];
					if (v_parameters.Length >0){
						v_parameters.CopyTo(v_tradeParameters,1);
					}
					v_tradeParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_tradeParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					r_returnData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50006",v_tradeParameters,v_connection,v_transaction,ref r_returnElements);
				}catch(System.Exception v_ex){
					r_status = false;
					r_exception = v_ex.Message;
				}
			}else{
				// 6 = 5 parameters + 1 return slot. This edit-path array is the one sent for
				// 50006.
				System.Data.SqlClient.SqlParameter[] v_tradeEditParameters = new System.Data.SqlClient.SqlParameter[6];
				if (v_parameters.Length >0){
					v_parameters.CopyTo(v_tradeEditParameters,1);
				}
				v_tradeEditParameters[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_tradeEditParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{
					// Only the access call is inside the try. Its exception message becomes the
					// failure text, and its returned map becomes the result's elements.
					r_returnElements = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50006",v_tradeEditParameters,v_connection,v_transaction);
				}catch(System.Exception v_ex){
					r_status = false;
					r_exception = v_ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(r_status, r_exception, r_returnData,r_returnElements);
			// Rollback on failure uses the same guard, so a transaction the caller has already
			// ended is left alone.
			if (!(v_runReturn.IsSuccess) && (!(null == v_transaction) && !(null == v_transaction.Connection))){
				v_transaction.Rollback();
			}
			return v_runReturn;
		}
		#endregion

		#region Run-50007
		/// <summary>
		/// Owning wrapper for CPara_50007. Like the others, it opens its own connection, starts one
		/// transaction and delegates to the three-argument Run for this parameter type.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Product.CPara_50007 v_para){
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Overload resolution on CPara_50007 selects the three-argument Run for that type,
				// which is expected to roll back on failure like the others.
				EvlaRa.DataLib.CRunReturn r_runReturn = this.Run(v_para, v_connection, v_transaction);
				if (r_runReturn.IsSuccess){
					// The commit happens only on success. On failure, nothing further is done here
					// beyond returning the result.
					v_transaction.Commit();
				}
				// The result is returned from inside the using block, so the connection is
				// disposed after the value is computed but before the caller receives it.
				return r_runReturn;
			}
		}
		#endregion
	}
}
