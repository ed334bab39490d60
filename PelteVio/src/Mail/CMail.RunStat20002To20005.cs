/*
 * Runs the statistics stored procedures for the 20002, 20003 and 20004 parameter objects and
 * returns each result as a CRunReturn. Each three-argument Run overload builds its SqlParameter
 * array from the parameter object's ParaDescription. It then copies that array one slot to the
 * right behind an int return-value parameter and hands it to a shared data-access singleton on the
 * caller's connection and transaction. A failure is caught and recorded in the CRunReturn, and the
 * caller's transaction is rolled back. The one-argument overloads open their own connection and
 * transaction and call the matching three-argument overload. They commit only when that call
 * reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Mail
{
        /// <summary>
        /// 按条件统计发送量
        /// </summary>
	public partial class CMail
	{
		/// <summary>
        /// 按条件统计发送量
        /// </summary>
		public CRunReturn Run(CPara_stat20002 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// The flag picks between the query-access path, which returns a DataTable, and the
			// edit-access path, which returns a Hashtable. It is set false here, so execution
			// takes the else branch.
			bool b_noself_transaction=false;

			#region "定义局部变量"
			// Only the query path replaces this table. On the edit path the CRunReturn carries
			// this empty DataTable, and the results come back in v_htable.
			DataTable v_dt=new DataTable();
			// The query path fills this Hashtable through a ref argument. The edit path replaces
			// it with the Hashtable the edit access returns. If the call throws, this empty
			// instance is what the caller receives.
			Hashtable v_htable=new Hashtable();
			bool v_blnSuccess=true;
			string v_strRetMsg="";
			// Slots 0 to 6 are inputs that get values, and slots 7 to 19 only receive results.
			// Adding a parameter means growing this array and the 21-slot copy below by one each.
			// Otherwise CopyTo throws because the destination is too short.
			SqlParameter[] parameter = new SqlParameter[20];
			// The SQL type and the direction both come from ParaDescription, looked up by name and
			// direction. These lookups, and the Trim calls below, run before any try block. Any
			// exception here leaves the method directly, with no rollback.
			parameter[0]= new  SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			parameter[0].Direction=v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
		    parameter[0].Value=v_para.OpCodes;	
			parameter[1]= new  SqlParameter("@DateSendF",v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
			parameter[1].Direction=v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
			// A date bound that trims to empty, or that contains the literal checked here anywhere
			// in the string, is sent as DBNull. For example, "   " trims to "" and becomes DBNull.
			// Because the test is IndexOf rather than equality, the literal followed by a time
			// part also becomes DBNull. A null string throws on Trim.
			if(v_para.DateSendF.Trim()=="" || v_para.DateSendF.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[1].Value=System.DBNull.Value;
			}
			else
			{
				// The original, untrimmed string is passed. Surrounding spaces only affect the
				// empty test above, not the value sent.
				parameter[1].Value=v_para.DateSendF;
			}
			parameter[2]= new  SqlParameter("@DateSendT",v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
			parameter[2].Direction=v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
			// The upper send bound is normalised on its own. The lower bound can therefore hold a
			// value while this one is DBNull, or the reverse.
			if(v_para.DateSendT.Trim()=="" || v_para.DateSendT.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[2].Value=System.DBNull.Value;
			}
			else
			{
				parameter[2].Value=v_para.DateSendT;
			}
			parameter[3]= new  SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes", ParameterDirection.Input].DataType);
			parameter[3].Direction=v_para.ParaDescription["CustTypes", ParameterDirection.Input].IoType;
		    parameter[3].Value=v_para.CustTypes;	
			parameter[4]= new  SqlParameter("@DateRevF",v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
			parameter[4].Direction=v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
			// The receive range uses the same empty-or-literal rule as the send range,
			// independently for each end.
			if(v_para.DateRevF.Trim()=="" || v_para.DateRevF.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[4].Value=System.DBNull.Value;
			}
			else
			{
				parameter[4].Value=v_para.DateRevF;
			}
			parameter[5]= new  SqlParameter("@DateRevT",v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
			parameter[5].Direction=v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
			if(v_para.DateRevT.Trim()=="" || v_para.DateRevT.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[5].Value=System.DBNull.Value;
			}
			else
			{
				parameter[5].Value=v_para.DateRevT;
			}
			// The include flag is passed straight from v_para with no conversion or default.
			parameter[6]= new  SqlParameter("@bIncludeGarbge",v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].DataType);
			parameter[6].Direction=v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].IoType;
		    parameter[6].Value=v_para.bIncludeGarbge;	
			// From here on, each parameter is looked up under the ReturnValue key and given no
			// Value. The direction actually used is whatever IoType the description holds, not the
			// lookup key.
			parameter[7]= new  SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			parameter[7].Direction=v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			parameter[8]= new  SqlParameter("@RecNum",v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].DataType);
			parameter[8].Direction=v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].IoType;
			parameter[9]= new  SqlParameter("@RecUnGroupNum",v_para.ParaDescription["RecUnGroupNum", ParameterDirection.ReturnValue].DataType);
			parameter[9].Direction=v_para.ParaDescription["RecUnGroupNum", ParameterDirection.ReturnValue].IoType;
			parameter[10]= new  SqlParameter("@TotRecNum",v_para.ParaDescription["TotRecNum", ParameterDirection.ReturnValue].DataType);
			parameter[10].Direction=v_para.ParaDescription["TotRecNum", ParameterDirection.ReturnValue].IoType;
			parameter[11]= new  SqlParameter("@SendNum",v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].DataType);
			parameter[11].Direction=v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].IoType;
			parameter[12]= new  SqlParameter("@SendUnGroupNum",v_para.ParaDescription["SendUnGroupNum", ParameterDirection.ReturnValue].DataType);
			parameter[12].Direction=v_para.ParaDescription["SendUnGroupNum", ParameterDirection.ReturnValue].IoType;
			parameter[13]= new  SqlParameter("@TotSendNum",v_para.ParaDescription["TotSendNum", ParameterDirection.ReturnValue].DataType);
			parameter[13].Direction=v_para.ParaDescription["TotSendNum", ParameterDirection.ReturnValue].IoType;
			parameter[14]= new  SqlParameter("@SumNum",v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].DataType);
			parameter[14].Direction=v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].IoType;
			parameter[15]= new  SqlParameter("@UnReadNum",v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
			parameter[15].Direction=v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
			parameter[16]= new  SqlParameter("@UnReplyNum",v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].DataType);
			parameter[16].Direction=v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].IoType;
			parameter[17]= new  SqlParameter("@NoReplyNum",v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].DataType);
			parameter[17].Direction=v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].IoType;
			parameter[18]= new  SqlParameter("@ReplyNum",v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].DataType);
			parameter[18].Direction=v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].IoType;
			// This is the last of the 20 slots. After the shift into the 21-slot array below it
			// sits at index 20.
			parameter[19]= new  SqlParameter("@UnContactNum",v_para.ParaDescription["UnContactNum", ParameterDirection.ReturnValue].DataType);
			parameter[19].Direction=v_para.ParaDescription["UnContactNum", ParameterDirection.ReturnValue].IoType;


			#endregion	
            
			if(b_noself_transaction)
			{
				try
				{
				// Slot 0 is kept for @tradesysreturn, so the 20 built parameters land at indices 1
				// to 20. Their relative order is unchanged.
				SqlParameter[] parameterQuery = new SqlParameter[21];
				if (parameter.Length > 0)
				{
					parameter.CopyTo(parameterQuery, 1);
				}
	
				// The return-value parameter is always typed Int and built here rather than
				// through ParaDescription.
				parameterQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parameterQuery[0].Direction = ParameterDirection.ReturnValue;				
				// The query access returns the DataTable and fills v_htable by ref. It calls
				// FTSP_20002, which is a different procedure name from the FTStatSP_20002 used on
				// the edit path.
				v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20002", parameterQuery ,v_connection,v_transaction,ref v_htable);
				}
				catch(Exception ex)
				{
					// The exception is not rethrown. Only its message survives, and the rollback
					// check below reacts to the false flag.
					v_blnSuccess=false;
					v_strRetMsg=ex.Message;
				}       
			}
			else
			{
				// Same layout as parameterQuery: slot 0 is reserved for @tradesysreturn, so 20 built
				// parameters become 21.
				SqlParameter[] parameterEdit = new SqlParameter[21];
				if (parameter.Length > 0)
				{
					parameter.CopyTo(parameterEdit, 1);
				}
				// The int return-value parameter is added after the copy, into the slot that
				// CopyTo left empty at index 0.
				parameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parameterEdit[0].Direction = ParameterDirection.ReturnValue;				
				try 
				{
				    // The edit access runs FTStatSP_20002 on the caller's connection and
				    // transaction and returns a new Hashtable. The caller reads the statistics
				    // from that Hashtable.
				    v_htable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_20002",parameterEdit,v_connection,v_transaction);
				}	
				catch(Exception e)
				{
					// The exception becomes a failure result, with its message passed back to the
					// caller.
					v_blnSuccess=false;
					v_strRetMsg=e.Message;
				}		
			}
			
			// The result bundles the success flag, the message, the table (empty on the edit path)
			// and the Hashtable, whichever branch ran.
			CRunReturn v_ret=new CRunReturn(v_blnSuccess, v_strRetMsg,v_dt,v_htable);	
			if(!v_ret.IsSuccess)	
			{
				// Rollback happens only when a transaction was supplied and is still live.
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back. Because the transaction belongs to the caller, any earlier work
				// the caller did in it is undone as well.
				if (v_transaction != null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}		
			}		
			// On success nothing is committed here. Committing is left to whoever owns the
			// transaction, such as the one-argument overloads.
			return v_ret;
		}
		/// <summary>
        /// 按条件统计发送量
        /// </summary>
		public CRunReturn Run(CPara_stat20003 v_para)
		{
			// Each call opens a fresh connection from the current environment's connection string.
			// The using block disposes it on every exit, including an exception from Open or
			// BeginTransaction.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The three-argument overload rolls this transaction back itself on failure, so
                // this method only has to handle the success case.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_ret=Run(v_para,v_connection,v_transaction);
				// Commit only when the statistics call succeeded. On failure the transaction is
				// already rolled back, and v_ret is returned with its message.
				if(v_ret.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_ret;
			}
		}
		/// <summary>
        /// 按条件统计发送量
        /// </summary>
		public CRunReturn Run(CPara_stat20003 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// This flag is false, as in the other overloads, so the edit path runs and the
			// DataTable stays empty.
			bool b_noself_transaction=false;

			#region "定义局部变量"
			DataTable v_dt=new DataTable();
			Hashtable v_htable=new Hashtable();
			bool v_blnSuccess=true;
			string v_strRetMsg="";
			// There are 15 slots: the same 7 inputs as the 20002 overload, then 8 result
			// parameters. Slot 7 here is CustType. The copy arrays below are sized 16 to match.
			SqlParameter[] parameter = new SqlParameter[15];
			parameter[0]= new  SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			parameter[0].Direction=v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
		    parameter[0].Value=v_para.OpCodes;	
			parameter[1]= new  SqlParameter("@DateSendF",v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
			parameter[1].Direction=v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
			// The date normalisation matches the 20002 overload. Empty or literal-containing
			// bounds become DBNull, and other values pass unchanged.
			if(v_para.DateSendF.Trim()=="" || v_para.DateSendF.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[1].Value=System.DBNull.Value;
			}
			else
			{
				parameter[1].Value=v_para.DateSendF;
			}
			parameter[2]= new  SqlParameter("@DateSendT",v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
			parameter[2].Direction=v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
			if(v_para.DateSendT.Trim()=="" || v_para.DateSendT.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[2].Value=System.DBNull.Value;
			}
			else
			{
				parameter[2].Value=v_para.DateSendT;
			}
			parameter[3]= new  SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes", ParameterDirection.Input].DataType);
			parameter[3].Direction=v_para.ParaDescription["CustTypes", ParameterDirection.Input].IoType;
		    parameter[3].Value=v_para.CustTypes;	
			parameter[4]= new  SqlParameter("@DateRevF",v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
			parameter[4].Direction=v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
			if(v_para.DateRevF.Trim()=="" || v_para.DateRevF.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[4].Value=System.DBNull.Value;
			}
			else
			{
				parameter[4].Value=v_para.DateRevF;
			}
			parameter[5]= new  SqlParameter("@DateRevT",v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
			parameter[5].Direction=v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
			if(v_para.DateRevT.Trim()=="" || v_para.DateRevT.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[5].Value=System.DBNull.Value;
			}
			else
			{
				parameter[5].Value=v_para.DateRevT;
			}
			parameter[6]= new  SqlParameter("@bIncludeGarbge",v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].DataType);
			parameter[6].Direction=v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].IoType;
		    parameter[6].Value=v_para.bIncludeGarbge;	
			// Slot 7 differs between the overloads: OpCode for 20002, CustType here, and
			// CustFromSrc for 20004. The remaining result slots are a subset of the 20002 list.
			parameter[7]= new  SqlParameter("@CustType",v_para.ParaDescription["CustType", ParameterDirection.ReturnValue].DataType);
			parameter[7].Direction=v_para.ParaDescription["CustType", ParameterDirection.ReturnValue].IoType;
			parameter[8]= new  SqlParameter("@RecNum",v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].DataType);
			parameter[8].Direction=v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].IoType;
			parameter[9]= new  SqlParameter("@SendNum",v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].DataType);
			parameter[9].Direction=v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].IoType;
			parameter[10]= new  SqlParameter("@SumNum",v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].DataType);
			parameter[10].Direction=v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].IoType;
			parameter[11]= new  SqlParameter("@UnReadNum",v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
			parameter[11].Direction=v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
			parameter[12]= new  SqlParameter("@UnReplyNum",v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].DataType);
			parameter[12].Direction=v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].IoType;
			parameter[13]= new  SqlParameter("@ReplyNum",v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].DataType);
			parameter[13].Direction=v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].IoType;
			parameter[14]= new  SqlParameter("@NoReplyNum",v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].DataType);
			parameter[14].Direction=v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].IoType;

			#endregion	
            
		
			if(b_noself_transaction)
			{
				try
				{
				// 16 slots are 15 built parameters plus the return-value slot at index 0.
				SqlParameter[] parameterQuery = new SqlParameter[16];
				if (parameter.Length > 0)
				{
					parameter.CopyTo(parameterQuery, 1);
				}
	
				parameterQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parameterQuery[0].Direction = ParameterDirection.ReturnValue;				
				// The query path calls FTSP_20003. The edit path below calls FTStatSP_20003.
				v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20003", parameterQuery ,v_connection,v_transaction,ref v_htable);
				}
				catch(Exception ex)
				{
					v_blnSuccess=false;
					v_strRetMsg=ex.Message;
				}       
			}
			else
			{
				// This mirrors the query layout: 15 parameters shifted to indices 1 to 15, with
				// @tradesysreturn in slot 0.
				SqlParameter[] parameterEdit = new SqlParameter[16];
				if (parameter.Length > 0)
				{
					parameter.CopyTo(parameterEdit, 1);
				}
				parameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parameterEdit[0].Direction = ParameterDirection.ReturnValue;				
				try 
				{
				    // The result Hashtable from FTStatSP_20003 replaces the empty one. On an
				    // exception the empty one is kept.
				    v_htable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_20003",parameterEdit,v_connection,v_transaction);
				}	
				catch(Exception e)
				{
					v_blnSuccess=false;
					v_strRetMsg=e.Message;
				}		
			}
			
			CRunReturn v_ret=new CRunReturn(v_blnSuccess, v_strRetMsg,v_dt,v_htable);	
			if(!v_ret.IsSuccess)	
			{
				// The same guard as the 20002 overload: roll back only a supplied transaction that
				// has not already completed.
				if (v_transaction != null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}		
			}		
			return v_ret;
		}
		/// <summary>
        /// 按条件统计发送量
        /// </summary>
		public CRunReturn Run(CPara_stat20004 v_para)
		{
			// This is the same own-transaction wrapper as for 20003, here around the 20004
			// overload.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_ret=Run(v_para,v_connection,v_transaction);
				if(v_ret.IsSuccess)
				{
					// Commit follows success only. Failure has already been rolled back inside the
					// call.
					v_transaction.Commit();
				}
				return v_ret;
			}
		}
		/// <summary>
        /// 按条件统计发送量
        /// </summary>
		public CRunReturn Run(CPara_stat20004 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool b_noself_transaction=false;

			#region "定义局部变量"
			DataTable v_dt=new DataTable();
			Hashtable v_htable=new Hashtable();
			bool v_blnSuccess=true;
			string v_strRetMsg="";
			// There are 15 slots, the same layout as the 20003 overload except that slot 7 is
			// CustFromSrc.
			SqlParameter[] parameter = new SqlParameter[15];
			parameter[0]= new  SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			parameter[0].Direction=v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
		    parameter[0].Value=v_para.OpCodes;	
			parameter[1]= new  SqlParameter("@DateSendF",v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
			parameter[1].Direction=v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
			// Send and receive bounds follow the same empty-or-literal-to-DBNull rule as the other
			// overloads.
			if(v_para.DateSendF.Trim()=="" || v_para.DateSendF.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[1].Value=System.DBNull.Value;
			}
			else
			{
				parameter[1].Value=v_para.DateSendF;
			}
			parameter[2]= new  SqlParameter("@DateSendT",v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
			parameter[2].Direction=v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
			if(v_para.DateSendT.Trim()=="" || v_para.DateSendT.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[2].Value=System.DBNull.Value;
			}
			else
			{
				parameter[2].Value=v_para.DateSendT;
			}
			parameter[3]= new  SqlParameter("@CustTypes",v_para.ParaDescription["CustTypes", ParameterDirection.Input].DataType);
			parameter[3].Direction=v_para.ParaDescription["CustTypes", ParameterDirection.Input].IoType;
		    parameter[3].Value=v_para.CustTypes;	
			parameter[4]= new  SqlParameter("@DateRevF",v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
			parameter[4].Direction=v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
			if(v_para.DateRevF.Trim()=="" || v_para.DateRevF.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[4].Value=System.DBNull.Value;
			}
			else
			{
				parameter[4].Value=v_para.DateRevF;
			}
			parameter[5]= new  SqlParameter("@DateRevT",v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
			parameter[5].Direction=v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
			if(v_para.DateRevT.Trim()=="" || v_para.DateRevT.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameter[5].Value=System.DBNull.Value;
			}
			else
			{
				parameter[5].Value=v_para.DateRevT;
			}
			parameter[6]= new  SqlParameter("@bIncludeGarbge",v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].DataType);
			parameter[6].Direction=v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].IoType;
		    parameter[6].Value=v_para.bIncludeGarbge;	
			// Like the other result slots, this one is declared from the ReturnValue description
			// and given no Value.
			parameter[7]= new  SqlParameter("@CustFromSrc",v_para.ParaDescription["CustFromSrc", ParameterDirection.ReturnValue].DataType);
			parameter[7].Direction=v_para.ParaDescription["CustFromSrc", ParameterDirection.ReturnValue].IoType;
			parameter[8]= new  SqlParameter("@RecNum",v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].DataType);
			parameter[8].Direction=v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].IoType;
			parameter[9]= new  SqlParameter("@SendNum",v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].DataType);
			parameter[9].Direction=v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].IoType;
			parameter[10]= new  SqlParameter("@SumNum",v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].DataType);
			parameter[10].Direction=v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].IoType;
			parameter[11]= new  SqlParameter("@UnReadNum",v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
			parameter[11].Direction=v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
			parameter[12]= new  SqlParameter("@UnReplyNum",v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].DataType);
			parameter[12].Direction=v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].IoType;
			parameter[13]= new  SqlParameter("@ReplyNum",v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].DataType);
			parameter[13].Direction=v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].IoType;
			parameter[14]= new  SqlParameter("@NoReplyNum",v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].DataType);
			parameter[14].Direction=v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].IoType;

			#endregion	
            
		
			if(b_noself_transaction)
			{
				try
				{
				// 16 slots are 15 parameters copied from index 1 plus the return-value slot.
				SqlParameter[] parameterQuery = new SqlParameter[16];
				if (parameter.Length > 0)
				{
					parameter.CopyTo(parameterQuery, 1);
				}
	
				parameterQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parameterQuery[0].Direction = ParameterDirection.ReturnValue;				
				// The query path calls FTSP_20004 and fills v_htable by ref.
				v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20004", parameterQuery ,v_connection,v_transaction,ref v_htable);
				}
				catch(Exception ex)
				{
					v_blnSuccess=false;
					v_strRetMsg=ex.Message;
				}       
			}
			else
			{
				// 16 slots: the built array lands at indices 1 to 15 and @tradesysreturn goes in
				// slot 0.
				SqlParameter[] parameterEdit = new SqlParameter[16];
				if (parameter.Length > 0)
				{
					parameter.CopyTo(parameterEdit, 1);
				}
				parameterEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parameterEdit[0].Direction = ParameterDirection.ReturnValue;				
				try 
				{
				    // The edit path calls FTStatSP_20004 and returns its Hashtable in the result.
				    v_htable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_20004",parameterEdit,v_connection,v_transaction);
				}	
				catch(Exception e)
				{
					v_blnSuccess=false;
					v_strRetMsg=e.Message;
				}		
			}
			
			CRunReturn v_ret=new CRunReturn(v_blnSuccess, v_strRetMsg,v_dt,v_htable);	
			if(!v_ret.IsSuccess)	
			{
				// Roll back the caller's transaction only if it is still attached to a connection.
				if (v_transaction != null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}		
			}		
			return v_ret;
		}
		/// <summary>
        /// 每周发送或接收情况统计
        /// </summary>
		public CRunReturn Run(CPara_stat20005 v_para)
		{
			// This wrapper follows the same pattern for CPara_stat20005: a fresh connection and a
			// new transaction for each call.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
				// The call goes to the three-argument Run overload for CPara_stat20005. The commit
				// below depends only on the IsSuccess flag it reports.
				CRunReturn v_ret=Run(v_para,v_connection,v_transaction);
				if(v_ret.IsSuccess)
				{
					// The commit is skipped on failure. Disposal of the connection at the end of
					// the using block then ends the transaction.
					v_transaction.Commit();
				}
				return v_ret;
			}
		}
	}
}
