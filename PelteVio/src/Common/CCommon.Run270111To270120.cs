/*
 * Runs the stored procedures FTSP_270111, FTSP_270112 and FTSP_270119 against SQL Server, each fed
 * from the matching CPara object, and wraps each call in a transaction. Each parameter type has a
 * one-argument Run. It opens a connection, begins a transaction, calls the overload that takes
 * that connection and transaction, and commits only when the result reports success. The
 * transaction-taking overload builds one SqlParameter per field and prepends a return-value slot.
 * It then uses the query accessor when EditMode is 0 and the edit accessor otherwise. On failure
 * it rolls the transaction back itself and returns the exception message inside a CRunReturn
 * instead of throwing. CPara_270120 gets the same connection-owning entry point.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
	public partial class CCommon
	{
		#region FTMSCM060INBDMG
		/// <summary>
		/// Owns the whole unit of work: the caller supplies only the parameter object, and the
		/// connection and transaction begin and end inside this call. Use the three-argument
		/// overload instead when several procedure calls must commit or fail together on one
		/// transaction.
		/// </summary>
		public CRunReturn Run(CPara_270111 v_para)
		{
			// The connection string is read from the environment singleton on every call. The
			// using block closes the connection when the method returns, including when an
			// exception escapes from the inner overload.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open(); 
				// The transaction is started before delegating so that everything the procedure
				// does belongs to it. On a failed result the inner overload has already rolled it
				// back, so this method only needs the commit branch.
				SqlTransaction v_transaction = v_connection.BeginTransaction(); 
				CRunReturn RetValue = Run(v_para, v_connection, v_transaction);
				if(RetValue.IsSuccess)
				{
					v_transaction.Commit();
				}

				// Returning from inside the using block still disposes the connection after the
				// value is captured. The DataTable and Hashtable in the result are in-memory
				// objects and stay usable after the connection is closed.
				return RetValue;
			}
		}

		/// <summary>
		/// Uses the caller's connection and transaction, so several Run calls can join one unit of
		/// work. It never commits: on success the caller must commit. On any failure the
		/// transaction is rolled back here, so after a failed result the caller must not commit or
		/// roll back again.
		/// </summary>
		public CRunReturn Run(CPara_270111 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;

			DataTable RetDataTable = new DataTable();
			Hashtable RetHashTable = new Hashtable();
			bool v_flag = true;
			string v_message = "";

			SqlParameter [] v_paras = new SqlParameter[12];

			// EditMode 0 is the only value that selects the read path; every other value, negative
			// ones included, goes to the edit accessor. The same EditMode is also sent to the
			// procedure as its first parameter.
			if(v_para.EditMode == 0)
			{
				v_IsQuery = true;
			}

			// Each parameter takes its SQL type and direction from the ParaDescription entry found
			// by field name and direction, and its value from the property of the same name. A
			// field added to the procedure therefore has to be added to the description, the
			// property and this array, with the array sizes raised to match.
			v_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_paras[0].Value = v_para.EditMode;			
			// ID is looked up under InputOutput rather than Input; it is the only such field in
			// this set. The Direction actually applied is whatever IoType that entry holds, so the
			// entry must be registered under that key.
			v_paras[1] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_paras[1].Value = v_para.ID;			
			v_paras[2] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_paras[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_paras[2].Value = v_para.ModuleID;			
			v_paras[3] = new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_paras[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_paras[3].Value = v_para.BillID;			
			v_paras[4] = new SqlParameter("@SchemeNo",v_para.ParaDescription["SchemeNo", ParameterDirection.Input].DataType);
			v_paras[4].Direction = v_para.ParaDescription["SchemeNo", ParameterDirection.Input].IoType;
			v_paras[4].Value = v_para.SchemeNo;			
			v_paras[5] = new SqlParameter("@SchemeName",v_para.ParaDescription["SchemeName", ParameterDirection.Input].DataType);
			v_paras[5].Direction = v_para.ParaDescription["SchemeName", ParameterDirection.Input].IoType;
			v_paras[5].Value = v_para.SchemeName;			
			v_paras[6] = new SqlParameter("@SchemeType",v_para.ParaDescription["SchemeType", ParameterDirection.Input].DataType);
			v_paras[6].Direction = v_para.ParaDescription["SchemeType", ParameterDirection.Input].IoType;
			v_paras[6].Value = v_para.SchemeType;			
			v_paras[7] = new SqlParameter("@SchemeClass",v_para.ParaDescription["SchemeClass", ParameterDirection.Input].DataType);
			v_paras[7].Direction = v_para.ParaDescription["SchemeClass", ParameterDirection.Input].IoType;
			v_paras[7].Value = v_para.SchemeClass;			
			v_paras[8] = new SqlParameter("@UnitNum",v_para.ParaDescription["UnitNum", ParameterDirection.Input].DataType);
			v_paras[8].Direction = v_para.ParaDescription["UnitNum", ParameterDirection.Input].IoType;
			v_paras[8].Value = v_para.UnitNum;			
			v_paras[9] = new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
			v_paras[9].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
			v_paras[9].Value = v_para.RecGuid;			
			v_paras[10] = new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_paras[10].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_paras[10].Value = v_para.Status;			
			v_paras[11] = new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_paras[11].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_paras[11].Value = v_para.SortID;
			


			if(v_IsQuery)
			{
				try
				{

					// The query array is one slot larger than v_paras. CopyTo with offset 1 moves
					// v_paras[0] (EditMode) to slot 1 and v_paras[11] (SortID) to slot 12, leaving
					// slot 0 free for the return value. The same SqlParameter objects are shared,
					// not cloned, so a value written back to ID is visible through v_paras too.
					SqlParameter [] v_parasForQuery = new SqlParameter[13];
					if (v_paras.Length > 0)
					{
						v_paras.CopyTo(v_parasForQuery, 1);
					}

					// As a ReturnValue parameter it sends nothing in and only receives the
					// procedure's integer return code under the name @tradesysreturn.
					v_parasForQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parasForQuery[0].Direction = ParameterDirection.ReturnValue;
			
					// The query accessor returns the result rows as a DataTable and receives
					// RetHashTable by reference. After this call the hashtable may therefore be
					// the accessor's own instance rather than the empty one created above.
					RetDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270111",v_parasForQuery , v_connection, v_transaction, ref RetHashTable);
				}
				catch(System.Exception e)
				{ 
					// Any exception from the copy or the procedure call is turned into a false
					// flag plus its message. RetDataTable then keeps the empty table created at
					// the top, so on failure callers get a non-null but empty table.
					v_flag = false; 
					v_message = e.Message;
				}
			}
			else
			{
				// The edit array has the same layout as the query one, return value at 0 and the
				// twelve fields at 1 to 12. It is built before the try, so only the accessor call
				// is captured as a failure.
				SqlParameter [] v_parasForEdit = new SqlParameter[13];
				if (v_paras.Length > 0)
				{
					v_paras.CopyTo(v_parasForEdit, 1);
				}

				v_parasForEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parasForEdit[0].Direction = ParameterDirection.ReturnValue;
			
				try
				{
					// On the edit path only a Hashtable comes back and RetDataTable stays the
					// empty table. Callers using a non-zero EditMode should read results from the
					// hashtable, not from the table.
					RetHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_270111",v_parasForEdit, v_connection, v_transaction);
				}
				catch(System.Exception e)
				{ 
					v_flag = false; 
					v_message = e.Message;
				}
			}

			// The result is built from the flag, message, table and hashtable gathered above.
			// Success is judged afterwards by IsSuccess; the return code in slot 0 is not
			// inspected here.
			CRunReturn RetValue = new CRunReturn(v_flag, v_message, RetDataTable, RetHashTable);
			if(!RetValue.IsSuccess)
			{
                // Rollback runs only when there is a transaction still attached to a connection.
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back, so this avoids a second rollback, and a null transaction skips it
                // entirely.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();  
                }
			}

			return RetValue;
		}
		#endregion

        #region FTMSCM060INBDMX
		/// <summary>
		/// Same connection-owning pattern as the CPara_270111 entry point, here for FTSP_270112:
		/// open, begin, delegate, commit on success, and leave the rollback to the inner overload.
		/// </summary>
		public CRunReturn Run(CPara_270112 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open(); 
				SqlTransaction v_transaction = v_connection.BeginTransaction(); 
				CRunReturn RetValue = Run(v_para, v_connection, v_transaction);
				if(RetValue.IsSuccess)
				{
					v_transaction.Commit();
				}

				return RetValue;
			}
		}

		/// <summary>
		/// Builds 28 parameters for FTSP_270112 and otherwise follows the same query-or-edit
		/// dispatch, failure capture and rollback as the CPara_270111 overload.
		/// </summary>
		public CRunReturn Run(CPara_270112 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;

			DataTable RetDataTable = new DataTable();
			Hashtable RetHashTable = new Hashtable();
			bool v_flag = true;
			string v_message = "";

			SqlParameter [] v_paras = new SqlParameter[28];

			if(v_para.EditMode == 0)
			{
				v_IsQuery = true;
			}

			v_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_paras[0].Value = v_para.EditMode;			
			// SchemeDetailID is the only field looked up under InputOutput in this set, so its
			// description entry must be registered with that direction.
			v_paras[1] = new SqlParameter("@SchemeDetailID",v_para.ParaDescription["SchemeDetailID", ParameterDirection.InputOutput].DataType);
			v_paras[1].Direction = v_para.ParaDescription["SchemeDetailID", ParameterDirection.InputOutput].IoType;
			v_paras[1].Value = v_para.SchemeDetailID;			
			v_paras[2] = new SqlParameter("@SchemeGuid",v_para.ParaDescription["SchemeGuid", ParameterDirection.Input].DataType);
			v_paras[2].Direction = v_para.ParaDescription["SchemeGuid", ParameterDirection.Input].IoType;
			v_paras[2].Value = v_para.SchemeGuid;			
			v_paras[3] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_paras[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_paras[3].Value = v_para.ModuleID;			
			v_paras[4] = new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_paras[4].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_paras[4].Value = v_para.BillID;			
			// Field01 to Field20 sit at v_paras[5] to v_paras[24]: FieldNN is at index NN + 4, for
			// example Field20 at 24. After the one-slot shift below it is at NN + 5 in the array
			// sent to the procedure.
			v_paras[5] = new SqlParameter("@Field01",v_para.ParaDescription["Field01", ParameterDirection.Input].DataType);
			v_paras[5].Direction = v_para.ParaDescription["Field01", ParameterDirection.Input].IoType;
			v_paras[5].Value = v_para.Field01;			
			v_paras[6] = new SqlParameter("@Field02",v_para.ParaDescription["Field02", ParameterDirection.Input].DataType);
			v_paras[6].Direction = v_para.ParaDescription["Field02", ParameterDirection.Input].IoType;
			v_paras[6].Value = v_para.Field02;			
			v_paras[7] = new SqlParameter("@Field03",v_para.ParaDescription["Field03", ParameterDirection.Input].DataType);
			v_paras[7].Direction = v_para.ParaDescription["Field03", ParameterDirection.Input].IoType;
			v_paras[7].Value = v_para.Field03;			
			v_paras[8] = new SqlParameter("@Field04",v_para.ParaDescription["Field04", ParameterDirection.Input].DataType);
			v_paras[8].Direction = v_para.ParaDescription["Field04", ParameterDirection.Input].IoType;
			v_paras[8].Value = v_para.Field04;			
			v_paras[9] = new SqlParameter("@Field05",v_para.ParaDescription["Field05", ParameterDirection.Input].DataType);
			v_paras[9].Direction = v_para.ParaDescription["Field05", ParameterDirection.Input].IoType;
			v_paras[9].Value = v_para.Field05;			
			v_paras[10] = new SqlParameter("@Field06",v_para.ParaDescription["Field06", ParameterDirection.Input].DataType);
			v_paras[10].Direction = v_para.ParaDescription["Field06", ParameterDirection.Input].IoType;
			v_paras[10].Value = v_para.Field06;			
			v_paras[11] = new SqlParameter("@Field07",v_para.ParaDescription["Field07", ParameterDirection.Input].DataType);
			v_paras[11].Direction = v_para.ParaDescription["Field07", ParameterDirection.Input].IoType;
			v_paras[11].Value = v_para.Field07;			
			v_paras[12] = new SqlParameter("@Field08",v_para.ParaDescription["Field08", ParameterDirection.Input].DataType);
			v_paras[12].Direction = v_para.ParaDescription["Field08", ParameterDirection.Input].IoType;
			v_paras[12].Value = v_para.Field08;			
			v_paras[13] = new SqlParameter("@Field09",v_para.ParaDescription["Field09", ParameterDirection.Input].DataType);
			v_paras[13].Direction = v_para.ParaDescription["Field09", ParameterDirection.Input].IoType;
			v_paras[13].Value = v_para.Field09;			
			v_paras[14] = new SqlParameter("@Field10",v_para.ParaDescription["Field10", ParameterDirection.Input].DataType);
			v_paras[14].Direction = v_para.ParaDescription["Field10", ParameterDirection.Input].IoType;
			v_paras[14].Value = v_para.Field10;			
			v_paras[15] = new SqlParameter("@Field11",v_para.ParaDescription["Field11", ParameterDirection.Input].DataType);
			v_paras[15].Direction = v_para.ParaDescription["Field11", ParameterDirection.Input].IoType;
			v_paras[15].Value = v_para.Field11;			
			v_paras[16] = new SqlParameter("@Field12",v_para.ParaDescription["Field12", ParameterDirection.Input].DataType);
			v_paras[16].Direction = v_para.ParaDescription["Field12", ParameterDirection.Input].IoType;
			v_paras[16].Value = v_para.Field12;			
			v_paras[17] = new SqlParameter("@Field13",v_para.ParaDescription["Field13", ParameterDirection.Input].DataType);
			v_paras[17].Direction = v_para.ParaDescription["Field13", ParameterDirection.Input].IoType;
			v_paras[17].Value = v_para.Field13;			
			v_paras[18] = new SqlParameter("@Field14",v_para.ParaDescription["Field14", ParameterDirection.Input].DataType);
			v_paras[18].Direction = v_para.ParaDescription["Field14", ParameterDirection.Input].IoType;
			v_paras[18].Value = v_para.Field14;			
			v_paras[19] = new SqlParameter("@Field15",v_para.ParaDescription["Field15", ParameterDirection.Input].DataType);
			v_paras[19].Direction = v_para.ParaDescription["Field15", ParameterDirection.Input].IoType;
			v_paras[19].Value = v_para.Field15;			
			v_paras[20] = new SqlParameter("@Field16",v_para.ParaDescription["Field16", ParameterDirection.Input].DataType);
			v_paras[20].Direction = v_para.ParaDescription["Field16", ParameterDirection.Input].IoType;
			v_paras[20].Value = v_para.Field16;			
			v_paras[21] = new SqlParameter("@Field17",v_para.ParaDescription["Field17", ParameterDirection.Input].DataType);
			v_paras[21].Direction = v_para.ParaDescription["Field17", ParameterDirection.Input].IoType;
			v_paras[21].Value = v_para.Field17;			
			v_paras[22] = new SqlParameter("@Field18",v_para.ParaDescription["Field18", ParameterDirection.Input].DataType);
			v_paras[22].Direction = v_para.ParaDescription["Field18", ParameterDirection.Input].IoType;
			v_paras[22].Value = v_para.Field18;			
			v_paras[23] = new SqlParameter("@Field19",v_para.ParaDescription["Field19", ParameterDirection.Input].DataType);
			v_paras[23].Direction = v_para.ParaDescription["Field19", ParameterDirection.Input].IoType;
			v_paras[23].Value = v_para.Field19;			
			v_paras[24] = new SqlParameter("@Field20",v_para.ParaDescription["Field20", ParameterDirection.Input].DataType);
			v_paras[24].Direction = v_para.ParaDescription["Field20", ParameterDirection.Input].IoType;
			v_paras[24].Value = v_para.Field20;			
			v_paras[25] = new SqlParameter("@InnerBoxNum",v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].DataType);
			v_paras[25].Direction = v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].IoType;
			v_paras[25].Value = v_para.InnerBoxNum;			
			v_paras[26] = new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_paras[26].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_paras[26].Value = v_para.Status;			
			v_paras[27] = new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_paras[27].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_paras[27].Value = v_para.SortID;
			


			if(v_IsQuery)
			{
				try
				{

					// 29 slots: one return-value slot plus the 28 fields built above, so
					// v_paras[27] (SortID) lands at slot 28. If a field is added, this size must
					// grow together with v_paras, because CopyTo throws when the target array is
					// too short.
					SqlParameter [] v_parasForQuery = new SqlParameter[29];
					if (v_paras.Length > 0)
					{
						v_paras.CopyTo(v_parasForQuery, 1);
					}
					v_parasForQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parasForQuery[0].Direction = ParameterDirection.ReturnValue;
			
					RetDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270112",v_parasForQuery , v_connection, v_transaction, ref RetHashTable);
				}
				catch(System.Exception e)
				{ 
					v_flag = false; 
					v_message = e.Message;
				}
			}
			else
			{
				// Unlike in the query branch, this array and its copy are built outside the try.
				// An exception while copying would leave the method instead of being captured in
				// the result.
				SqlParameter [] v_parasForEdit = new SqlParameter[29];
				if (v_paras.Length > 0)
				{
					v_paras.CopyTo(v_parasForEdit, 1);
				}
				v_parasForEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parasForEdit[0].Direction = ParameterDirection.ReturnValue;
			
				try
				{
					// Only the hashtable is replaced here; RetDataTable stays the empty table
					// created at the top of the method.
					RetHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_270112",v_parasForEdit, v_connection, v_transaction);
				}
				catch(System.Exception e)
				{ 
					v_flag = false; 
					v_message = e.Message;
				}
			}

			CRunReturn RetValue = new CRunReturn(v_flag, v_message, RetDataTable, RetHashTable);
			if(!RetValue.IsSuccess)
			{
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();  
                }
			}

			return RetValue;
		}
		#endregion

        #region FTMSCM060INBHTN
		/// <summary>
		/// Connection-owning entry point for FTSP_270119, the same in shape as the two above:
		/// commit on success, with rollback on failure left to the inner overload.
		/// </summary>
		public CRunReturn Run(CPara_270119 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open(); 
				SqlTransaction v_transaction = v_connection.BeginTransaction(); 
				CRunReturn RetValue = Run(v_para, v_connection, v_transaction);
				if(RetValue.IsSuccess)
				{
					v_transaction.Commit();
				}

				return RetValue;
			}
		}

		/// <summary>
		/// Sends 21 parameters to FTSP_270119 with the same EditMode dispatch, error capture and
		/// rollback as the other transaction-taking overloads.
		/// </summary>
		public CRunReturn Run(CPara_270119 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;

			DataTable RetDataTable = new DataTable();
			Hashtable RetHashTable = new Hashtable();
			bool v_flag = true;
			string v_message = "";

			SqlParameter [] v_paras = new SqlParameter[21];

			if(v_para.EditMode == 0)
			{
				v_IsQuery = true;
			}

			v_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_paras[0].Value = v_para.EditMode;			
			// ID is again the only field looked up under InputOutput, so any value the procedure
			// writes back to it is read through this shared parameter object.
			v_paras[1] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_paras[1].Value = v_para.ID;			
			v_paras[2] = new SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
			v_paras[2].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
			v_paras[2].Value = v_para.RecGUID;			
			v_paras[3] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_paras[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_paras[3].Value = v_para.ModuleID;			
			v_paras[4] = new SqlParameter("@MainID",v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
			v_paras[4].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
			v_paras[4].Value = v_para.MainID;			
			v_paras[5] = new SqlParameter("@ContainerSysNO",v_para.ParaDescription["ContainerSysNO", ParameterDirection.Input].DataType);
			v_paras[5].Direction = v_para.ParaDescription["ContainerSysNO", ParameterDirection.Input].IoType;
			v_paras[5].Value = v_para.ContainerSysNO;			
			v_paras[6] = new SqlParameter("@ContainerType",v_para.ParaDescription["ContainerType", ParameterDirection.Input].DataType);
			v_paras[6].Direction = v_para.ParaDescription["ContainerType", ParameterDirection.Input].IoType;
			v_paras[6].Value = v_para.ContainerType;			
			v_paras[7] = new SqlParameter("@Sealno",v_para.ParaDescription["Sealno", ParameterDirection.Input].DataType);
			v_paras[7].Direction = v_para.ParaDescription["Sealno", ParameterDirection.Input].IoType;
			v_paras[7].Value = v_para.Sealno;			
			v_paras[8] = new SqlParameter("@ContainerNO",v_para.ParaDescription["ContainerNO", ParameterDirection.Input].DataType);
			v_paras[8].Direction = v_para.ParaDescription["ContainerNO", ParameterDirection.Input].IoType;
			v_paras[8].Value = v_para.ContainerNO;			
			v_paras[9] = new SqlParameter("@Memo",v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			v_paras[9].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			v_paras[9].Value = v_para.Memo;			
			v_paras[10] = new SqlParameter("@TotalQty",v_para.ParaDescription["TotalQty", ParameterDirection.Input].DataType);
			v_paras[10].Direction = v_para.ParaDescription["TotalQty", ParameterDirection.Input].IoType;
			v_paras[10].Value = v_para.TotalQty;			
			v_paras[11] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType);
			v_paras[11].Direction = v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
			v_paras[11].Value = v_para.TotalNum;			
			v_paras[12] = new SqlParameter("@TotalMeas",v_para.ParaDescription["TotalMeas", ParameterDirection.Input].DataType);
			v_paras[12].Direction = v_para.ParaDescription["TotalMeas", ParameterDirection.Input].IoType;
			v_paras[12].Value = v_para.TotalMeas;			
			v_paras[13] = new SqlParameter("@TotalGW",v_para.ParaDescription["TotalGW", ParameterDirection.Input].DataType);
			v_paras[13].Direction = v_para.ParaDescription["TotalGW", ParameterDirection.Input].IoType;
			v_paras[13].Value = v_para.TotalGW;			
			v_paras[14] = new SqlParameter("@TotalNW",v_para.ParaDescription["TotalNW", ParameterDirection.Input].DataType);
			v_paras[14].Direction = v_para.ParaDescription["TotalNW", ParameterDirection.Input].IoType;
			v_paras[14].Value = v_para.TotalNW;			
			v_paras[15] = new SqlParameter("@CalGw",v_para.ParaDescription["CalGw", ParameterDirection.Input].DataType);
			v_paras[15].Direction = v_para.ParaDescription["CalGw", ParameterDirection.Input].IoType;
			v_paras[15].Value = v_para.CalGw;			
			v_paras[16] = new SqlParameter("@CalNw",v_para.ParaDescription["CalNw", ParameterDirection.Input].DataType);
			v_paras[16].Direction = v_para.ParaDescription["CalNw", ParameterDirection.Input].IoType;
			v_paras[16].Value = v_para.CalNw;			
			v_paras[17] = new SqlParameter("@CalMeas",v_para.ParaDescription["CalMeas", ParameterDirection.Input].DataType);
			v_paras[17].Direction = v_para.ParaDescription["CalMeas", ParameterDirection.Input].IoType;
			v_paras[17].Value = v_para.CalMeas;			
			v_paras[18] = new SqlParameter("@CalKind",v_para.ParaDescription["CalKind", ParameterDirection.Input].DataType);
			v_paras[18].Direction = v_para.ParaDescription["CalKind", ParameterDirection.Input].IoType;
			v_paras[18].Value = v_para.CalKind;			
			v_paras[19] = new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_paras[19].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_paras[19].Value = v_para.Status;			
			v_paras[20] = new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_paras[20].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_paras[20].Value = v_para.SortID;
			


			if(v_IsQuery)
			{
				try
				{

					// 22 slots: return value at 0, EditMode at 1, and SortID (v_paras[20]) at 21.
					SqlParameter [] v_parasForQuery = new SqlParameter[22];
					if (v_paras.Length > 0)
					{
						v_paras.CopyTo(v_parasForQuery, 1);
					}

					v_parasForQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_parasForQuery[0].Direction = ParameterDirection.ReturnValue;
			
					RetDataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270119",v_parasForQuery , v_connection, v_transaction, ref RetHashTable);
				}
				catch(System.Exception e)
				{ 
					v_flag = false; 
					v_message = e.Message;
				}
			}
			else
			{
				// Same 22-slot layout as the query array, built before the try as in the other
				// edit branches.
				SqlParameter [] v_parasForEdit = new SqlParameter[22];
				if (v_paras.Length > 0)
				{
					v_paras.CopyTo(v_parasForEdit, 1);
				}

				v_parasForEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_parasForEdit[0].Direction = ParameterDirection.ReturnValue;
			
				try
				{
					RetHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_270119",v_parasForEdit, v_connection, v_transaction);
				}
				catch(System.Exception e)
				{ 
					v_flag = false; 
					v_message = e.Message;
				}
			}

			CRunReturn RetValue = new CRunReturn(v_flag, v_message, RetDataTable, RetHashTable);
			if(!RetValue.IsSuccess)
			{
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();  
                }
			}

			return RetValue;
		}
		#endregion

		#region FTMSCM060INBHTX
		/// <summary>
		/// Connection-owning entry point for CPara_270120. It opens its own connection and
		/// transaction, delegates to the overload taking a CPara_270120 with that connection and
		/// transaction, and commits only when that call reports success.
		/// </summary>
		public CRunReturn Run(CPara_270120 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open(); 
				SqlTransaction v_transaction = v_connection.BeginTransaction(); 
				CRunReturn RetValue = Run(v_para, v_connection, v_transaction);
				// The commit decision rests only on IsSuccess. A failed result leaves the
				// transaction uncommitted, and the connection is disposed when the using block
				// ends.
				if(RetValue.IsSuccess)
				{
					v_transaction.Commit();
				}

				return RetValue;
			}
		}
		#endregion
	}
}
