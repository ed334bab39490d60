/*
 * Runs SQL Server stored procedures named FTSP_2501xx, pairing each CPara_2501xx parameter class
 * with the procedure of the same number. The single-argument Run overloads open a connection from
 * CEnvironment's current connection string and start a transaction. They then hand both to the
 * matching three-argument overload and commit only when it reports success. The three-argument
 * overloads turn each input field into a SqlParameter typed by the parameter object's
 * ParaDescription and reserve slot 0 for the procedure's return value. They then call either
 * CSqlServerDataQueryAcess, which yields rows in a DataTable, or CSqlServerDataEditAcess, which
 * yields a Hashtable. Exceptions from those calls become a failed CRunReturn, and a failure rolls
 * back the shared transaction before returning, so a caller that passed its own transaction finds
 * it already ended.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Public
{
	public partial class CPublic
	{
		#region 模块配置生成基表
		/// <summary>
		/// EditMode decides the path: 0 runs FTSP_250170 as a query whose rows fill the returned
		/// table, and any other value runs it as an edit whose results come back only in the
		/// hashtable. The caller owns the connection and transaction; this method never commits,
		/// and it only rolls back on failure.
		/// </summary>
		public CRunReturn Run(CPara_250170 v_para,
			SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_isRead = false; //是否读数据
			// Both start as empty objects. The write branch never assigns v_table, so it stays
			// empty. The read branch passes v_htParameters by ref, so the query access can add to
			// it or replace it.
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_htParameters = new System.Collections.Hashtable();
			// v_success and v_errInfo change only in the catch blocks, so success means the chosen
			// access call returned without throwing.
			bool										v_success = true;
			string										v_errInfo = "";

			// Fourteen inputs. Each SqlDbType and Direction is looked up in ParaDescription by
			// field name and Input direction rather than fixed here, so a type change belongs in
			// that description, not in this method.
			SqlParameter[]	v_paras = new SqlParameter[14];
			// For example, EditMode 1 leaves v_isRead false and takes the edit branch; only
			// exactly 0 reads.
			if(v_para.EditMode == 0)
			{
				v_isRead = true;
			}
			// Anything thrown by these lookups happens outside the try blocks, so it reaches the
			// caller directly and no rollback is done here.
			v_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_paras[0].Value = v_para.EditMode;

			v_paras[1] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
			v_paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_paras[1].Value = v_para.ID;

			v_paras[2] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_paras[2].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			v_paras[2].Value = v_para.ModuleID;

			v_paras[3] = new SqlParameter("@RelateTable",v_para.ParaDescription["RelateTable", ParameterDirection.Input].DataType);
			v_paras[3].Direction = v_para.ParaDescription["RelateTable",ParameterDirection.Input].IoType;
			v_paras[3].Value = v_para.RelateTable;

			v_paras[4] = new SqlParameter("@RelateTableID",v_para.ParaDescription["RelateTableID", ParameterDirection.Input].DataType);
			v_paras[4].Direction = v_para.ParaDescription["RelateTableID",ParameterDirection.Input].IoType;
			v_paras[4].Value = v_para.RelateTableID;

			v_paras[5] = new SqlParameter("@TableName",v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
			v_paras[5].Direction = v_para.ParaDescription["TableName",ParameterDirection.Input].IoType;
			v_paras[5].Value = v_para.TableName;

			v_paras[6] = new SqlParameter("@TableDesc",v_para.ParaDescription["TableDesc", ParameterDirection.Input].DataType);
			v_paras[6].Direction = v_para.ParaDescription["TableDesc",ParameterDirection.Input].IoType;
			v_paras[6].Value = v_para.TableDesc;

			v_paras[7] = new SqlParameter("@IsPrivate",v_para.ParaDescription["IsPrivate", ParameterDirection.Input].DataType);
			v_paras[7].Direction = v_para.ParaDescription["IsPrivate",ParameterDirection.Input].IoType;
			v_paras[7].Value = v_para.IsPrivate;

			v_paras[8] = new SqlParameter("@IsProduct",v_para.ParaDescription["IsProduct", ParameterDirection.Input].DataType);
			v_paras[8].Direction = v_para.ParaDescription["IsProduct",ParameterDirection.Input].IoType;
			v_paras[8].Value = v_para.IsProduct;

			v_paras[9] = new SqlParameter("@IsHide",v_para.ParaDescription["IsHide", ParameterDirection.Input].DataType);
			v_paras[9].Direction = v_para.ParaDescription["IsHide",ParameterDirection.Input].IoType;
			v_paras[9].Value = v_para.IsHide;

			v_paras[10] = new SqlParameter("@EditNum",v_para.ParaDescription["EditNum", ParameterDirection.Input].DataType);
			v_paras[10].Direction = v_para.ParaDescription["EditNum",ParameterDirection.Input].IoType;
			v_paras[10].Value = v_para.EditNum;

			v_paras[11] = new SqlParameter("@BillType",v_para.ParaDescription["BillType", ParameterDirection.Input].DataType);
			v_paras[11].Direction = v_para.ParaDescription["BillType",ParameterDirection.Input].IoType;
			v_paras[11].Value = v_para.BillType;

			v_paras[12] = new SqlParameter("@ControlTable",v_para.ParaDescription["ControlTable", ParameterDirection.Input].DataType);
			v_paras[12].Direction = v_para.ParaDescription["ControlTable",ParameterDirection.Input].IoType;
			v_paras[12].Value = v_para.ControlTable;

			v_paras[13] = new SqlParameter("@ControlFieldName",v_para.ParaDescription["ControlFieldName", ParameterDirection.Input].DataType);
			v_paras[13].Direction = v_para.ParaDescription["ControlFieldName",ParameterDirection.Input].IoType;
			v_paras[13].Value = v_para.ControlFieldName;


			if(v_isRead) //读数据
			{
				try
				{
					// The array has one slot more than v_paras: CopyTo at offset 1 places
					// @EditMode through @ControlFieldName at indexes 1 to 14 (15 = 1 + 14),
					// leaving index 0 for the return value set next.
					SqlParameter [] v_queryParaTmp = new SqlParameter[15];
					if(v_paras.Length > 0)
					{
						v_paras.CopyTo(v_queryParaTmp,1);
					}
					// A ReturnValue parameter is not sent as input; it receives the procedure's
					// integer RETURN status after execution.
					v_queryParaTmp[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_queryParaTmp[0].Direction = ParameterDirection.ReturnValue;

					// The query access returns the rows as v_table and receives v_htParameters by
					// ref. SqlCommand requires the transaction passed here to belong to
					// v_connection.
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_250170",v_queryParaTmp,v_connection,v_transaction,ref v_htParameters);
				}
				catch(Exception v_ex)
				{
					// Only the message is kept; the exception type and stack trace are dropped,
					// and the failure travels back as data instead.
					v_success = false;
					v_errInfo = v_ex.Message;
				}
			}
			else//写数据
			{
				// In the write branch the array is built before the try, so only the edit call
				// itself is covered by the catch below.
				SqlParameter [] v_queryParaTmp = new SqlParameter[15];
				if(v_paras.Length > 0)
				{
					v_paras.CopyTo(v_queryParaTmp,1);
				}
				v_queryParaTmp[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_queryParaTmp[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit access returns a hashtable that replaces the empty one; if it
					// throws, the assignment never happens and the empty hashtable stays.
					v_htParameters = CSqlServerDataEditAcess.Instance().Run("FTSP_250170",v_queryParaTmp,v_connection,v_transaction);
				}
				catch(Exception v_ex)
				{
					v_success = false;
					v_errInfo = v_ex.Message;
				}
			}
			CRunReturn v_runReturn = new CRunReturn(v_success,v_errInfo,
				v_table,
				v_htParameters);
			if(!v_runReturn.IsSuccess)
			{
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back. This check therefore skips a null transaction and one that has
				// already ended, instead of rolling back twice.
				if(v_transaction!=null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			// The result is returned on failure too, so callers must test IsSuccess rather than
			// wait for an exception from the procedure call.
			return v_runReturn;
		}

		#endregion
		#region 选择服务场景
		/// <summary>
		/// Gives one call its own connection and transaction; commit happens only when IsSuccess is
		/// true. On failure the inner overload has already rolled back, and leaving the using block
		/// disposes the connection either way.
		/// </summary>
		public CRunReturn Run(CPara_250171 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction must be begun on the same connection that is passed on, because
				// the access classes receive both together.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction);
				if(v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
		/// <summary>
		/// v_isRead is fixed to true, so FTSP_250171 always goes through the query access with a
		/// table name and a query condition, and its rows come back in the CRunReturn table.
		/// </summary>
		public CRunReturn Run(CPara_250171 v_para,
			SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_isRead = true; //是否读数据
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_htParameters = new System.Collections.Hashtable();
			bool										v_success = true;
			string										v_errInfo = "";

			// Two inputs, so the command array below has three slots: the return value at 0,
			// @TableName at 1 and @QueryCondition at 2.
			SqlParameter[]	v_paras = new SqlParameter[2];
			v_paras[0] = new SqlParameter("@TableName",v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
			v_paras[0].Direction = v_para.ParaDescription["TableName",ParameterDirection.Input].IoType;
			v_paras[0].Value = v_para.TableName;

			v_paras[1] = new SqlParameter("@QueryCondition",v_para.ParaDescription["QueryCondition", ParameterDirection.Input].DataType);
			v_paras[1].Direction = v_para.ParaDescription["QueryCondition",ParameterDirection.Input].IoType;
			// QueryCondition is bound as a parameter value; how the procedure applies it is
			// decided inside FTSP_250171.
			v_paras[1].Value = v_para.QueryCondition;


			if(v_isRead) //读数据
			{
				try
				{
					SqlParameter [] v_queryParaTmp = new SqlParameter[3];
					if(v_paras.Length > 0)
					{
						v_paras.CopyTo(v_queryParaTmp,1);
					}
					v_queryParaTmp[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_queryParaTmp[0].Direction = ParameterDirection.ReturnValue;

					// On success v_table holds whatever FTSP_250171 selects; on an exception it
					// stays the empty table created above.
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_250171",v_queryParaTmp,v_connection,v_transaction,ref v_htParameters);
				}
				catch(Exception v_ex)
				{
					v_success = false;
					v_errInfo = v_ex.Message;
				}
			}
			else//写数据
			{
				SqlParameter [] v_queryParaTmp = new SqlParameter[3];
				if(v_paras.Length > 0)
				{
					v_paras.CopyTo(v_queryParaTmp,1);
				}
				v_queryParaTmp[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_queryParaTmp[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_htParameters = CSqlServerDataEditAcess.Instance().Run("FTSP_250171",v_queryParaTmp,v_connection,v_transaction);
				}
				catch(Exception v_ex)
				{
					v_success = false;
					v_errInfo = v_ex.Message;
				}
			}
			CRunReturn v_runReturn = new CRunReturn(v_success,v_errInfo,
				v_table,
				v_htParameters);
			// A failed read also rolls back the shared transaction, which undoes any earlier work
			// the caller did on it.
			if(!v_runReturn.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return v_runReturn;
		}

		#endregion
		#region 处理模块的 场景
		/// <summary>
		/// Same wrapper shape as above for CPara_250172: open, begin, delegate, commit only on
		/// success.
		/// </summary>
		public CRunReturn Run(CPara_250172 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction);
				if(v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
		/// <summary>
		/// As with CPara_250170, EditMode 0 queries FTSP_250172 and any other value runs it through
		/// the edit access, passing 27 input fields.
		/// </summary>
		public CRunReturn Run(CPara_250172 v_para,
			SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_isRead = false; //是否读数据
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_htParameters = new System.Collections.Hashtable();
			bool										v_success = true;
			string										v_errInfo = "";

			// 27 inputs plus the return slot make 28. Adding a field here means raising this size,
			// the 28 in both branches, and writing the new index in order.
			SqlParameter[]	v_paras = new SqlParameter[27];
			if(v_para.EditMode == 0)
			{
				v_isRead = true;
			}
			v_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_paras[0].Value = v_para.EditMode;

			v_paras[1] = new SqlParameter("@SelectKind",v_para.ParaDescription["SelectKind", ParameterDirection.Input].DataType);
			v_paras[1].Direction = v_para.ParaDescription["SelectKind",ParameterDirection.Input].IoType;
			v_paras[1].Value = v_para.SelectKind;

			v_paras[2] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_paras[2].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			v_paras[2].Value = v_para.ModuleID;

			v_paras[3] = new SqlParameter("@QueryKind",v_para.ParaDescription["QueryKind", ParameterDirection.Input].DataType);
			v_paras[3].Direction = v_para.ParaDescription["QueryKind",ParameterDirection.Input].IoType;
			v_paras[3].Value = v_para.QueryKind;

			v_paras[4] = new SqlParameter("@SelectDesc",v_para.ParaDescription["SelectDesc", ParameterDirection.Input].DataType);
			v_paras[4].Direction = v_para.ParaDescription["SelectDesc",ParameterDirection.Input].IoType;
			v_paras[4].Value = v_para.SelectDesc;

			v_paras[5] = new SqlParameter("@BillInterFaceID",v_para.ParaDescription["BillInterFaceID", ParameterDirection.Input].DataType);
			v_paras[5].Direction = v_para.ParaDescription["BillInterFaceID",ParameterDirection.Input].IoType;
			v_paras[5].Value = v_para.BillInterFaceID;

			v_paras[6] = new SqlParameter("@DetailInterFaceID",v_para.ParaDescription["DetailInterFaceID", ParameterDirection.Input].DataType);
			v_paras[6].Direction = v_para.ParaDescription["DetailInterFaceID",ParameterDirection.Input].IoType;
			v_paras[6].Value = v_para.DetailInterFaceID;

			v_paras[7] = new SqlParameter("@BillIDName",v_para.ParaDescription["BillIDName", ParameterDirection.Input].DataType);
			v_paras[7].Direction = v_para.ParaDescription["BillIDName",ParameterDirection.Input].IoType;
			v_paras[7].Value = v_para.BillIDName;

			v_paras[8] = new SqlParameter("@DetailBillIDName",v_para.ParaDescription["DetailBillIDName", ParameterDirection.Input].DataType);
			v_paras[8].Direction = v_para.ParaDescription["DetailBillIDName",ParameterDirection.Input].IoType;
			v_paras[8].Value = v_para.DetailBillIDName;

			v_paras[9] = new SqlParameter("@DetailIDName",v_para.ParaDescription["DetailIDName", ParameterDirection.Input].DataType);
			v_paras[9].Direction = v_para.ParaDescription["DetailIDName",ParameterDirection.Input].IoType;
			v_paras[9].Value = v_para.DetailIDName;

			v_paras[10] = new SqlParameter("@EditFieldName",v_para.ParaDescription["EditFieldName", ParameterDirection.Input].DataType);
			v_paras[10].Direction = v_para.ParaDescription["EditFieldName",ParameterDirection.Input].IoType;
			v_paras[10].Value = v_para.EditFieldName;

			v_paras[11] = new SqlParameter("@UserRange",v_para.ParaDescription["UserRange", ParameterDirection.Input].DataType);
			v_paras[11].Direction = v_para.ParaDescription["UserRange",ParameterDirection.Input].IoType;
			v_paras[11].Value = v_para.UserRange;

			v_paras[12] = new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_paras[12].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_paras[12].Value = v_para.SortID;

			v_paras[13] = new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_paras[13].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			v_paras[13].Value = v_para.Status;

			v_paras[14] = new SqlParameter("@SelectMode",v_para.ParaDescription["SelectMode", ParameterDirection.Input].DataType);
			v_paras[14].Direction = v_para.ParaDescription["SelectMode",ParameterDirection.Input].IoType;
			v_paras[14].Value = v_para.SelectMode;

			v_paras[15] = new SqlParameter("@ThirdInterFaceID",v_para.ParaDescription["ThirdInterFaceID", ParameterDirection.Input].DataType);
			v_paras[15].Direction = v_para.ParaDescription["ThirdInterFaceID",ParameterDirection.Input].IoType;
			v_paras[15].Value = v_para.ThirdInterFaceID;

			v_paras[16] = new SqlParameter("@ThirdIDName",v_para.ParaDescription["ThirdIDName", ParameterDirection.Input].DataType);
			v_paras[16].Direction = v_para.ParaDescription["ThirdIDName",ParameterDirection.Input].IoType;
			v_paras[16].Value = v_para.ThirdIDName;

			v_paras[17] = new SqlParameter("@ThirdBillIDName",v_para.ParaDescription["ThirdBillIDName", ParameterDirection.Input].DataType);
			v_paras[17].Direction = v_para.ParaDescription["ThirdBillIDName",ParameterDirection.Input].IoType;
			v_paras[17].Value = v_para.ThirdBillIDName;

			v_paras[18] = new SqlParameter("@ThirdEditFieldName",v_para.ParaDescription["ThirdEditFieldName", ParameterDirection.Input].DataType);
			v_paras[18].Direction = v_para.ParaDescription["ThirdEditFieldName",ParameterDirection.Input].IoType;
			v_paras[18].Value = v_para.ThirdEditFieldName;

			v_paras[19] = new SqlParameter("@ThirdCalcFieldName",v_para.ParaDescription["ThirdCalcFieldName", ParameterDirection.Input].DataType);
			v_paras[19].Direction = v_para.ParaDescription["ThirdCalcFieldName",ParameterDirection.Input].IoType;
			v_paras[19].Value = v_para.ThirdCalcFieldName;

			v_paras[20] = new SqlParameter("@ThirdTotalFieldName",v_para.ParaDescription["ThirdTotalFieldName", ParameterDirection.Input].DataType);
			v_paras[20].Direction = v_para.ParaDescription["ThirdTotalFieldName",ParameterDirection.Input].IoType;
			v_paras[20].Value = v_para.ThirdTotalFieldName;

			v_paras[21] = new SqlParameter("@BillViewName",v_para.ParaDescription["BillViewName", ParameterDirection.Input].DataType);
			v_paras[21].Direction = v_para.ParaDescription["BillViewName",ParameterDirection.Input].IoType;
			v_paras[21].Value = v_para.BillViewName;

			v_paras[22] = new SqlParameter("@DetailViewName",v_para.ParaDescription["DetailViewName", ParameterDirection.Input].DataType);
			v_paras[22].Direction = v_para.ParaDescription["DetailViewName",ParameterDirection.Input].IoType;
			v_paras[22].Value = v_para.DetailViewName;

			v_paras[23] = new SqlParameter("@ThirdViewName",v_para.ParaDescription["ThirdViewName", ParameterDirection.Input].DataType);
			v_paras[23].Direction = v_para.ParaDescription["ThirdViewName",ParameterDirection.Input].IoType;
			v_paras[23].Value = v_para.ThirdViewName;

			v_paras[24] = new SqlParameter("@BillSortFieldName",v_para.ParaDescription["BillSortFieldName", ParameterDirection.Input].DataType);
			v_paras[24].Direction = v_para.ParaDescription["BillSortFieldName",ParameterDirection.Input].IoType;
			v_paras[24].Value = v_para.BillSortFieldName;

			v_paras[25] = new SqlParameter("@QuickImportFieldName",v_para.ParaDescription["QuickImportFieldName", ParameterDirection.Input].DataType);
			v_paras[25].Direction = v_para.ParaDescription["QuickImportFieldName",ParameterDirection.Input].IoType;
			v_paras[25].Value = v_para.QuickImportFieldName;

			v_paras[26] = new SqlParameter("@IsModified",v_para.ParaDescription["IsModified", ParameterDirection.Input].DataType);
			v_paras[26].Direction = v_para.ParaDescription["IsModified",ParameterDirection.Input].IoType;
			v_paras[26].Value = v_para.IsModified;


			if(v_isRead) //读数据
			{
				try
				{
					// Array.CopyTo throws if the target cannot hold 27 items starting at index 1,
					// so this 28 must stay one more than v_paras.Length.
					SqlParameter [] v_queryParaTmp = new SqlParameter[28];
					if(v_paras.Length > 0)
					{
						v_paras.CopyTo(v_queryParaTmp,1);
					}
					v_queryParaTmp[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_queryParaTmp[0].Direction = ParameterDirection.ReturnValue;

					// Rows from FTSP_250172 become the returned table; v_htParameters is offered
					// by ref for any values the query access records.
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_250172",v_queryParaTmp,v_connection,v_transaction,ref v_htParameters);
				}
				catch(Exception v_ex)
				{
					v_success = false;
					v_errInfo = v_ex.Message;
				}
			}
			else//写数据
			{
				SqlParameter [] v_queryParaTmp = new SqlParameter[28];
				if(v_paras.Length > 0)
				{
					v_paras.CopyTo(v_queryParaTmp,1);
				}
				v_queryParaTmp[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_queryParaTmp[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// For writes the returned hashtable is the only result; the CRunReturn table
					// stays empty.
					v_htParameters = CSqlServerDataEditAcess.Instance().Run("FTSP_250172",v_queryParaTmp,v_connection,v_transaction);
				}
				catch(Exception v_ex)
				{
					v_success = false;
					v_errInfo = v_ex.Message;
				}
			}
			CRunReturn v_runReturn = new CRunReturn(v_success,v_errInfo,
				v_table,
				v_htParameters);
			// Rolling back here ends the transaction for the caller too; the wrapper then sees
			// IsSuccess false and skips its commit.
			if(!v_runReturn.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return v_runReturn;
		}

		#endregion
		#region SchemID2StatsID
		/// <summary>
		/// Same wrapper shape for CPara_250173; its transaction is committed only after the edit
		/// call below succeeds.
		/// </summary>
		public CRunReturn Run(CPara_250173 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction);
				if(v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
		public CRunReturn Run(CPara_250173 v_para,
			SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_isRead = false; //是否读数据
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_htParameters = new System.Collections.Hashtable();
			bool										v_success = true;
			string										v_errInfo = "";

			// Two inputs, giving a three-slot command array with the return value at index 0.
			SqlParameter[]	v_paras = new SqlParameter[2];
			v_paras[0] = new SqlParameter("@SchemID",v_para.ParaDescription["SchemID", ParameterDirection.Input].DataType);
			v_paras[0].Direction = v_para.ParaDescription["SchemID",ParameterDirection.Input].IoType;
			v_paras[0].Value = v_para.SchemID;

			v_paras[1] = new SqlParameter("@StatsIDs",v_para.ParaDescription["StatsIDs", ParameterDirection.Input].DataType);
			v_paras[1].Direction = v_para.ParaDescription["StatsIDs",ParameterDirection.Input].IoType;
			v_paras[1].Value = v_para.StatsIDs;


			if(v_isRead) //读数据
			{
				try
				{
					SqlParameter [] v_queryParaTmp = new SqlParameter[3];
					if(v_paras.Length > 0)
					{
						v_paras.CopyTo(v_queryParaTmp,1);
					}
					v_queryParaTmp[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_queryParaTmp[0].Direction = ParameterDirection.ReturnValue;

					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_250173",v_queryParaTmp,v_connection,v_transaction,ref v_htParameters);
				}
				catch(Exception v_ex)
				{
					v_success = false;
					v_errInfo = v_ex.Message;
				}
			}
			else//写数据
			{
				SqlParameter [] v_queryParaTmp = new SqlParameter[3];
				if(v_paras.Length > 0)
				{
					v_paras.CopyTo(v_queryParaTmp,1);
				}
				v_queryParaTmp[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_queryParaTmp[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// A throw here leaves v_htParameters as the empty hashtable created above and
					// marks the run failed.
					v_htParameters = CSqlServerDataEditAcess.Instance().Run("FTSP_250173",v_queryParaTmp,v_connection,v_transaction);
				}
				catch(Exception v_ex)
				{
					v_success = false;
					v_errInfo = v_ex.Message;
				}
			}
			CRunReturn v_runReturn = new CRunReturn(v_success,v_errInfo,
				v_table,
				v_htParameters);
			// The write is undone by this rollback when the edit access throws, provided the
			// transaction is still active.
			if(!v_runReturn.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return v_runReturn;
		}

		#endregion
		#region 获取查询条件字段信息
		/// <summary>
		/// Same wrapper shape for CPara_250175. Although this call only reads, it still runs inside
		/// a transaction that is committed on success.
		/// </summary>
		public CRunReturn Run(CPara_250175 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction);
				if(v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
		/// <summary>
		/// v_isRead is fixed to true: this lookup returns rows, so the query access runs and
		/// collects them into the table.
		/// </summary>
		public CRunReturn Run(CPara_250175 v_para,
			SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_isRead = true; //是否读数据
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_htParameters = new System.Collections.Hashtable();
			bool										v_success = true;
			string										v_errInfo = "";

			// @TableName and @ColumnName go in slots 1 and 2 of the three-slot command array built
			// below.
			SqlParameter[]	v_paras = new SqlParameter[2];
			v_paras[0] = new SqlParameter("@TableName",v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
			v_paras[0].Direction = v_para.ParaDescription["TableName",ParameterDirection.Input].IoType;
			v_paras[0].Value = v_para.TableName;

			v_paras[1] = new SqlParameter("@ColumnName",v_para.ParaDescription["ColumnName", ParameterDirection.Input].DataType);
			v_paras[1].Direction = v_para.ParaDescription["ColumnName",ParameterDirection.Input].IoType;
			v_paras[1].Value = v_para.ColumnName;


			if(v_isRead) //读数据
			{
				try
				{
					SqlParameter [] v_queryParaTmp = new SqlParameter[3];
					if(v_paras.Length > 0)
					{
						v_paras.CopyTo(v_queryParaTmp,1);
					}
					v_queryParaTmp[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_queryParaTmp[0].Direction = ParameterDirection.ReturnValue;

					// The returned table holds whatever FTSP_250175 selects for the given table
					// and column names.
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_250175",v_queryParaTmp,v_connection,v_transaction,ref v_htParameters);
				}
				catch(Exception v_ex)
				{
					v_success = false;
					v_errInfo = v_ex.Message;
				}
			}
			else//写数据
			{
				SqlParameter [] v_queryParaTmp = new SqlParameter[3];
				if(v_paras.Length > 0)
				{
					v_paras.CopyTo(v_queryParaTmp,1);
				}
				v_queryParaTmp[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_queryParaTmp[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_htParameters = CSqlServerDataEditAcess.Instance().Run("FTSP_250175",v_queryParaTmp,v_connection,v_transaction);
				}
				catch(Exception v_ex)
				{
					v_success = false;
					v_errInfo = v_ex.Message;
				}
			}
			CRunReturn v_runReturn = new CRunReturn(v_success,v_errInfo,
				v_table,
				v_htParameters);
			// Even though this lookup only reads, a failure here rolls back the caller's shared
			// transaction along with any earlier writes on it.
			if(!v_runReturn.IsSuccess)
			{
				if(v_transaction!=null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return v_runReturn;
		}

		#endregion
		#region 保存服务场景所有设置

		/// <summary>
		/// Wraps the three-argument overload for CPara_250178 in its own connection and
		/// transaction. It commits only when IsSuccess is true; on failure it neither commits nor
		/// rolls back itself, and the using block then disposes the connection.
		/// </summary>
		public CRunReturn Run(CPara_250178 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction);
				if(v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
		#endregion
	}
}
