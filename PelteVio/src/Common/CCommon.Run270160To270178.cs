/*
 * Runs stored procedures named FTSP_ followed by a number, with one pair of Run overloads per
 * parameter class, and wraps each outcome in a CRunReturn. Each overload that takes a connection
 * and transaction copies fields of its parameter object into SqlParameters. It takes each
 * parameter's type and direction from the object's ParaDescription and puts an integer
 * return-value parameter in front. It then sends the call to a row-returning query helper when
 * EditMode is APPEND, or to an edit helper otherwise, turns exceptions into a false flag plus
 * message, and rolls back the given transaction on failure. The single-argument overloads open
 * their own connection and transaction, delegate to the other overload, and commit only on
 * success.
 */
using System;
using System.Data;
using EvlaRa;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Common
{
	public partial class CCommon
	{
		/// <summary>
		/// Calls FTSP_270160 with sixteen fields of the parameter object inside the caller's
		/// connection and transaction. The returned CRunReturn carries the success flag, the
		/// message, rows from the query helper and output values. On failure this method rolls back
		/// the transaction itself, so a caller that shares the transaction must not try to commit
		/// it afterwards.
		/// </summary>
		public  CRunReturn Run(CPara_270160 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
				// Set once from EditMode below. It selects the query helper, which returns rows,
				// over the edit helper, which returns only output values.
				bool v_isAppend=false;
                // Stays an empty table unless the APPEND branch fills it, so every non-append
                // result carries zero rows.
                DataTable v_rs=new DataTable();
                // Passed by ref to the query helper in the APPEND branch, and replaced wholesale
                // by the edit helper's return value in the other branch.
                Hashtable v_outParas=new Hashtable();
				// These two stay true and empty unless one of the catch blocks below records an
				// exception.
				bool v_success=true;
                string v_msg="";
			if(v_para.EditMode==CEditMode.APPEND) v_isAppend=true;
			
			// Slot order here fixes the order sent to the procedure, shifted up by one later.
			// These lines sit outside any try, so an exception from a ParaDescription lookup
			// reaches the caller directly and skips the rollback at the end of this method.
			SqlParameter[] v_aryPara=new SqlParameter[16];
			// ParaDescription is indexed by field name and expected direction. Its DataType sets
			// the SqlParameter type and its IoType sets the direction actually applied.
			v_aryPara[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_aryPara[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_aryPara[0].Value=v_para.EditMode;
			 
			// ID is the one entry looked up under InputOutput rather than Input.
			v_aryPara[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_aryPara[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_aryPara[1].Value=v_para.ID;
			 
			v_aryPara[2]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			v_aryPara[2].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			v_aryPara[2].Value=v_para.ModuleID;
			 
			v_aryPara[3]=new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			v_aryPara[3].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			v_aryPara[3].Value=v_para.BillID;
			 
			v_aryPara[4]=new SqlParameter("@TQty",v_para.ParaDescription["TQty",ParameterDirection.Input].DataType);
			v_aryPara[4].Direction=v_para.ParaDescription["TQty",ParameterDirection.Input].IoType;
			v_aryPara[4].Value=v_para.TQty;
			 
			v_aryPara[5]=new SqlParameter("@TQtyMemo",v_para.ParaDescription["TQtyMemo",ParameterDirection.Input].DataType);
			v_aryPara[5].Direction=v_para.ParaDescription["TQtyMemo",ParameterDirection.Input].IoType;
			v_aryPara[5].Value=v_para.TQtyMemo;
			 
			v_aryPara[6]=new SqlParameter("@TNum",v_para.ParaDescription["TNum",ParameterDirection.Input].DataType);
			v_aryPara[6].Direction=v_para.ParaDescription["TNum",ParameterDirection.Input].IoType;
			v_aryPara[6].Value=v_para.TNum;
			 
			v_aryPara[7]=new SqlParameter("@HJPackageUnit",v_para.ParaDescription["HJPackageUnit",ParameterDirection.Input].DataType);
			v_aryPara[7].Direction=v_para.ParaDescription["HJPackageUnit",ParameterDirection.Input].IoType;
			v_aryPara[7].Value=v_para.HJPackageUnit;
			 
			v_aryPara[8]=new SqlParameter("@TGw",v_para.ParaDescription["TGw",ParameterDirection.Input].DataType);
			v_aryPara[8].Direction=v_para.ParaDescription["TGw",ParameterDirection.Input].IoType;
			v_aryPara[8].Value=v_para.TGw;
			 
			v_aryPara[9]=new SqlParameter("@TNw",v_para.ParaDescription["TNw",ParameterDirection.Input].DataType);
			v_aryPara[9].Direction=v_para.ParaDescription["TNw",ParameterDirection.Input].IoType;
			v_aryPara[9].Value=v_para.TNw;
			 
			v_aryPara[10]=new SqlParameter("@TMeas",v_para.ParaDescription["TMeas",ParameterDirection.Input].DataType);
			v_aryPara[10].Direction=v_para.ParaDescription["TMeas",ParameterDirection.Input].IoType;
			v_aryPara[10].Value=v_para.TMeas;
			 
			v_aryPara[11]=new SqlParameter("@Con20",v_para.ParaDescription["Con20",ParameterDirection.Input].DataType);
			v_aryPara[11].Direction=v_para.ParaDescription["Con20",ParameterDirection.Input].IoType;
			v_aryPara[11].Value=v_para.Con20;
			 
			v_aryPara[12]=new SqlParameter("@Con40",v_para.ParaDescription["Con40",ParameterDirection.Input].DataType);
			v_aryPara[12].Direction=v_para.ParaDescription["Con40",ParameterDirection.Input].IoType;
			v_aryPara[12].Value=v_para.Con40;
			 
			v_aryPara[13]=new SqlParameter("@Con40HC",v_para.ParaDescription["Con40HC",ParameterDirection.Input].DataType);
			v_aryPara[13].Direction=v_para.ParaDescription["Con40HC",ParameterDirection.Input].IoType;
			v_aryPara[13].Value=v_para.Con40HC;
			 
			v_aryPara[14]=new SqlParameter("@Con45HC",v_para.ParaDescription["Con45HC",ParameterDirection.Input].DataType);
			v_aryPara[14].Direction=v_para.ParaDescription["Con45HC",ParameterDirection.Input].IoType;
			v_aryPara[14].Value=v_para.Con45HC;
			 
			v_aryPara[15]=new SqlParameter("@SumKind",v_para.ParaDescription["SumKind",ParameterDirection.Input].DataType);
			v_aryPara[15].Direction=v_para.ParaDescription["SumKind",ParameterDirection.Input].IoType;
			v_aryPara[15].Value=v_para.SumKind;
			// Both branches build the same 17-slot array. They differ only in which helper runs it
			// and what is captured: the DataTable for APPEND, the output Hashtable otherwise.
			if(v_isAppend)
			{
				try
				{
					SqlParameter[] v_tempAryPara=new SqlParameter[17];
					// CopyTo at offset 1 moves all sixteen parameters up by one, so @EditMode goes
					// to index 1 and @SumKind moves from index 15 to index 16. The length check is
					// always true for this fixed-size array.
					if(v_aryPara.Length>0) v_aryPara.CopyTo(v_tempAryPara,1);
					// Index 0 holds an Int return-value parameter named @tradesysreturn. It
					// carries nothing into the procedure.
					v_tempAryPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_tempAryPara[0].Direction=ParameterDirection.ReturnValue;
					// The query helper returns the procedure's rows as a DataTable and receives
					// v_outParas by reference.
					v_rs=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270160",v_tempAryPara,v_connection,v_transaction,ref v_outParas);
				}
				catch(Exception e)
				{
					// Only the message is kept. The exception is not rethrown, so callers see the
					// failure only through the returned CRunReturn.
					v_success=false;
					v_msg=e.Message;
				}
			}
			else
			{
				// In this branch the array is built before the try, so only the helper call itself
				// is guarded.
				SqlParameter[] v_tempAryPara=new SqlParameter[17];
        		if(v_aryPara.Length>0) v_aryPara.CopyTo(v_tempAryPara,1);
				v_tempAryPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_tempAryPara[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The edit helper's Hashtable replaces the empty one, while v_rs stays empty.
					v_outParas=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270160",v_tempAryPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_success=false;
					v_msg=e.Message;
				}
			}
			// The result is built the same way whether the call succeeded or failed, so callers
			// test IsSuccess instead of catching.
			CRunReturn v_runReturn=new CRunReturn(v_success,v_msg,v_rs,v_outParas);
			// Rolls back only on failure, and only when a transaction was passed in and is still
			// live. SqlTransaction.Connection becomes null once the transaction has been committed
			// or rolled back, which keeps Rollback off a finished transaction.
			if((!v_runReturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) 
				v_transaction.Rollback();
			return v_runReturn;
		}
		/// <summary>
		/// Runs a whole unit of work for CPara_270169. It opens a connection from CEnvironment's
		/// current connection string, begins a transaction, and hands both to the three-argument
		/// overload. The using block disposes the connection on every path, including exceptions
		/// that escape the inner call before anything is committed.
		/// </summary>
		public  CRunReturn Run(CPara_270169 v_para) 
		{
			 using(SqlConnection v_conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_conn.Open();
                // The same transaction is used for the procedure call and, on failure, for the
                // rollback inside the inner Run.
                SqlTransaction v_tran=v_conn.BeginTransaction();
                CRunReturn v_runReturn=Run(v_para,v_conn,v_tran);
				// There is no else branch because a failed result has already been rolled back by
				// the inner Run.
				if(v_runReturn.IsSuccess) 
					v_tran.Commit();
				return v_runReturn;
            }
		}
		
		/// <summary>
		/// Calls FTSP_270169 with seven fields: EditMode, ID, BillID, ProductGuid, ModuleID,
		/// CatalogID and Memo. It follows the same flow as the overload above, with an 8-slot array
		/// sent to whichever helper EditMode selects.
		/// </summary>
		public  CRunReturn Run(CPara_270169 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
				// Same local state as the other overloads: the mode flag, an empty table, an empty
				// output Hashtable, and a success flag with message that only a catch block
				// changes.
				bool v_isAppend=false;
                DataTable v_rs=new DataTable();
                Hashtable v_outParas=new Hashtable();
				bool v_success=true;
                string v_msg="";
			if(v_para.EditMode==CEditMode.APPEND) v_isAppend=true;
			
			// Order here differs from FTSP_270160: ModuleID is at index 4 and becomes index 5
			// after the shift, while BillID comes before it at index 2.
			SqlParameter[] v_aryPara=new SqlParameter[7];
			v_aryPara[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_aryPara[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_aryPara[0].Value=v_para.EditMode;
			 
			// As in every overload here, ID alone is looked up with InputOutput.
			v_aryPara[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_aryPara[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_aryPara[1].Value=v_para.ID;
			 
			v_aryPara[2]=new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			v_aryPara[2].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			v_aryPara[2].Value=v_para.BillID;
			 
			v_aryPara[3]=new SqlParameter("@ProductGuid",v_para.ParaDescription["ProductGuid",ParameterDirection.Input].DataType);
			v_aryPara[3].Direction=v_para.ParaDescription["ProductGuid",ParameterDirection.Input].IoType;
			v_aryPara[3].Value=v_para.ProductGuid;
			 
			v_aryPara[4]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			v_aryPara[4].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			v_aryPara[4].Value=v_para.ModuleID;
			 
			v_aryPara[5]=new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			v_aryPara[5].Direction=v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			v_aryPara[5].Value=v_para.CatalogID;
			 
			v_aryPara[6]=new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			v_aryPara[6].Direction=v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			v_aryPara[6].Value=v_para.Memo;
			// APPEND runs the query helper for rows; any other mode runs the edit helper for
			// output values.
			if(v_isAppend)
			{
				try
				{
					SqlParameter[] v_tempAryPara=new SqlParameter[8];
					// The seven entries land at indexes 1 through 7, leaving index 0 for
					// @tradesysreturn.
					if(v_aryPara.Length>0) v_aryPara.CopyTo(v_tempAryPara,1);
					v_tempAryPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_tempAryPara[0].Direction=ParameterDirection.ReturnValue;
					// Rows come back in v_rs and output values through the ref Hashtable.
					v_rs=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270169",v_tempAryPara,v_connection,v_transaction,ref v_outParas);
				}
				catch(Exception e)
				{
					v_success=false;
					v_msg=e.Message;
				}
			}
			else
			{
				// Built outside the try, unlike the APPEND branch above.
				SqlParameter[] v_tempAryPara=new SqlParameter[8];
        		if(v_aryPara.Length>0) v_aryPara.CopyTo(v_tempAryPara,1);
				v_tempAryPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_tempAryPara[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// Only output values are captured here; v_rs remains the empty table created
					// at the top.
					v_outParas=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270169",v_tempAryPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_success=false;
					v_msg=e.Message;
				}
			}
			CRunReturn v_runReturn=new CRunReturn(v_success,v_msg,v_rs,v_outParas);
			// A failed call with a live transaction is rolled back here, before the result is
			// returned.
			if((!v_runReturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) 
				v_transaction.Rollback();
			return v_runReturn;
		}
		/// <summary>
		/// Single-argument entry point for CPara_270172. It owns its connection and transaction and
		/// commits only when the inner Run reports success.
		/// </summary>
		public  CRunReturn Run(CPara_270172 v_para) 
		{
			 using(SqlConnection v_conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_conn.Open();
                SqlTransaction v_tran=v_conn.BeginTransaction();
                // The inner overload rolls back on failure, so this method only has to decide
                // whether to commit.
                CRunReturn v_runReturn=Run(v_para,v_conn,v_tran);
				if(v_runReturn.IsSuccess) 
					v_tran.Commit();
				return v_runReturn;
            }
		}
		
		/// <summary>
		/// Calls FTSP_270172 with eight fields: EditMode, ID, KindID, DesField, Descaption,
		/// SourceField, PositionType and Status. It uses a 9-slot array and the same branch, catch
		/// and rollback rules as the other overloads.
		/// </summary>
		public  CRunReturn Run(CPara_270172 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
				bool v_isAppend=false;
                DataTable v_rs=new DataTable();
                Hashtable v_outParas=new Hashtable();
				bool v_success=true;
                string v_msg="";
			if(v_para.EditMode==CEditMode.APPEND) v_isAppend=true;
			
			// Eight entries at indexes 0 to 7. After the shift, Status at index 7 ends up at index
			// 8.
			SqlParameter[] v_aryPara=new SqlParameter[8];
			v_aryPara[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_aryPara[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_aryPara[0].Value=v_para.EditMode;
			 
			v_aryPara[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_aryPara[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_aryPara[1].Value=v_para.ID;
			 
			v_aryPara[2]=new SqlParameter("@KindID",v_para.ParaDescription["KindID",ParameterDirection.Input].DataType);
			v_aryPara[2].Direction=v_para.ParaDescription["KindID",ParameterDirection.Input].IoType;
			v_aryPara[2].Value=v_para.KindID;
			 
			v_aryPara[3]=new SqlParameter("@DesField",v_para.ParaDescription["DesField",ParameterDirection.Input].DataType);
			v_aryPara[3].Direction=v_para.ParaDescription["DesField",ParameterDirection.Input].IoType;
			v_aryPara[3].Value=v_para.DesField;
			 
			// The spelling Descaption is used identically as the SqlParameter name, the
			// ParaDescription key and the property.
			v_aryPara[4]=new SqlParameter("@Descaption",v_para.ParaDescription["Descaption",ParameterDirection.Input].DataType);
			v_aryPara[4].Direction=v_para.ParaDescription["Descaption",ParameterDirection.Input].IoType;
			v_aryPara[4].Value=v_para.Descaption;
			 
			v_aryPara[5]=new SqlParameter("@SourceField",v_para.ParaDescription["SourceField",ParameterDirection.Input].DataType);
			v_aryPara[5].Direction=v_para.ParaDescription["SourceField",ParameterDirection.Input].IoType;
			v_aryPara[5].Value=v_para.SourceField;
			 
			v_aryPara[6]=new SqlParameter("@PositionType",v_para.ParaDescription["PositionType",ParameterDirection.Input].DataType);
			v_aryPara[6].Direction=v_para.ParaDescription["PositionType",ParameterDirection.Input].IoType;
			v_aryPara[6].Value=v_para.PositionType;
			 
			v_aryPara[7]=new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			v_aryPara[7].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			v_aryPara[7].Value=v_para.Status;
			// The branch is chosen solely by the EditMode value read at the top.
			if(v_isAppend)
			{
				try
				{
					// Eight parameters are copied to indexes 1 through 8, and @tradesysreturn
					// takes index 0.
					SqlParameter[] v_tempAryPara=new SqlParameter[9];
					if(v_aryPara.Length>0) v_aryPara.CopyTo(v_tempAryPara,1);
					v_tempAryPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_tempAryPara[0].Direction=ParameterDirection.ReturnValue;
					// Query helper path: v_rs receives the rows.
					v_rs=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270172",v_tempAryPara,v_connection,v_transaction,ref v_outParas);
				}
				catch(Exception e)
				{
					v_success=false;
					v_msg=e.Message;
				}
			}
			else
			{
				// The array is built outside the try in this branch.
				SqlParameter[] v_tempAryPara=new SqlParameter[9];
        		if(v_aryPara.Length>0) v_aryPara.CopyTo(v_tempAryPara,1);
				v_tempAryPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_tempAryPara[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// Edit helper path: v_outParas is replaced by the returned Hashtable.
					v_outParas=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270172",v_tempAryPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_success=false;
					v_msg=e.Message;
				}
			}
			CRunReturn v_runReturn=new CRunReturn(v_success,v_msg,v_rs,v_outParas);
			// Rollback is skipped when no transaction was passed in or when it has already ended.
			if((!v_runReturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) 
				v_transaction.Rollback();
			return v_runReturn;
		}
		/// <summary>
		/// Single-argument entry point for CPara_270176, using the same open, begin, delegate and
		/// commit-on-success sequence as the other wrappers.
		/// </summary>
		public  CRunReturn Run(CPara_270176 v_para) 
		{
			 using(SqlConnection v_conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_conn.Open();
                SqlTransaction v_tran=v_conn.BeginTransaction();
                // If this call throws instead of returning a failure, no commit happens and the
                // using block still disposes the connection.
                CRunReturn v_runReturn=Run(v_para,v_conn,v_tran);
				if(v_runReturn.IsSuccess) 
					v_tran.Commit();
				return v_runReturn;
            }
		}
		
		/// <summary>
		/// Calls FTSP_270176 with twelve fields describing source and target fields, including
		/// names, column item indexes and display names, plus Sign and SortID. It sends a 13-slot
		/// array.
		/// </summary>
		public  CRunReturn Run(CPara_270176 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
				bool v_isAppend=false;
                DataTable v_rs=new DataTable();
                Hashtable v_outParas=new Hashtable();
				bool v_success=true;
                string v_msg="";
			if(v_para.EditMode==CEditMode.APPEND) v_isAppend=true;
			
			// Twelve entries at indexes 0 to 11, which become indexes 1 to 12 after the shift.
			SqlParameter[] v_aryPara=new SqlParameter[12];
			v_aryPara[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_aryPara[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_aryPara[0].Value=v_para.EditMode;
			 
			v_aryPara[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_aryPara[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_aryPara[1].Value=v_para.ID;
			 
			v_aryPara[2]=new SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID",ParameterDirection.Input].DataType);
			v_aryPara[2].Direction=v_para.ParaDescription["RecGUID",ParameterDirection.Input].IoType;
			v_aryPara[2].Value=v_para.RecGUID;
			 
			v_aryPara[3]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			v_aryPara[3].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			v_aryPara[3].Value=v_para.ModuleID;
			 
			v_aryPara[4]=new SqlParameter("@ToFieldName",v_para.ParaDescription["ToFieldName",ParameterDirection.Input].DataType);
			v_aryPara[4].Direction=v_para.ParaDescription["ToFieldName",ParameterDirection.Input].IoType;
			v_aryPara[4].Value=v_para.ToFieldName;
			 
			v_aryPara[5]=new SqlParameter("@ToColitemIndex",v_para.ParaDescription["ToColitemIndex",ParameterDirection.Input].DataType);
			v_aryPara[5].Direction=v_para.ParaDescription["ToColitemIndex",ParameterDirection.Input].IoType;
			v_aryPara[5].Value=v_para.ToColitemIndex;
			 
			v_aryPara[6]=new SqlParameter("@ToShowName",v_para.ParaDescription["ToShowName",ParameterDirection.Input].DataType);
			v_aryPara[6].Direction=v_para.ParaDescription["ToShowName",ParameterDirection.Input].IoType;
			v_aryPara[6].Value=v_para.ToShowName;
			 
			v_aryPara[7]=new SqlParameter("@FromFieldName",v_para.ParaDescription["FromFieldName",ParameterDirection.Input].DataType);
			v_aryPara[7].Direction=v_para.ParaDescription["FromFieldName",ParameterDirection.Input].IoType;
			v_aryPara[7].Value=v_para.FromFieldName;
			 
			v_aryPara[8]=new SqlParameter("@FromColItemIndex",v_para.ParaDescription["FromColItemIndex",ParameterDirection.Input].DataType);
			v_aryPara[8].Direction=v_para.ParaDescription["FromColItemIndex",ParameterDirection.Input].IoType;
			v_aryPara[8].Value=v_para.FromColItemIndex;
			 
			v_aryPara[9]=new SqlParameter("@FromShowName",v_para.ParaDescription["FromShowName",ParameterDirection.Input].DataType);
			v_aryPara[9].Direction=v_para.ParaDescription["FromShowName",ParameterDirection.Input].IoType;
			v_aryPara[9].Value=v_para.FromShowName;
			 
			v_aryPara[10]=new SqlParameter("@Sign",v_para.ParaDescription["Sign",ParameterDirection.Input].DataType);
			v_aryPara[10].Direction=v_para.ParaDescription["Sign",ParameterDirection.Input].IoType;
			v_aryPara[10].Value=v_para.Sign;
			 
			v_aryPara[11]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			v_aryPara[11].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_aryPara[11].Value=v_para.SortID;
			// APPEND sends the array to the query helper; every other mode sends it to the edit
			// helper.
			if(v_isAppend)
			{
				try
				{
					SqlParameter[] v_tempAryPara=new SqlParameter[13];
					// For example, @SortID moves from v_aryPara[11] to v_tempAryPara[12], and
					// index 0 is filled on the next line.
					if(v_aryPara.Length>0) v_aryPara.CopyTo(v_tempAryPara,1);
					v_tempAryPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_tempAryPara[0].Direction=ParameterDirection.ReturnValue;
					// The rows returned for APPEND become the CRunReturn's table.
					v_rs=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270176",v_tempAryPara,v_connection,v_transaction,ref v_outParas);
				}
				catch(Exception e)
				{
					// Failure is recorded as a false flag plus the exception message, and the
					// rollback check below then runs.
					v_success=false;
					v_msg=e.Message;
				}
			}
			else
			{
				// In the non-append branch the copy happens before the guarded call.
				SqlParameter[] v_tempAryPara=new SqlParameter[13];
        		if(v_aryPara.Length>0) v_aryPara.CopyTo(v_tempAryPara,1);
				v_tempAryPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_tempAryPara[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The output Hashtable from the edit helper becomes the CRunReturn's output
					// values.
					v_outParas=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270176",v_tempAryPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_success=false;
					v_msg=e.Message;
				}
			}
			CRunReturn v_runReturn=new CRunReturn(v_success,v_msg,v_rs,v_outParas);
			// Rollback happens only for a failed call with a transaction that is still live.
			if((!v_runReturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) 
				v_transaction.Rollback();
			return v_runReturn;
		}
		/// <summary>
		/// Single-argument entry point for CPara_270177. It opens and owns a connection and
		/// transaction and commits only when the inner Run succeeds.
		/// </summary>
		public  CRunReturn Run(CPara_270177 v_para) 
		{
			 using(SqlConnection v_conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_conn.Open();
                SqlTransaction v_tran=v_conn.BeginTransaction();
                // On failure the inner Run has already rolled back, so the returned result needs
                // no further handling here.
                CRunReturn v_runReturn=Run(v_para,v_conn,v_tran);
				if(v_runReturn.IsSuccess) 
					v_tran.Commit();
				return v_runReturn;
            }
		}
		
		/// <summary>
		/// Calls FTSP_270177 with ten fields: EditMode, ID, RecGUID, ModuleID, BIllid, FieldName,
		/// ShowName, ColItemIndex, Sign and SortID. It sends an 11-slot array.
		/// </summary>
		public  CRunReturn Run(CPara_270177 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
				bool v_isAppend=false;
                DataTable v_rs=new DataTable();
                Hashtable v_outParas=new Hashtable();
				bool v_success=true;
                string v_msg="";
			if(v_para.EditMode==CEditMode.APPEND) v_isAppend=true;
			
			// Ten entries at indexes 0 to 9, with the return-value slot added in front later.
			SqlParameter[] v_aryPara=new SqlParameter[10];
			v_aryPara[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_aryPara[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_aryPara[0].Value=v_para.EditMode;
			 
			v_aryPara[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_aryPara[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_aryPara[1].Value=v_para.ID;
			 
			v_aryPara[2]=new SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID",ParameterDirection.Input].DataType);
			v_aryPara[2].Direction=v_para.ParaDescription["RecGUID",ParameterDirection.Input].IoType;
			v_aryPara[2].Value=v_para.RecGUID;
			 
			v_aryPara[3]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			v_aryPara[3].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			v_aryPara[3].Value=v_para.ModuleID;
			 
			// The mixed-case BIllid is used as written in the SqlParameter name, the
			// ParaDescription key and the property.
			v_aryPara[4]=new SqlParameter("@BIllid",v_para.ParaDescription["BIllid",ParameterDirection.Input].DataType);
			v_aryPara[4].Direction=v_para.ParaDescription["BIllid",ParameterDirection.Input].IoType;
			v_aryPara[4].Value=v_para.BIllid;
			 
			v_aryPara[5]=new SqlParameter("@FieldName",v_para.ParaDescription["FieldName",ParameterDirection.Input].DataType);
			v_aryPara[5].Direction=v_para.ParaDescription["FieldName",ParameterDirection.Input].IoType;
			v_aryPara[5].Value=v_para.FieldName;
			 
			v_aryPara[6]=new SqlParameter("@ShowName",v_para.ParaDescription["ShowName",ParameterDirection.Input].DataType);
			v_aryPara[6].Direction=v_para.ParaDescription["ShowName",ParameterDirection.Input].IoType;
			v_aryPara[6].Value=v_para.ShowName;
			 
			v_aryPara[7]=new SqlParameter("@ColItemIndex",v_para.ParaDescription["ColItemIndex",ParameterDirection.Input].DataType);
			v_aryPara[7].Direction=v_para.ParaDescription["ColItemIndex",ParameterDirection.Input].IoType;
			v_aryPara[7].Value=v_para.ColItemIndex;
			 
			v_aryPara[8]=new SqlParameter("@Sign",v_para.ParaDescription["Sign",ParameterDirection.Input].DataType);
			v_aryPara[8].Direction=v_para.ParaDescription["Sign",ParameterDirection.Input].IoType;
			v_aryPara[8].Value=v_para.Sign;
			 
			v_aryPara[9]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			v_aryPara[9].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_aryPara[9].Value=v_para.SortID;
			// The mode is fixed before any parameter is built, and both branches send the same
			// array layout.
			if(v_isAppend)
			{
				try
				{
					SqlParameter[] v_tempAryPara=new SqlParameter[11];
					// The ten parameters land at indexes 1 through 10, after the @tradesysreturn
					// slot at index 0.
					if(v_aryPara.Length>0) v_aryPara.CopyTo(v_tempAryPara,1);
					v_tempAryPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    v_tempAryPara[0].Direction=ParameterDirection.ReturnValue;
					// For APPEND, the rows come back in v_rs and output values come back through
					// the ref Hashtable.
					v_rs=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_270177",v_tempAryPara,v_connection,v_transaction,ref v_outParas);
				}
				catch(Exception e)
				{
					v_success=false;
					v_msg=e.Message;
				}
			}
			else
			{
				// Unlike the APPEND branch, the array is built outside the try here.
				SqlParameter[] v_tempAryPara=new SqlParameter[11];
        		if(v_aryPara.Length>0) v_aryPara.CopyTo(v_tempAryPara,1);
				v_tempAryPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_tempAryPara[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// In the non-append branch the table stays empty and only output values are
					// kept.
					v_outParas=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_270177",v_tempAryPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_success=false;
					v_msg=e.Message;
				}
			}
			// Success and failure return the same result shape.
			CRunReturn v_runReturn=new CRunReturn(v_success,v_msg,v_rs,v_outParas);
			// This rolls back the caller's transaction on failure, so later work sharing that
			// transaction cannot be committed.
			if((!v_runReturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null)) 
				v_transaction.Rollback();
			return v_runReturn;
		}
		/// <summary>
		/// Single-argument entry point for CPara_270178, following the same open, begin, delegate
		/// and commit-on-success pattern through the overload that takes a connection and
		/// transaction.
		/// </summary>
		public  CRunReturn Run(CPara_270178 v_para) 
		{
			 using(SqlConnection v_conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_conn.Open();
                SqlTransaction v_tran=v_conn.BeginTransaction();
                // The commit below depends only on the IsSuccess flag of the returned result.
                CRunReturn v_runReturn=Run(v_para,v_conn,v_tran);
				if(v_runReturn.IsSuccess) 
					v_tran.Commit();
				return v_runReturn;
            }
		}
	}
}
