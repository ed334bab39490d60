/*
 * Runs statistics stored procedures on SQL Server for several parameter classes, each handled by a
 * pair of Run overloads. The three-argument overloads turn a parameter object's properties into a
 * SqlParameter array. They take each parameter's SQL type and direction from the object's
 * ParaDescription, put an integer return-value parameter in front, and call the FTStatSP_
 * procedure through the edit-access singleton. The outcome is packed into a CRunReturn holding a
 * success flag, the error text, a table and a hashtable. These overloads never commit, and on
 * failure they roll back the caller's transaction if it is still live. The one-argument overloads
 * open their own connection and transaction, delegate to the three-argument overload for the same
 * parameter type, and commit only when the result reports success.
 */
using System; 
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections; 
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;  
namespace PelteVio.Bill
{
	///<summary>
	///statSP310214 数据库执行类
	///</summary> 
	 public partial class CBill
	 { 
		///<param name="v_para">入参组份</param>
		///<param name="v_connection">SqlConnection</param>  
		///<param name="v_transaction">SqlTransaction</param>
		public CRunReturn Run(CPara_stat310214 v_para,SqlConnection v_connection,SqlTransaction v_transaction) 
		{  
			// Chooses which accessor is called below; it is false here, so control goes to the
			// edit-accessor branch.
			bool v_Rtn=false;   
			// Starts empty and is only replaced on the query-accessor path, so on the edit path
			// callers get an empty table in the result.
			DataTable v_table = new DataTable();
			// Replaced by the accessor's returned hashtable on the edit path; on the query path it
			// is passed by ref to the accessor.
			System.Collections.Hashtable v_ht=new System.Collections.Hashtable();
			// Stays true unless an accessor call throws; it and v_strOptInfo become the success
			// flag and message of the returned CRunReturn.
			bool v_OptResult=true; 
			string v_strOptInfo="";  
			    
			    
			// Seven inputs at indexes 0 to 6 and fifteen outputs at 7 to 21; the size must equal
			// the number of slots filled below, and the return array later is one longer.
			SqlParameter[] v_arParameter =new SqlParameter[22];
			// Type and direction come from the description entry keyed by this name and Input
			// direction, so a name missing from ParaDescription fails here, before any try block.
			v_arParameter[0] =new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType); 
            v_arParameter[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_arParameter[0].Value = v_para.OpCode;
			v_arParameter[1] =new SqlParameter("@dtfInvoice", v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].DataType); 
            v_arParameter[1].Direction = v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].IoType;
			// Trim is called outside any try, so dtfInvoice must not be null. A blank value, or
			// one that contains the fixed placeholder date text anywhere (a time part after it
			// still matches), is sent as DBNull; any other value is sent untrimmed, exactly as
			// stored.
			if(v_para.dtfInvoice.Trim()==""||v_para.dtfInvoice.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[1].Value =System.DBNull.Value; }
			else
			{ v_arParameter[1].Value =v_para.dtfInvoice; }
			v_arParameter[2] =new SqlParameter("@dttInvoice", v_para.ParaDescription["dttInvoice", ParameterDirection.Input].DataType); 
            v_arParameter[2].Direction = v_para.ParaDescription["dttInvoice", ParameterDirection.Input].IoType;
			if(v_para.dttInvoice.Trim()==""||v_para.dttInvoice.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[2].Value =System.DBNull.Value; }
			else
			{ v_arParameter[2].Value =v_para.dttInvoice; }
			// Passed as is, with no blank-to-null handling, unlike the date-range parameters.
			v_arParameter[3] =new SqlParameter("@CustIDIN", v_para.ParaDescription["CustIDIN", ParameterDirection.Input].DataType); 
            v_arParameter[3].Direction = v_para.ParaDescription["CustIDIN", ParameterDirection.Input].IoType;
            v_arParameter[3].Value = v_para.CustIDIN;
			v_arParameter[4] =new SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType); 
            v_arParameter[4].Direction = v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;
			if(v_para.CreateTimeB.Trim()==""||v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[4].Value =System.DBNull.Value; }
			else
			{ v_arParameter[4].Value =v_para.CreateTimeB; }
			v_arParameter[5] =new SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType); 
            v_arParameter[5].Direction = v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;
			if(v_para.CreateTimeE.Trim()==""||v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[5].Value =System.DBNull.Value; }
			else
			{ v_arParameter[5].Value =v_para.CreateTimeE; }
			v_arParameter[6] =new SqlParameter("@MoneyKindIN", v_para.ParaDescription["MoneyKindIN", ParameterDirection.Input].DataType); 
            v_arParameter[6].Direction = v_para.ParaDescription["MoneyKindIN", ParameterDirection.Input].IoType;
            v_arParameter[6].Value = v_para.MoneyKindIN;
			//out 
			v_arParameter[7] =new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[7].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
			v_arParameter[8] =new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[8].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
			v_arParameter[9] =new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[9].Direction = v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].IoType;
			v_arParameter[10] =new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[10].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			v_arParameter[11] =new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[11].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].IoType;
			v_arParameter[12] =new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[12].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			v_arParameter[13] =new SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[13].Direction = v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].IoType;
			v_arParameter[14] =new SqlParameter("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[14].Direction = v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].IoType;
			v_arParameter[15] =new SqlParameter("@FTotalMoney", v_para.ParaDescription["FTotalMoney", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[15].Direction = v_para.ParaDescription["FTotalMoney", ParameterDirection.ReturnValue].IoType;
			v_arParameter[16] =new SqlParameter("@RevMoney", v_para.ParaDescription["RevMoney", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[16].Direction = v_para.ParaDescription["RevMoney", ParameterDirection.ReturnValue].IoType;
			v_arParameter[17] =new SqlParameter("@RevMoneyRMB", v_para.ParaDescription["RevMoneyRMB", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[17].Direction = v_para.ParaDescription["RevMoneyRMB", ParameterDirection.ReturnValue].IoType;
			v_arParameter[18] =new SqlParameter("@RevMoneyUSD", v_para.ParaDescription["RevMoneyUSD", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[18].Direction = v_para.ParaDescription["RevMoneyUSD", ParameterDirection.ReturnValue].IoType;
			v_arParameter[19] =new SqlParameter("@NoRevMoneyRMB", v_para.ParaDescription["NoRevMoneyRMB", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[19].Direction = v_para.ParaDescription["NoRevMoneyRMB", ParameterDirection.ReturnValue].IoType;
			v_arParameter[20] =new SqlParameter("@NoRevMoney", v_para.ParaDescription["NoRevMoney", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[20].Direction = v_para.ParaDescription["NoRevMoney", ParameterDirection.ReturnValue].IoType;
			v_arParameter[21] =new SqlParameter("@NoRevMoneyUSD", v_para.ParaDescription["NoRevMoneyUSD", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[21].Direction = v_para.ParaDescription["NoRevMoneyUSD", ParameterDirection.ReturnValue].IoType;
			
    		
			// When true, the FTSP_ procedure is run through the query accessor, which fills
			// v_table and also writes into v_ht by ref. When false, the FTStatSP_ procedure is run
			// through the edit accessor, which returns only a hashtable.
			if(v_Rtn)  
			{ 
			try
			{
				// One extra slot: index 0 is the procedure's return value and the 22 built
				// parameters shift up by one.
				SqlParameter[] v_arRtnParameter =new SqlParameter[23];
                if (v_arParameter.Length > 0)
				{
				v_arParameter.CopyTo(v_arRtnParameter, 1);
				}
				v_arRtnParameter[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int); 
				v_arRtnParameter[0].Direction=ParameterDirection.ReturnValue;
				v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_310214", v_arRtnParameter, v_connection,v_transaction,ref v_ht ); 
			}
			catch(Exception e)
			{  
				v_OptResult=false;
                v_strOptInfo = e.Message;
			}
			}
			else
			{
				// Built outside the try, unlike the query branch, so only the accessor call itself
				// has its failure turned into a result flag.
				SqlParameter[] v_arRtnParameter =new SqlParameter[23];
                if (v_arParameter.Length > 0)
				{
				// CopyTo with start index 1 places v_arParameter[i] at v_arRtnParameter[i+1]; for
				// example @CustOpCode moves from index 7 to index 8.
				v_arParameter.CopyTo(v_arRtnParameter, 1);
				}
				// Filled after the copy, since the copy starts at index 1 and leaves slot 0 null
				// until this line.
				v_arRtnParameter[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int); 
				v_arRtnParameter[0].Direction=ParameterDirection.ReturnValue;
				try
				{
				// The returned hashtable replaces the empty one made at the start and is what the
				// caller reads from the result.
				v_ht =CSqlServerDataEditAcess.Instance().Run("FTStatSP_310214", v_arRtnParameter, v_connection,v_transaction); 
				}
				catch (Exception e)
				{
					// An accessor exception does not propagate; it becomes a false flag plus its
					// Message, and the stack trace and inner exception are dropped.
					v_OptResult=false;
                    v_strOptInfo = e.Message;
				}
			}
			// The table, hashtable and status set above are bundled together; success is read back
			// through IsSuccess on this object.
			CRunReturn v_CRunReturn=new CRunReturn(v_OptResult,v_strOptInfo,v_table,v_ht); 
    		
			//Transaction管理,这个方法是内敛管理Transaction方法
			if(v_CRunReturn.IsSuccess==false)
			{
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back, so this skips an already finished transaction as well as a null
				// one.
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					// Rolls back work the caller's transaction holds, not just this call's. A
					// caller that passed its own transaction must not commit it after a failed
					// result.
					v_transaction.Rollback();
				}
			}
			// Returned on both success and failure; only exceptions thrown outside the try blocks,
			// such as a null date string, reach the caller as exceptions.
			return v_CRunReturn;
		}
		///<param name="v_para">入参组份</param>
		public CRunReturn Run(CPara_stat310301 v_para)
		{
		   // The connection string is read from the environment singleton on every call, so each
		   // call gets its own connection.
		   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
		   {
		    // Must be open before BeginTransaction, which throws on a closed connection.
		    v_connection.Open();
			// This overload owns the transaction: it is created here and committed here, while the
			// three-argument overload only rolls back.
			SqlTransaction v_transaction = v_connection.BeginTransaction();
            CRunReturn v_CRunReturn;   
            // Overload resolution by the static type CPara_stat310301 picks the matching
            // three-argument Run.
            v_CRunReturn = Run(v_para, v_connection, v_transaction);
            // On failure nothing is done here because the inner call has already rolled back the
            // transaction when it was still live.
            if (v_CRunReturn.IsSuccess)
            {
                // The only commit point; without it the procedure's changes would be lost when the
                // connection is disposed.
                v_transaction.Commit();
            }
            // Leaving the using block disposes the connection on every path, including when the
            // inner call throws.
            return v_CRunReturn;
		   }
		} 
	    
		///<param name="v_para">入参组份</param>
		///<param name="v_connection">SqlConnection</param>  
		///<param name="v_transaction">SqlTransaction</param>
		public CRunReturn Run(CPara_stat310301 v_para,SqlConnection v_connection,SqlTransaction v_transaction) 
		{  
			// Same flow as the 310214 overload above but with the 310301 parameter set and
			// procedure names.
			bool v_Rtn=false;   
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_ht=new System.Collections.Hashtable();
			bool v_OptResult=true; 
			string v_strOptInfo="";  
			    
			    
			// Seven inputs at indexes 0 to 6 and seven outputs at 7 to 13; the return-value arrays
			// below are sized 15 to match.
			SqlParameter[] v_arParameter =new SqlParameter[14];
			v_arParameter[0] =new SqlParameter("@ProducerName", v_para.ParaDescription["ProducerName", ParameterDirection.Input].DataType); 
            v_arParameter[0].Direction = v_para.ParaDescription["ProducerName", ParameterDirection.Input].IoType;
            v_arParameter[0].Value = v_para.ProducerName;
			v_arParameter[1] =new SqlParameter("@dtfNotice", v_para.ParaDescription["dtfNotice", ParameterDirection.Input].DataType); 
            v_arParameter[1].Direction = v_para.ParaDescription["dtfNotice", ParameterDirection.Input].IoType;
			// The same blank-or-placeholder rule sends DBNull for the notice and send date bounds;
			// each string must be non-null because Trim runs outside any try.
			if(v_para.dtfNotice.Trim()==""||v_para.dtfNotice.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[1].Value =System.DBNull.Value; }
			else
			{ v_arParameter[1].Value =v_para.dtfNotice; }
			v_arParameter[2] =new SqlParameter("@dttNotice", v_para.ParaDescription["dttNotice", ParameterDirection.Input].DataType); 
            v_arParameter[2].Direction = v_para.ParaDescription["dttNotice", ParameterDirection.Input].IoType;
			if(v_para.dttNotice.Trim()==""||v_para.dttNotice.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[2].Value =System.DBNull.Value; }
			else
			{ v_arParameter[2].Value =v_para.dttNotice; }
			// CustOpCodes is passed through untouched, so an empty string reaches the procedure as
			// an empty string, not as DBNull.
			v_arParameter[3] =new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType); 
            v_arParameter[3].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            v_arParameter[3].Value = v_para.CustOpCodes;
			v_arParameter[4] =new SqlParameter("@dtfSend", v_para.ParaDescription["dtfSend", ParameterDirection.Input].DataType); 
            v_arParameter[4].Direction = v_para.ParaDescription["dtfSend", ParameterDirection.Input].IoType;
			if(v_para.dtfSend.Trim()==""||v_para.dtfSend.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[4].Value =System.DBNull.Value; }
			else
			{ v_arParameter[4].Value =v_para.dtfSend; }
			v_arParameter[5] =new SqlParameter("@dttSend", v_para.ParaDescription["dttSend", ParameterDirection.Input].DataType); 
            v_arParameter[5].Direction = v_para.ParaDescription["dttSend", ParameterDirection.Input].IoType;
			if(v_para.dttSend.Trim()==""||v_para.dttSend.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[5].Value =System.DBNull.Value; }
			else
			{ v_arParameter[5].Value =v_para.dttSend; }
			v_arParameter[6] =new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType); 
            v_arParameter[6].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            v_arParameter[6].Value = v_para.MoneyKind;
			//out 
			v_arParameter[7] =new SqlParameter("@ProducerID", v_para.ParaDescription["ProducerID", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[7].Direction = v_para.ParaDescription["ProducerID", ParameterDirection.ReturnValue].IoType;
			v_arParameter[8] =new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[8].Direction = v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].IoType;
			// @ProducerName also exists as the input at index 0; the two description entries
			// differ only by the direction used as the lookup key, as with @MoneyKind at indexes 6
			// and 11.
			v_arParameter[9] =new SqlParameter("@ProducerName", v_para.ParaDescription["ProducerName", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[9].Direction = v_para.ParaDescription["ProducerName", ParameterDirection.ReturnValue].IoType;
			v_arParameter[10] =new SqlParameter("@NoticeNum", v_para.ParaDescription["NoticeNum", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[10].Direction = v_para.ParaDescription["NoticeNum", ParameterDirection.ReturnValue].IoType;
			v_arParameter[11] =new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[11].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			v_arParameter[12] =new SqlParameter("@sumMoney", v_para.ParaDescription["sumMoney", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[12].Direction = v_para.ParaDescription["sumMoney", ParameterDirection.ReturnValue].IoType;
			v_arParameter[13] =new SqlParameter("@NoticeRate", v_para.ParaDescription["NoticeRate", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[13].Direction = v_para.ParaDescription["NoticeRate", ParameterDirection.ReturnValue].IoType;
			
    		
			if(v_Rtn)  
			{ 
			try
			{
				SqlParameter[] v_arRtnParameter =new SqlParameter[15];
                if (v_arParameter.Length > 0)
				{
				v_arParameter.CopyTo(v_arRtnParameter, 1);
				}
				v_arRtnParameter[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int); 
				v_arRtnParameter[0].Direction=ParameterDirection.ReturnValue;
				v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_310301", v_arRtnParameter, v_connection,v_transaction,ref v_ht ); 
			}
			catch(Exception e)
			{  
				v_OptResult=false;
                v_strOptInfo = e.Message;
			}
			}
			else
			{
				// Fourteen built parameters plus the return-value slot give 15.
				SqlParameter[] v_arRtnParameter =new SqlParameter[15];
                if (v_arParameter.Length > 0)
				{
				// Shifts every built parameter up by one so that index 0 is free for the return
				// value.
				v_arParameter.CopyTo(v_arRtnParameter, 1);
				}
				v_arRtnParameter[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int); 
				v_arRtnParameter[0].Direction=ParameterDirection.ReturnValue;
				try
				{
				// Runs FTStatSP_310301 and replaces v_ht with the accessor's result.
				v_ht =CSqlServerDataEditAcess.Instance().Run("FTStatSP_310301", v_arRtnParameter, v_connection,v_transaction); 
				}
				catch (Exception e)
				{
					// Failure is reported through the result object rather than thrown.
					v_OptResult=false;
                    v_strOptInfo = e.Message;
				}
			}
			// v_table is still the empty table created at the start when the edit branch ran.
			CRunReturn v_CRunReturn=new CRunReturn(v_OptResult,v_strOptInfo,v_table,v_ht); 
    		
			//Transaction管理,这个方法是内敛管理Transaction方法
			if(v_CRunReturn.IsSuccess==false)
			{
				// Rolls back only a live transaction, leaving a committed, rolled-back or null one
				// alone.
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return v_CRunReturn;
		}
		///<param name="v_para">入参组份</param>
		public CRunReturn Run(CPara_stat310302 v_para)
		{
		   // Opens a separate connection for the 310302 statistics, using the same pattern as the
		   // 310301 wrapper.
		   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
		   {
		    v_connection.Open();
			// Begun before delegating so that the inner overload can roll it back on failure.
			SqlTransaction v_transaction = v_connection.BeginTransaction();
            CRunReturn v_CRunReturn;   
            v_CRunReturn = Run(v_para, v_connection, v_transaction);
            // Commit depends on IsSuccess of the result object, not on whether any rows or outputs
            // came back.
            if (v_CRunReturn.IsSuccess)
            {
                v_transaction.Commit();
            }
            return v_CRunReturn;
		   }
		} 
	    
		///<param name="v_para">入参组份</param>
		///<param name="v_connection">SqlConnection</param>  
		///<param name="v_transaction">SqlTransaction</param>
		public CRunReturn Run(CPara_stat310302 v_para,SqlConnection v_connection,SqlTransaction v_transaction) 
		{  
			// Same flow again, for the 310302 parameters and procedures.
			bool v_Rtn=false;   
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_ht=new System.Collections.Hashtable();
			bool v_OptResult=true; 
			string v_strOptInfo="";  
			    
			    
			// Seven inputs at indexes 0 to 6 and five outputs at 7 to 11, so the return-value
			// arrays below have 13 slots.
			SqlParameter[] v_arParameter =new SqlParameter[12];
			v_arParameter[0] =new SqlParameter("@ProducerName", v_para.ParaDescription["ProducerName", ParameterDirection.Input].DataType); 
            v_arParameter[0].Direction = v_para.ParaDescription["ProducerName", ParameterDirection.Input].IoType;
            v_arParameter[0].Value = v_para.ProducerName;
			v_arParameter[1] =new SqlParameter("@dtfNotice", v_para.ParaDescription["dtfNotice", ParameterDirection.Input].DataType); 
            v_arParameter[1].Direction = v_para.ParaDescription["dtfNotice", ParameterDirection.Input].IoType;
			// Both notice bounds and both send bounds follow the blank-or-placeholder-to-DBNull
			// rule; a non-blank value is passed untrimmed.
			if(v_para.dtfNotice.Trim()==""||v_para.dtfNotice.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[1].Value =System.DBNull.Value; }
			else
			{ v_arParameter[1].Value =v_para.dtfNotice; }
			v_arParameter[2] =new SqlParameter("@dttNotice", v_para.ParaDescription["dttNotice", ParameterDirection.Input].DataType); 
            v_arParameter[2].Direction = v_para.ParaDescription["dttNotice", ParameterDirection.Input].IoType;
			if(v_para.dttNotice.Trim()==""||v_para.dttNotice.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[2].Value =System.DBNull.Value; }
			else
			{ v_arParameter[2].Value =v_para.dttNotice; }
			v_arParameter[3] =new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType); 
            v_arParameter[3].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            v_arParameter[3].Value = v_para.CustOpCodes;
			v_arParameter[4] =new SqlParameter("@dtfSend", v_para.ParaDescription["dtfSend", ParameterDirection.Input].DataType); 
            v_arParameter[4].Direction = v_para.ParaDescription["dtfSend", ParameterDirection.Input].IoType;
			if(v_para.dtfSend.Trim()==""||v_para.dtfSend.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[4].Value =System.DBNull.Value; }
			else
			{ v_arParameter[4].Value =v_para.dtfSend; }
			v_arParameter[5] =new SqlParameter("@dttSend", v_para.ParaDescription["dttSend", ParameterDirection.Input].DataType); 
            v_arParameter[5].Direction = v_para.ParaDescription["dttSend", ParameterDirection.Input].IoType;
			if(v_para.dttSend.Trim()==""||v_para.dttSend.Trim().IndexOf("1900-01-01")!=-1)
			{ v_arParameter[5].Value =System.DBNull.Value; }
			else
			{ v_arParameter[5].Value =v_para.dttSend; }
			v_arParameter[6] =new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType); 
            v_arParameter[6].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            v_arParameter[6].Value = v_para.MoneyKind;
			//out 
			v_arParameter[7] =new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[7].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
			v_arParameter[8] =new SqlParameter("@NoticeNum", v_para.ParaDescription["NoticeNum", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[8].Direction = v_para.ParaDescription["NoticeNum", ParameterDirection.ReturnValue].IoType;
			v_arParameter[9] =new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[9].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			v_arParameter[10] =new SqlParameter("@sumMoney", v_para.ParaDescription["sumMoney", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[10].Direction = v_para.ParaDescription["sumMoney", ParameterDirection.ReturnValue].IoType;
			v_arParameter[11] =new SqlParameter("@NoticeRate", v_para.ParaDescription["NoticeRate", ParameterDirection.ReturnValue].DataType); 
            v_arParameter[11].Direction = v_para.ParaDescription["NoticeRate", ParameterDirection.ReturnValue].IoType;
			
    		
			if(v_Rtn)  
			{ 
			try
			{
				SqlParameter[] v_arRtnParameter =new SqlParameter[13];
                if (v_arParameter.Length > 0)
				{
				v_arParameter.CopyTo(v_arRtnParameter, 1);
				}
				v_arRtnParameter[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int); 
				v_arRtnParameter[0].Direction=ParameterDirection.ReturnValue;
				v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_310302", v_arRtnParameter, v_connection,v_transaction,ref v_ht ); 
			}
			catch(Exception e)
			{  
				v_OptResult=false;
                v_strOptInfo = e.Message;
			}
			}
			else
			{
				// Twelve built parameters plus the return-value slot.
				SqlParameter[] v_arRtnParameter =new SqlParameter[13];
                if (v_arParameter.Length > 0)
				{
				// After the copy, @CustOpCode sits at index 8 and @NoticeRate at index 12.
				v_arParameter.CopyTo(v_arRtnParameter, 1);
				}
				v_arRtnParameter[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int); 
				v_arRtnParameter[0].Direction=ParameterDirection.ReturnValue;
				try
				{
				// Executes FTStatSP_310302; its hashtable becomes the data returned to the caller.
				v_ht =CSqlServerDataEditAcess.Instance().Run("FTStatSP_310302", v_arRtnParameter, v_connection,v_transaction); 
				}
				catch (Exception e)
				{
					// Keeps only the exception message as the result's information text.
					v_OptResult=false;
                    v_strOptInfo = e.Message;
				}
			}
			CRunReturn v_CRunReturn=new CRunReturn(v_OptResult,v_strOptInfo,v_table,v_ht); 
    		
			//Transaction管理,这个方法是内敛管理Transaction方法
			if(v_CRunReturn.IsSuccess==false)
			{
				// The same Connection null check prevents a second rollback of an already finished
				// transaction.
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			// The caller decides whether to commit based on this result's IsSuccess.
			return v_CRunReturn;
		}
		///<param name="v_para">入参组份</param>
		public CRunReturn Run(CPara_stat310303 v_para)
		{
		   // Wrapper for the 310303 statistics with its own connection, following the same open,
		   // begin, run, commit sequence.
		   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
		   {
		    v_connection.Open();
			// The transaction spans only the single delegated call.
			SqlTransaction v_transaction = v_connection.BeginTransaction();
            CRunReturn v_CRunReturn;   
            // Resolves to the three-argument Run that takes CPara_stat310303.
            v_CRunReturn = Run(v_para, v_connection, v_transaction);
            if (v_CRunReturn.IsSuccess)
            {
                // Committed only on success; on failure the delegated overload is relied on to
                // roll back.
                v_transaction.Commit();
            }
            // Returned from inside the using block, so the connection is disposed after the result
            // has been computed.
            return v_CRunReturn;
		   }
		}  
	}
}
