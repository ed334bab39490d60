/*
 * Calls two stored procedures, FTSP_270103 and FTSP_270107, through overloads of Run on the
 * partial class CCommon, and wraps each outcome in a CRunReturn. Each overload turns the fields of
 * its parameter object into a SqlParameter array. Every parameter's SQL type and direction come
 * from the object's ParaDescription lookup, keyed by field name and a ParameterDirection. The
 * array is shifted one slot right so that index 0 can hold an integer return-value parameter named
 * @tradesysreturn. It then goes either to the query accessor, which yields a DataTable plus output
 * values, or to the edit accessor, which yields only output values. Exceptions from the accessor
 * call are caught and recorded in the result, and a failed call rolls back the caller's
 * transaction while it is still live. The overload that takes only a CPara_270107 opens its own
 * connection and transaction and commits only when the inner call reports success.
 */
#region using引用
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;
#endregion

namespace PelteVio.Common
{
	public partial class CCommon
	{
		#region "CPara_270103处理过程"

		#region "CPara_270103处理过程(有参数)"

		/// <summary>
		/// Runs FTSP_270103 on the caller's connection and transaction, choosing a read or a write
		/// from EditMode. For example, EditMode 0 goes through the query accessor and returns the
		/// procedure's rows, while EditMode 1 goes through the edit accessor and returns an empty
		/// table plus the output values. The caller owns the connection and must commit. This
		/// method only rolls back, and only when the call fails.
		/// </summary>
		public CRunReturn Run(
			CPara_270103 v_para, 
			System.Data.SqlClient.SqlConnection v_connection,
			System.Data.SqlClient.SqlTransaction v_transaction)	      
		{ 
			//更新数据
			bool v_IsQuery       = false;		
			// Starts as an empty table rather than null, so the CRunReturn always carries a table,
			// including on the edit path and after a caught exception.
			System.Data.DataTable v_DataTableReturn = new System.Data.DataTable();
			// Default output map, used as-is if the accessor throws; otherwise the accessor fills
			// it by ref or replaces it.
			System.Collections.Hashtable v_OutputValue = new System.Collections.Hashtable();
			// Success is assumed and set to false only inside the catch blocks below, so the
			// message stays empty on success.
			bool   v_IsSuccess       = true;
			string v_ReturnMessage   = "";

			#region 组建传入存储过程参数
			//组建传入存储过程参数
			
			System.Data.SqlClient.SqlParameter[] v_p = new System.Data.SqlClient.SqlParameter[30];

			// Only EditMode exactly 0 selects the query path; every other value, negative ones
			// included, goes to the edit accessor.
			if (v_para.EditMode == 0)
			{
				v_IsQuery = true;
             }
		

			// ParaDescription is indexed by field name plus a ParameterDirection key, and its
			// entry supplies both the SqlDbType (DataType) and the actual Direction (IoType). The
			// key and the resulting IoType are separate values, so changing a field's direction
			// means changing what the lookup returns, not just the key used here.
			v_p[0] = new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			v_p[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			v_p[0].Value = v_para.EditMode;

			// ID is the only field in this procedure looked up under the InputOutput key; its
			// Direction is still whatever IoType that description entry holds.
			v_p[1] = new System.Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
			v_p[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
			v_p[1].Value = v_para.ID;

			// Every remaining field follows the same three steps: create the parameter from the
			// described type, set the described direction, then copy the property value. Each
			// parameter name must match a parameter of FTSP_270103.
			v_p[2] = new System.Data.SqlClient.SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID",System.Data.ParameterDirection.Input].DataType);
			v_p[2].Direction = v_para.ParaDescription["RecGUID",System.Data.ParameterDirection.Input].IoType;
			v_p[2].Value = v_para.RecGUID;

			v_p[3] = new System.Data.SqlClient.SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
			v_p[3].Direction = v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
			v_p[3].Value = v_para.ModuleID;

			v_p[4] = new System.Data.SqlClient.SqlParameter("@MainID",v_para.ParaDescription["MainID",System.Data.ParameterDirection.Input].DataType);
			v_p[4].Direction = v_para.ParaDescription["MainID",System.Data.ParameterDirection.Input].IoType;
			v_p[4].Value = v_para.MainID;

			v_p[5] = new System.Data.SqlClient.SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.Input].DataType);
			v_p[5].Direction = v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.Input].IoType;
			v_p[5].Value = v_para.SchemeID;

			v_p[6] = new System.Data.SqlClient.SqlParameter("@SchemeGUID",v_para.ParaDescription["SchemeGUID",System.Data.ParameterDirection.Input].DataType);
			v_p[6].Direction = v_para.ParaDescription["SchemeGUID",System.Data.ParameterDirection.Input].IoType;
			v_p[6].Value = v_para.SchemeGUID;

			v_p[7] = new System.Data.SqlClient.SqlParameter("@SchemeNo",v_para.ParaDescription["SchemeNo",System.Data.ParameterDirection.Input].DataType);
			v_p[7].Direction = v_para.ParaDescription["SchemeNo",System.Data.ParameterDirection.Input].IoType;
			v_p[7].Value = v_para.SchemeNo;

			v_p[8] = new System.Data.SqlClient.SqlParameter("@SchemeName",v_para.ParaDescription["SchemeName",System.Data.ParameterDirection.Input].DataType);
			v_p[8].Direction = v_para.ParaDescription["SchemeName",System.Data.ParameterDirection.Input].IoType;
			v_p[8].Value = v_para.SchemeName;

			v_p[9] = new System.Data.SqlClient.SqlParameter("@SchemeType",v_para.ParaDescription["SchemeType",System.Data.ParameterDirection.Input].DataType);
			v_p[9].Direction = v_para.ParaDescription["SchemeType",System.Data.ParameterDirection.Input].IoType;
			v_p[9].Value = v_para.SchemeType;

			v_p[10] = new System.Data.SqlClient.SqlParameter("@SourceBillID",v_para.ParaDescription["SourceBillID",System.Data.ParameterDirection.Input].DataType);
			v_p[10].Direction = v_para.ParaDescription["SourceBillID",System.Data.ParameterDirection.Input].IoType;
			v_p[10].Value = v_para.SourceBillID;

			v_p[11] = new System.Data.SqlClient.SqlParameter("@SourceModuleID",v_para.ParaDescription["SourceModuleID",System.Data.ParameterDirection.Input].DataType);
			v_p[11].Direction = v_para.ParaDescription["SourceModuleID",System.Data.ParameterDirection.Input].IoType;
			v_p[11].Value = v_para.SourceModuleID;

			v_p[12] = new System.Data.SqlClient.SqlParameter("@SourceRecGUID",v_para.ParaDescription["SourceRecGUID",System.Data.ParameterDirection.Input].DataType);
			v_p[12].Direction = v_para.ParaDescription["SourceRecGUID",System.Data.ParameterDirection.Input].IoType;
			v_p[12].Value = v_para.SourceRecGUID;

			v_p[13] = new System.Data.SqlClient.SqlParameter("@UnitNum",v_para.ParaDescription["UnitNum",System.Data.ParameterDirection.Input].DataType);
			v_p[13].Direction = v_para.ParaDescription["UnitNum",System.Data.ParameterDirection.Input].IoType;
			v_p[13].Value = v_para.UnitNum;

			v_p[14] = new System.Data.SqlClient.SqlParameter("@BoxNum",v_para.ParaDescription["BoxNum",System.Data.ParameterDirection.Input].DataType);
			v_p[14].Direction = v_para.ParaDescription["BoxNum",System.Data.ParameterDirection.Input].IoType;
			v_p[14].Value = v_para.BoxNum;

			v_p[15] = new System.Data.SqlClient.SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",System.Data.ParameterDirection.Input].DataType);
			v_p[15].Direction = v_para.ParaDescription["TotalNum",System.Data.ParameterDirection.Input].IoType;
			v_p[15].Value = v_para.TotalNum;

			v_p[16] = new System.Data.SqlClient.SqlParameter("@GrossWeight",v_para.ParaDescription["GrossWeight",System.Data.ParameterDirection.Input].DataType);
			v_p[16].Direction = v_para.ParaDescription["GrossWeight",System.Data.ParameterDirection.Input].IoType;
			v_p[16].Value = v_para.GrossWeight;

			v_p[17] = new System.Data.SqlClient.SqlParameter("@TotalGrossWeight",v_para.ParaDescription["TotalGrossWeight",System.Data.ParameterDirection.Input].DataType);
			v_p[17].Direction = v_para.ParaDescription["TotalGrossWeight",System.Data.ParameterDirection.Input].IoType;
			v_p[17].Value = v_para.TotalGrossWeight;

			v_p[18] = new System.Data.SqlClient.SqlParameter("@NetWeight",v_para.ParaDescription["NetWeight",System.Data.ParameterDirection.Input].DataType);
			v_p[18].Direction = v_para.ParaDescription["NetWeight",System.Data.ParameterDirection.Input].IoType;
			v_p[18].Value = v_para.NetWeight;

			v_p[19] = new System.Data.SqlClient.SqlParameter("@TotalNetWeight",v_para.ParaDescription["TotalNetWeight",System.Data.ParameterDirection.Input].DataType);
			v_p[19].Direction = v_para.ParaDescription["TotalNetWeight",System.Data.ParameterDirection.Input].IoType;
			v_p[19].Value = v_para.TotalNetWeight;

			v_p[20] = new System.Data.SqlClient.SqlParameter("@BoxBulk",v_para.ParaDescription["BoxBulk",System.Data.ParameterDirection.Input].DataType);
			v_p[20].Direction = v_para.ParaDescription["BoxBulk",System.Data.ParameterDirection.Input].IoType;
			v_p[20].Value = v_para.BoxBulk;

			v_p[21] = new System.Data.SqlClient.SqlParameter("@TotalBulk",v_para.ParaDescription["TotalBulk",System.Data.ParameterDirection.Input].DataType);
			v_p[21].Direction = v_para.ParaDescription["TotalBulk",System.Data.ParameterDirection.Input].IoType;
			v_p[21].Value = v_para.TotalBulk;

			v_p[22] = new System.Data.SqlClient.SqlParameter("@BoxNo",v_para.ParaDescription["BoxNo",System.Data.ParameterDirection.Input].DataType);
			v_p[22].Direction = v_para.ParaDescription["BoxNo",System.Data.ParameterDirection.Input].IoType;
			v_p[22].Value = v_para.BoxNo;

			v_p[23] = new System.Data.SqlClient.SqlParameter("@ContractID",v_para.ParaDescription["ContractID",System.Data.ParameterDirection.Input].DataType);
			v_p[23].Direction = v_para.ParaDescription["ContractID",System.Data.ParameterDirection.Input].IoType;
			v_p[23].Value = v_para.ContractID;

			v_p[24] = new System.Data.SqlClient.SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.Input].DataType);
			v_p[24].Direction = v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.Input].IoType;
			v_p[24].Value = v_para.ContractNo;

			v_p[25] = new System.Data.SqlClient.SqlParameter("@CustContractNo",v_para.ParaDescription["CustContractNo",System.Data.ParameterDirection.Input].DataType);
			v_p[25].Direction = v_para.ParaDescription["CustContractNo",System.Data.ParameterDirection.Input].IoType;
			v_p[25].Value = v_para.CustContractNo;

			// BoxNoFrom and BoxNoTo are sent as two separate inputs, each with its own described
			// type; no check between them is made here.
			v_p[26] = new System.Data.SqlClient.SqlParameter("@BoxNoFrom",v_para.ParaDescription["BoxNoFrom",System.Data.ParameterDirection.Input].DataType);
			v_p[26].Direction = v_para.ParaDescription["BoxNoFrom",System.Data.ParameterDirection.Input].IoType;
			v_p[26].Value = v_para.BoxNoFrom;

			v_p[27] = new System.Data.SqlClient.SqlParameter("@BoxNoTo",v_para.ParaDescription["BoxNoTo",System.Data.ParameterDirection.Input].DataType);
			v_p[27].Direction = v_para.ParaDescription["BoxNoTo",System.Data.ParameterDirection.Input].IoType;
			v_p[27].Value = v_para.BoxNoTo;

			v_p[28] = new System.Data.SqlClient.SqlParameter("@SizeCode",v_para.ParaDescription["SizeCode",System.Data.ParameterDirection.Input].DataType);
			v_p[28].Direction = v_para.ParaDescription["SizeCode",System.Data.ParameterDirection.Input].IoType;
			v_p[28].Value = v_para.SizeCode;

			// SortID is the last of the 30 slots, index 29, so the array is fully populated before
			// it is shifted.
			v_p[29] = new System.Data.SqlClient.SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
			v_p[29].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
			v_p[29].Value = v_para.SortID;

			#endregion


			//======查询MSSQL处理过程===============================
			if ( v_IsQuery == true )
			{
				try
				{		

					#region 查询SQL组建
					// 31 slots hold the 30 field parameters plus the return slot. CopyTo with
					// offset 1 moves v_p[i] to v_ps[i+1], so @EditMode lands at 1 and @SortID at
					// 30. v_p always has 30 elements here, so the copy always happens.
					SqlParameter[] v_ps = new SqlParameter[31];
					if(v_p.Length > 0 )
					{
						v_p.CopyTo(v_ps,1);
					}
					// Slot 0 receives the procedure's integer return value. It is filled last
					// because CopyTo starts writing at index 1 and leaves 0 empty.
					v_ps[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					v_ps[0].Direction = System.Data.ParameterDirection.ReturnValue;


					// The query accessor returns the result rows and writes output and return
					// values into v_OutputValue through the ref argument, so both reach the
					// CRunReturn.
					v_DataTableReturn = CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_270103",v_ps,
						v_connection,
						v_transaction,
						ref v_OutputValue); 
					#endregion
				}
				catch(System.Exception excep)
				{
					// A failed query leaves the empty table in place and reports only the
					// exception's message; the exception itself is not rethrown.
					v_IsSuccess       = false;
					v_ReturnMessage   = excep.Message;
				}

			}
			else
			{					
	
					#region 组建执行执行语句SQL
					// The same 31-slot layout is rebuilt for the edit path. Only the accessor call
					// below sits inside try, so an exception while building parameters, for
					// instance from the ParaDescription lookup, reaches the caller with no
					// rollback here.
					SqlParameter[] v_ps = new SqlParameter[31];
					if(v_p.Length > 0 )
					{
						v_p.CopyTo(v_ps,1);
					}

					v_ps[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					v_ps[0].Direction = System.Data.ParameterDirection.ReturnValue;

					#endregion

					try
					{
						// The edit accessor's returned map replaces the default one; no rows come
						// back on this path, so v_DataTableReturn stays empty.
						v_OutputValue = CSqlServerDataEditAcess.Instance().Run( 
							"FTSP_270103",v_ps,
							v_connection,
							v_transaction);
					}
					catch(System.Exception excep)
					{
						v_IsSuccess       = false;
		                v_ReturnMessage   = excep.Message;
					}

			

			}

			// Success flag, message, table and outputs are bundled here in that order; the
			// rollback check below reads IsSuccess from this object rather than from the local
			// flag.
			CRunReturn v_runreturn = new CRunReturn(v_IsSuccess,
				v_ReturnMessage,
				v_DataTableReturn,
				v_OutputValue);

			// Rolls back only on failure and only if the transaction still has a connection, since
			// SqlTransaction.Connection becomes null once a transaction has been committed or
			// rolled back. Without the Connection check, a second rollback would throw.
			if ( v_runreturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null )
				v_transaction.Rollback();

			// On failure the caller receives an already rolled-back transaction and must not
			// commit it.
			return v_runreturn;
   

		}

		

		#endregion

		#endregion
		#region "CPara_270107处理过程"

		#region "CPara_270107处理过程(无参数)"

		/// <summary>
		/// Runs FTSP_270107 in a self-contained unit of work: it opens a connection from the
		/// current environment's connection string, starts a transaction, delegates to the
		/// three-argument overload, and commits on success. The using block disposes the connection
		/// on every path, including early return and exceptions.
		/// </summary>
		public CRunReturn Run( 
			CPara_270107 v_para )
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				// The connection must be open before BeginTransaction, or the transaction cannot
				// start.
				v_connection.Open();
				SqlTransaction v_sqltransaction = v_connection.BeginTransaction();
				// The inner Run rolls this transaction back itself on failure, so the failure path
				// only needs to return.
				CRunReturn v_CRunReturn = this.Run(v_para,v_connection,v_sqltransaction);
				// Commit happens only on success; after a failure the transaction is already
				// rolled back, and committing it would throw.
				if ( v_CRunReturn.IsSuccess )
					v_sqltransaction.Commit(); 
				return v_CRunReturn;
			}
				

		}
		#endregion

		#region "CPara_270107处理过程(有参数)"

		/// <summary>
		/// Runs FTSP_270107 on the caller's connection and transaction. v_IsQuery is set to true
		/// and never changed, so the call always goes through the query accessor, and the result
		/// rows and output values come back in the CRunReturn.
		/// </summary>
		public CRunReturn Run(
			CPara_270107 v_para, 
			System.Data.SqlClient.SqlConnection v_connection,
			System.Data.SqlClient.SqlTransaction v_transaction)	      
		{ 
			// Fixed at true with no EditMode test, unlike the 270103 overload, so this procedure
			// is always read through the query accessor.
			bool v_IsQuery       = true;		
			System.Data.DataTable v_DataTableReturn = new System.Data.DataTable();
			System.Collections.Hashtable v_OutputValue = new System.Collections.Hashtable();
			bool   v_IsSuccess       = true;
			string v_ReturnMessage   = "";

			#region 组建传入存储过程参数
			//组建传入存储过程参数
			
			System.Data.SqlClient.SqlParameter[] v_p = new System.Data.SqlClient.SqlParameter[55];

			
		

			// Most of the 55 parameters are looked up under the ReturnValue key and get no Value;
			// their real Direction is whatever IoType the description entry holds. Only six get
			// values from the parameter object: ModuleID, BillID, sqlJoin, ResultFields,
			// sqlOrderBy and SortField.
			v_p[0] = new System.Data.SqlClient.SqlParameter("@CodeMainID",v_para.ParaDescription["CodeMainID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[0].Direction = v_para.ParaDescription["CodeMainID",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[1] = new System.Data.SqlClient.SqlParameter("@SchemeNo",v_para.ParaDescription["SchemeNo",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[1].Direction = v_para.ParaDescription["SchemeNo",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[2] = new System.Data.SqlClient.SqlParameter("@SchemeName",v_para.ParaDescription["SchemeName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[2].Direction = v_para.ParaDescription["SchemeName",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[3] = new System.Data.SqlClient.SqlParameter("@SchemeType",v_para.ParaDescription["SchemeType",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[3].Direction = v_para.ParaDescription["SchemeType",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[4] = new System.Data.SqlClient.SqlParameter("@UnitNum",v_para.ParaDescription["UnitNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[4].Direction = v_para.ParaDescription["UnitNum",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[5] = new System.Data.SqlClient.SqlParameter("@BoxNum",v_para.ParaDescription["BoxNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[5].Direction = v_para.ParaDescription["BoxNum",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[6] = new System.Data.SqlClient.SqlParameter("@SubTotalNum",v_para.ParaDescription["SubTotalNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[6].Direction = v_para.ParaDescription["SubTotalNum",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[7] = new System.Data.SqlClient.SqlParameter("@StockBoxNum",v_para.ParaDescription["StockBoxNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[7].Direction = v_para.ParaDescription["StockBoxNum",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[8] = new System.Data.SqlClient.SqlParameter("@ShipBoxNum",v_para.ParaDescription["ShipBoxNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[8].Direction = v_para.ParaDescription["ShipBoxNum",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[9] = new System.Data.SqlClient.SqlParameter("@StockTotalNum",v_para.ParaDescription["StockTotalNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[9].Direction = v_para.ParaDescription["StockTotalNum",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[10] = new System.Data.SqlClient.SqlParameter("@ShipTotalNum",v_para.ParaDescription["ShipTotalNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[10].Direction = v_para.ParaDescription["ShipTotalNum",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[11] = new System.Data.SqlClient.SqlParameter("@GrossWeight",v_para.ParaDescription["GrossWeight",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[11].Direction = v_para.ParaDescription["GrossWeight",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[12] = new System.Data.SqlClient.SqlParameter("@TotalGrossWeight",v_para.ParaDescription["TotalGrossWeight",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[12].Direction = v_para.ParaDescription["TotalGrossWeight",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[13] = new System.Data.SqlClient.SqlParameter("@NetWeight",v_para.ParaDescription["NetWeight",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[13].Direction = v_para.ParaDescription["NetWeight",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[14] = new System.Data.SqlClient.SqlParameter("@TotalNetWeight",v_para.ParaDescription["TotalNetWeight",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[14].Direction = v_para.ParaDescription["TotalNetWeight",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[15] = new System.Data.SqlClient.SqlParameter("@BoxBulk",v_para.ParaDescription["BoxBulk",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[15].Direction = v_para.ParaDescription["BoxBulk",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[16] = new System.Data.SqlClient.SqlParameter("@TotalBulk",v_para.ParaDescription["TotalBulk",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[16].Direction = v_para.ParaDescription["TotalBulk",System.Data.ParameterDirection.ReturnValue].IoType;

			// ID and SchemeGUID sit in the middle of the list at slots 17 and 18, so the order
			// here differs from the 270103 procedure's order and must not be copied from it.
			v_p[17] = new System.Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[17].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[18] = new System.Data.SqlClient.SqlParameter("@SchemeGUID",v_para.ParaDescription["SchemeGUID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[18].Direction = v_para.ParaDescription["SchemeGUID",System.Data.ParameterDirection.ReturnValue].IoType;

			// ModuleID and BillID are the first two parameters in this list that carry values;
			// both are looked up under the Input key.
			v_p[19] = new System.Data.SqlClient.SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
			v_p[19].Direction = v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
			v_p[19].Value = v_para.ModuleID;

			v_p[20] = new System.Data.SqlClient.SqlParameter("@BillID",v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].DataType);
			v_p[20].Direction = v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].IoType;
			v_p[20].Value = v_para.BillID;

			v_p[21] = new System.Data.SqlClient.SqlParameter("@ProductRecGUID",v_para.ParaDescription["ProductRecGUID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[21].Direction = v_para.ParaDescription["ProductRecGUID",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[22] = new System.Data.SqlClient.SqlParameter("@ProductID",v_para.ParaDescription["ProductID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[22].Direction = v_para.ParaDescription["ProductID",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[23] = new System.Data.SqlClient.SqlParameter("@SpecID",v_para.ParaDescription["SpecID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[23].Direction = v_para.ParaDescription["SpecID",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[24] = new System.Data.SqlClient.SqlParameter("@Color",v_para.ParaDescription["Color",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[24].Direction = v_para.ParaDescription["Color",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[25] = new System.Data.SqlClient.SqlParameter("@SizeCodeName",v_para.ParaDescription["SizeCodeName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[25].Direction = v_para.ParaDescription["SizeCodeName",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[26] = new System.Data.SqlClient.SqlParameter("@SourceModuleID",v_para.ParaDescription["SourceModuleID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[26].Direction = v_para.ParaDescription["SourceModuleID",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[27] = new System.Data.SqlClient.SqlParameter("@SourceSizeCodeID",v_para.ParaDescription["SourceSizeCodeID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[27].Direction = v_para.ParaDescription["SourceSizeCodeID",System.Data.ParameterDirection.ReturnValue].IoType;

			// Field01 through Field20 take slots 28 to 47 in numeric order; adding or removing one
			// shifts every later index, along with the 55 and 56 array sizes.
			v_p[28] = new System.Data.SqlClient.SqlParameter("@Field01",v_para.ParaDescription["Field01",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[28].Direction = v_para.ParaDescription["Field01",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[29] = new System.Data.SqlClient.SqlParameter("@Field02",v_para.ParaDescription["Field02",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[29].Direction = v_para.ParaDescription["Field02",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[30] = new System.Data.SqlClient.SqlParameter("@Field03",v_para.ParaDescription["Field03",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[30].Direction = v_para.ParaDescription["Field03",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[31] = new System.Data.SqlClient.SqlParameter("@Field04",v_para.ParaDescription["Field04",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[31].Direction = v_para.ParaDescription["Field04",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[32] = new System.Data.SqlClient.SqlParameter("@Field05",v_para.ParaDescription["Field05",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[32].Direction = v_para.ParaDescription["Field05",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[33] = new System.Data.SqlClient.SqlParameter("@Field06",v_para.ParaDescription["Field06",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[33].Direction = v_para.ParaDescription["Field06",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[34] = new System.Data.SqlClient.SqlParameter("@Field07",v_para.ParaDescription["Field07",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[34].Direction = v_para.ParaDescription["Field07",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[35] = new System.Data.SqlClient.SqlParameter("@Field08",v_para.ParaDescription["Field08",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[35].Direction = v_para.ParaDescription["Field08",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[36] = new System.Data.SqlClient.SqlParameter("@Field09",v_para.ParaDescription["Field09",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[36].Direction = v_para.ParaDescription["Field09",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[37] = new System.Data.SqlClient.SqlParameter("@Field10",v_para.ParaDescription["Field10",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[37].Direction = v_para.ParaDescription["Field10",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[38] = new System.Data.SqlClient.SqlParameter("@Field11",v_para.ParaDescription["Field11",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[38].Direction = v_para.ParaDescription["Field11",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[39] = new System.Data.SqlClient.SqlParameter("@Field12",v_para.ParaDescription["Field12",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[39].Direction = v_para.ParaDescription["Field12",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[40] = new System.Data.SqlClient.SqlParameter("@Field13",v_para.ParaDescription["Field13",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[40].Direction = v_para.ParaDescription["Field13",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[41] = new System.Data.SqlClient.SqlParameter("@Field14",v_para.ParaDescription["Field14",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[41].Direction = v_para.ParaDescription["Field14",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[42] = new System.Data.SqlClient.SqlParameter("@Field15",v_para.ParaDescription["Field15",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[42].Direction = v_para.ParaDescription["Field15",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[43] = new System.Data.SqlClient.SqlParameter("@Field16",v_para.ParaDescription["Field16",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[43].Direction = v_para.ParaDescription["Field16",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[44] = new System.Data.SqlClient.SqlParameter("@Field17",v_para.ParaDescription["Field17",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[44].Direction = v_para.ParaDescription["Field17",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[45] = new System.Data.SqlClient.SqlParameter("@Field18",v_para.ParaDescription["Field18",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[45].Direction = v_para.ParaDescription["Field18",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[46] = new System.Data.SqlClient.SqlParameter("@Field19",v_para.ParaDescription["Field19",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[46].Direction = v_para.ParaDescription["Field19",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[47] = new System.Data.SqlClient.SqlParameter("@Field20",v_para.ParaDescription["Field20",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[47].Direction = v_para.ParaDescription["Field20",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[48] = new System.Data.SqlClient.SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[48].Direction = v_para.ParaDescription["TotalNum",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[49] = new System.Data.SqlClient.SqlParameter("@Status",v_para.ParaDescription["Status",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[49].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.ReturnValue].IoType;

			v_p[50] = new System.Data.SqlClient.SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_p[50].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.ReturnValue].IoType;

			// The last four slots carry caller-supplied strings (sqlJoin, ResultFields,
			// sqlOrderBy, SortField), which are passed to the procedure unchanged.
			v_p[51] = new System.Data.SqlClient.SqlParameter("@sqlJoin",v_para.ParaDescription["sqlJoin",System.Data.ParameterDirection.Input].DataType);
			v_p[51].Direction = v_para.ParaDescription["sqlJoin",System.Data.ParameterDirection.Input].IoType;
			v_p[51].Value = v_para.sqlJoin;

			v_p[52] = new System.Data.SqlClient.SqlParameter("@ResultFields",v_para.ParaDescription["ResultFields",System.Data.ParameterDirection.Input].DataType);
			v_p[52].Direction = v_para.ParaDescription["ResultFields",System.Data.ParameterDirection.Input].IoType;
			v_p[52].Value = v_para.ResultFields;

			v_p[53] = new System.Data.SqlClient.SqlParameter("@sqlOrderBy",v_para.ParaDescription["sqlOrderBy",System.Data.ParameterDirection.Input].DataType);
			v_p[53].Direction = v_para.ParaDescription["sqlOrderBy",System.Data.ParameterDirection.Input].IoType;
			v_p[53].Value = v_para.sqlOrderBy;

			v_p[54] = new System.Data.SqlClient.SqlParameter("@SortField",v_para.ParaDescription["SortField",System.Data.ParameterDirection.Input].DataType);
			v_p[54].Direction = v_para.ParaDescription["SortField",System.Data.ParameterDirection.Input].IoType;
			v_p[54].Value = v_para.SortField;

			#endregion


			//======查询MSSQL处理过程===============================
			if ( v_IsQuery == true )
			{
				try
				{		

					#region 查询SQL组建
					// 56 slots hold the 55 field parameters plus the return slot. After the shift,
					// @CodeMainID is at index 1 and @SortField at 55.
					SqlParameter[] v_ps = new SqlParameter[56];
					if(v_p.Length > 0 )
					{
						v_p.CopyTo(v_ps,1);
					}
					// As in the 270103 path, index 0 is the integer return value and is assigned
					// after the copy, which leaves it empty.
					v_ps[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					v_ps[0].Direction = System.Data.ParameterDirection.ReturnValue;


					// Rows from FTSP_270107 become the returned table, and output and return
					// values land in v_OutputValue through the ref argument.
					v_DataTableReturn = CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_270107",v_ps,
						v_connection,
						v_transaction,
						ref v_OutputValue); 
					#endregion
				}
				catch(System.Exception excep)
				{
					// A failed query returns the empty table together with the exception's
					// message, and triggers the rollback check below.
					v_IsSuccess       = false;
					v_ReturnMessage   = excep.Message;
				}

			}
			else
			{					
	
					#region 组建执行执行语句SQL
					// This branch repeats the query branch's 56-slot layout and sends the same
					// array to the edit accessor instead.
					SqlParameter[] v_ps = new SqlParameter[56];
					if(v_p.Length > 0 )
					{
						v_p.CopyTo(v_ps,1);
					}

					v_ps[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					v_ps[0].Direction = System.Data.ParameterDirection.ReturnValue;

					#endregion

					try
					{
						// The edit accessor returns only an output map, which replaces the default
						// and leaves the table empty.
						v_OutputValue = CSqlServerDataEditAcess.Instance().Run( 
							"FTSP_270107",v_ps,
							v_connection,
							v_transaction);
					}
					catch(System.Exception excep)
					{
						v_IsSuccess       = false;
		                v_ReturnMessage   = excep.Message;
					}

			

			}

			// The result is built the same way as in the 270103 overload, so callers can treat
			// both procedures' results alike.
			CRunReturn v_runreturn = new CRunReturn(v_IsSuccess,
				v_ReturnMessage,
				v_DataTableReturn,
				v_OutputValue);

			// Rollback is skipped when the transaction is null or already completed; on failure
			// the parameterless overload relies on this rollback instead of committing.
			if ( v_runreturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null )
				v_transaction.Rollback();

			// The caller decides whether to commit on success; this method never commits.
			return v_runreturn;
   

		}

		

		#endregion

		#endregion



	}
}
