/*
 * Runs contract statistics stored procedures and packs each outcome into a CRunReturn. Each
 * three-argument Run overload turns the fields of its parameter object into SqlParameters, taking
 * each parameter's SQL type and direction from the object's ParaDescription. It puts an integer
 * return-value slot in front and executes the procedure through CSqlServerDataEditAcess on the
 * caller's connection and transaction. Exceptions from that call become a failed status rather
 * than propagating, and a failed status rolls the caller's transaction back. The one-argument
 * overloads open their own connection and transaction, delegate to the three-argument overload for
 * the same parameter type, and commit only when the result reports success.
 */
using System;
using EvlaRa.WebAppPlat;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent;

namespace PelteVio.Contract
{
		public partial class CContract
		{
			#region 业务销售合同数量统计.


	    /// <summary>
	    /// Executes FTStatSP_170016 with 15 parameters: seven inputs (CustOpCodes and three pairs
	    /// of date bounds) and eight result entries that carry no value. On failure it rolls
	    /// v_transaction back, but it never commits, so a caller passing its own transaction must
	    /// commit after checking IsSuccess.
	    /// </summary>
	    public CRunReturn Run(CPara_stat170016 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
         
				//设备变量.
			   bool UsingCache=false;
			   // The edit-access path below never assigns this, so in that path the CRunReturn
			   // carries this empty table and the procedure's output arrives only through table.
			   DataTable dataTable=new DataTable();
			   // Replaced by the Hashtable the data layer returns when the call succeeds; if the
			   // call throws, this empty instance is what CRunReturn receives.
			   Hashtable table=new Hashtable();
 			   // Starts true and only the catch blocks clear it; together with tradeStr it forms
 			   // the status given to CRunReturn.
 			   bool tradeResult=true;
 			   string tradeStr="";
 
  
 				
				//输入参数.
				SqlParameter[] paras=new SqlParameter[15];
				// Type and direction both come from ParaDescription, indexed by the name without
				// the @ and by a direction key, so the shape of each SqlParameter follows that
				// description rather than anything written in this method.
				paras[0]=new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType);
				paras[0].Direction=v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
				paras[0].Value=v_para.CustOpCodes;
				paras[1]=new SqlParameter("@dtSignFrom",v_para.ParaDescription["dtSignFrom",ParameterDirection.Input].DataType);
				paras[1].Direction=v_para.ParaDescription["dtSignFrom",ParameterDirection.Input].IoType;
				// Date bounds arrive as strings. A value that is blank after trimming, or that
				// contains the literal tested here anywhere (so the same date with a time part
				// also matches), is sent as DBNull; for example "   " becomes NULL. A null string
				// throws at Trim, before any try block, so it escapes to the caller without the
				// rollback below.
				if(v_para.dtSignFrom.Trim()=="" || (v_para.dtSignFrom.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[1].Value=DBNull.Value;
				}
				else
				{
				// The untrimmed original string is sent. If the described type is a date type,
				// text that does not convert fails during the data-layer call below, where it is
				// caught and turned into a failed result.
				paras[1].Value=v_para.dtSignFrom;
			    }
				paras[2]=new SqlParameter("@dtSignTo",v_para.ParaDescription["dtSignTo",ParameterDirection.Input].DataType);
				paras[2].Direction=v_para.ParaDescription["dtSignTo",ParameterDirection.Input].IoType;
				if(v_para.dtSignTo.Trim()=="" || (v_para.dtSignTo.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[2].Value=DBNull.Value;
				}
				else
				{
				paras[2].Value=v_para.dtSignTo;
			    }
				paras[3]=new SqlParameter("@dtReadyFrom",v_para.ParaDescription["dtReadyFrom",ParameterDirection.Input].DataType);
				paras[3].Direction=v_para.ParaDescription["dtReadyFrom",ParameterDirection.Input].IoType;
				if(v_para.dtReadyFrom.Trim()=="" || (v_para.dtReadyFrom.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[3].Value=DBNull.Value;
				}
				else
				{
				paras[3].Value=v_para.dtReadyFrom;
			    }
				paras[4]=new SqlParameter("@dtReadyTo",v_para.ParaDescription["dtReadyTo",ParameterDirection.Input].DataType);
				paras[4].Direction=v_para.ParaDescription["dtReadyTo",ParameterDirection.Input].IoType;
				if(v_para.dtReadyTo.Trim()=="" || (v_para.dtReadyTo.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[4].Value=DBNull.Value;
				}
				else
				{
				paras[4].Value=v_para.dtReadyTo;
			    }
				paras[5]=new SqlParameter("@dtfFinish",v_para.ParaDescription["dtfFinish",ParameterDirection.Input].DataType);
				paras[5].Direction=v_para.ParaDescription["dtfFinish",ParameterDirection.Input].IoType;
				if(v_para.dtfFinish.Trim()=="" || (v_para.dtfFinish.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[5].Value=DBNull.Value;
				}
				else
				{
				paras[5].Value=v_para.dtfFinish;
			    }
				paras[6]=new SqlParameter("@dttFinish",v_para.ParaDescription["dttFinish",ParameterDirection.Input].DataType);
				paras[6].Direction=v_para.ParaDescription["dttFinish",ParameterDirection.Input].IoType;
				if(v_para.dttFinish.Trim()=="" || (v_para.dttFinish.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[6].Value=DBNull.Value;
				}
				else
				{
				paras[6].Value=v_para.dttFinish;
			    }
				// From here the entries are looked up under the ReturnValue key and no Value is
				// set. They only declare shape, and each one's direction is whatever IoType
				// ParaDescription stores for that name and key.
				paras[7]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType);
				paras[7].Direction=v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;
				paras[8]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
				paras[8].Direction=v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
				paras[9]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
				paras[9].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
				paras[10]=new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType);
				paras[10].Direction=v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].IoType;
				paras[11]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType);
				paras[11].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].IoType;
				paras[12]=new SqlParameter("@ContractNum",v_para.ParaDescription["ContractNum",ParameterDirection.ReturnValue].DataType);
				paras[12].Direction=v_para.ParaDescription["ContractNum",ParameterDirection.ReturnValue].IoType;
				paras[13]=new SqlParameter("@SettledNum",v_para.ParaDescription["SettledNum",ParameterDirection.ReturnValue].DataType);
				paras[13].Direction=v_para.ParaDescription["SettledNum",ParameterDirection.ReturnValue].IoType;
				paras[14]=new SqlParameter("@LeftNum",v_para.ParaDescription["LeftNum",ParameterDirection.ReturnValue].DataType);
				paras[14].Direction=v_para.ParaDescription["LeftNum",ParameterDirection.ReturnValue].IoType;




//调用过程.
SqlParameter[] parasTrans;
// UsingCache is fixed false at the top of the method, so execution takes the else branch that
// calls FTStatSP_170016.
if(UsingCache)
{
 try
 {
   parasTrans=new SqlParameter[16];
   if(paras.Length>0)
   {
   paras.CopyTo(parasTrans,1);
   }
   parasTrans[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
   parasTrans[0].Direction=System.Data.ParameterDirection.ReturnValue;
   //数据库访问
   dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_170016",parasTrans,v_connection,v_transaction,ref table);
 }
 catch(System.Exception ex)
 {
 tradeResult=false;
 tradeStr=ex.Message;
 }
}
else
{
// The data layer gets one more slot than paras: index 0 is the integer return value and paras
// shifts up by one. So paras[0] (@CustOpCodes) lands at parasTrans[1] and paras[14] at
// parasTrans[15]. If parameters are added, this size must grow with them, or CopyTo throws for
// lack of room.
parasTrans=new SqlParameter[16];
if(paras.Length>0)
{
	paras.CopyTo(parasTrans,1);
}

// Fills the slot that CopyTo left empty at index 0. Putting the return value at any other index
// would overwrite a copied parameter.
parasTrans[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
parasTrans[0].Direction=System.Data.ParameterDirection.ReturnValue;

//数据库写入
try
{
// Runs on the caller's connection and transaction, and the returned Hashtable becomes table.
// Nothing is committed here even on success.
table=CSqlServerDataEditAcess.Instance().Run("FTStatSP_170016",parasTrans,v_connection,v_transaction);

}
catch(System.Exception ex)
{
 // Any exception from the call is reduced to a false flag plus its message instead of propagating.
 // Callers therefore have to test IsSuccess, and the rollback that follows is the only cleanup.
 tradeResult=false;
 tradeStr=ex.Message;
}
}


//输出参数.返回值.
CRunReturn ret=new CRunReturn(tradeResult,tradeStr,dataTable,table);

//存储过程执行失败,回滚事务.
if(!ret.IsSuccess)
{
//事务回滚.
if(v_transaction!=null && v_transaction.Connection!=null)
{v_transaction.Rollback();}
}

// A failed run has already rolled v_transaction back by this point, but only if it still had a
// connection. SqlTransaction.Connection is null once a transaction has been committed or rolled
// back, which is what that check guards, so a completed transaction is not rolled back twice.
return ret;
  
           
		}





			#endregion

			#region .


	    /// <summary>
	    /// Executes FTStatSP_170017 with 22 parameters and the same status, rollback and no-commit
	    /// rules as the 170016 overload. Fifteen are inputs: nine plain filters such as OpCode,
	    /// CustID, GoodsCode, StatRange and ExecRange, plus three pairs of date bounds. The other
	    /// seven are value-less result entries.
	    /// </summary>
	    public CRunReturn Run(CPara_stat170017 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
         
				//设备变量.
			   bool UsingCache=false;
			   DataTable dataTable=new DataTable();
			   Hashtable table=new Hashtable();
 			   bool tradeResult=true;
 			   string tradeStr="";
 
  
 				
				//输入参数.
				SqlParameter[] paras=new SqlParameter[22];
				paras[0]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
				paras[0].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
				// Non-date inputs are assigned as they are, with no blank check. An empty string
				// is sent as an empty string rather than DBNull, and a null field is placed in
				// Value as null rather than DBNull.
				paras[0].Value=v_para.OpCode;
				paras[1]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
				paras[1].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
				paras[1].Value=v_para.CustID;
				paras[2]=new SqlParameter("@TradeMode",v_para.ParaDescription["TradeMode",ParameterDirection.Input].DataType);
				paras[2].Direction=v_para.ParaDescription["TradeMode",ParameterDirection.Input].IoType;
				paras[2].Value=v_para.TradeMode;
				paras[3]=new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
				paras[3].Direction=v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
				paras[3].Value=v_para.StartPlace;
				paras[4]=new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
				paras[4].Direction=v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
				paras[4].Value=v_para.EndPlace;
				paras[5]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
				paras[5].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
				paras[5].Value=v_para.GoodsCode;
				paras[6]=new SqlParameter("@SignDateB",v_para.ParaDescription["SignDateB",ParameterDirection.Input].DataType);
				paras[6].Direction=v_para.ParaDescription["SignDateB",ParameterDirection.Input].IoType;
				// Only the six date fields get the blank-or-literal-to-DBNull rule. SignDateB and
				// SignDateE are handled separately, so one bound can be NULL while the other
				// carries a value.
				if(v_para.SignDateB.Trim()=="" || (v_para.SignDateB.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[6].Value=DBNull.Value;
				}
				else
				{
				paras[6].Value=v_para.SignDateB;
			    }
				paras[7]=new SqlParameter("@SignDateE",v_para.ParaDescription["SignDateE",ParameterDirection.Input].DataType);
				paras[7].Direction=v_para.ParaDescription["SignDateE",ParameterDirection.Input].IoType;
				if(v_para.SignDateE.Trim()=="" || (v_para.SignDateE.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[7].Value=DBNull.Value;
				}
				else
				{
				paras[7].Value=v_para.SignDateE;
			    }
				paras[8]=new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
				paras[8].Direction=v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].IoType;
				// MoneyKindID appears twice in this list: here under the Input key with a value,
				// and at index 21 under the ReturnValue key without one. Because the direction is
				// part of the ParaDescription key, the two lookups can return different
				// descriptions.
				paras[8].Value=v_para.MoneyKindID;
				paras[9]=new SqlParameter("@ReadyDateB",v_para.ParaDescription["ReadyDateB",ParameterDirection.Input].DataType);
				paras[9].Direction=v_para.ParaDescription["ReadyDateB",ParameterDirection.Input].IoType;
				if(v_para.ReadyDateB.Trim()=="" || (v_para.ReadyDateB.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[9].Value=DBNull.Value;
				}
				else
				{
				paras[9].Value=v_para.ReadyDateB;
			    }
				paras[10]=new SqlParameter("@ReadyDateE",v_para.ParaDescription["ReadyDateE",ParameterDirection.Input].DataType);
				paras[10].Direction=v_para.ParaDescription["ReadyDateE",ParameterDirection.Input].IoType;
				if(v_para.ReadyDateE.Trim()=="" || (v_para.ReadyDateE.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[10].Value=DBNull.Value;
				}
				else
				{
				paras[10].Value=v_para.ReadyDateE;
			    }
				paras[11]=new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
				paras[11].Direction=v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
				paras[11].Value=v_para.StatRange;
				paras[12]=new SqlParameter("@ExecRange",v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType);
				paras[12].Direction=v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
				paras[12].Value=v_para.ExecRange;
				paras[13]=new SqlParameter("@dtfFinish",v_para.ParaDescription["dtfFinish",ParameterDirection.Input].DataType);
				paras[13].Direction=v_para.ParaDescription["dtfFinish",ParameterDirection.Input].IoType;
				if(v_para.dtfFinish.Trim()=="" || (v_para.dtfFinish.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[13].Value=DBNull.Value;
				}
				else
				{
				paras[13].Value=v_para.dtfFinish;
			    }
				paras[14]=new SqlParameter("@dttFinish",v_para.ParaDescription["dttFinish",ParameterDirection.Input].DataType);
				paras[14].Direction=v_para.ParaDescription["dttFinish",ParameterDirection.Input].IoType;
				if(v_para.dttFinish.Trim()=="" || (v_para.dttFinish.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[14].Value=DBNull.Value;
				}
				else
				{
				paras[14].Value=v_para.dttFinish;
			    }
				// Indexes 15 to 21 are result-side descriptions only. Like the 170016 result
				// entries, they get a type and direction but no value.
				paras[15]=new SqlParameter("@CustFromSrc",v_para.ParaDescription["CustFromSrc",ParameterDirection.ReturnValue].DataType);
				paras[15].Direction=v_para.ParaDescription["CustFromSrc",ParameterDirection.ReturnValue].IoType;
				paras[16]=new SqlParameter("@ContractNum",v_para.ParaDescription["ContractNum",ParameterDirection.ReturnValue].DataType);
				paras[16].Direction=v_para.ParaDescription["ContractNum",ParameterDirection.ReturnValue].IoType;
				paras[17]=new SqlParameter("@FCTotalPrice",v_para.ParaDescription["FCTotalPrice",ParameterDirection.ReturnValue].DataType);
				paras[17].Direction=v_para.ParaDescription["FCTotalPrice",ParameterDirection.ReturnValue].IoType;
				paras[18]=new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice",ParameterDirection.ReturnValue].DataType);
				paras[18].Direction=v_para.ParaDescription["TotalPrice",ParameterDirection.ReturnValue].IoType;
				paras[19]=new SqlParameter("@FTotalPrice",v_para.ParaDescription["FTotalPrice",ParameterDirection.ReturnValue].DataType);
				paras[19].Direction=v_para.ParaDescription["FTotalPrice",ParameterDirection.ReturnValue].IoType;
				paras[20]=new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);
				paras[20].Direction=v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
				paras[21]=new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType);
				paras[21].Direction=v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;




//调用过程.
SqlParameter[] parasTrans;
if(UsingCache)
{
 try
 {
   parasTrans=new SqlParameter[23];
   if(paras.Length>0)
   {
   paras.CopyTo(parasTrans,1);
   }
   parasTrans[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
   parasTrans[0].Direction=System.Data.ParameterDirection.ReturnValue;
   //数据库访问
   dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_170017",parasTrans,v_connection,v_transaction,ref table);
 }
 catch(System.Exception ex)
 {
 tradeResult=false;
 tradeStr=ex.Message;
 }
}
else
{
// 22 parameters plus the return slot gives 23: @tradesysreturn sits at 0, @OpCode at 1, and the
// result-side @MoneyKindID at 22.
parasTrans=new SqlParameter[23];
if(paras.Length>0)
{
	paras.CopyTo(parasTrans,1);
}

parasTrans[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
parasTrans[0].Direction=System.Data.ParameterDirection.ReturnValue;

//数据库写入
try
{
// The same edit-access call as in the 170016 overload, now naming FTStatSP_170017. Its Hashtable
// is what callers read the statistics from, since dataTable stays empty.
table=CSqlServerDataEditAcess.Instance().Run("FTStatSP_170017",parasTrans,v_connection,v_transaction);

}
catch(System.Exception ex)
{
 // Captures the message for CRunReturn. The rollback decision below depends on this flag through
 // ret.IsSuccess.
 tradeResult=false;
 tradeStr=ex.Message;
}
}


//输出参数.返回值.
CRunReturn ret=new CRunReturn(tradeResult,tradeStr,dataTable,table);

//存储过程执行失败,回滚事务.
if(!ret.IsSuccess)
{
//事务回滚.
if(v_transaction!=null && v_transaction.Connection!=null)
{v_transaction.Rollback();}
}

// Returned without committing. The one-argument overload below is the one that commits when it
// owns the transaction.
return ret;
  
           
		}




		/// <summary>
		/// A self-contained entry point for CPara_stat170017. It builds a fresh connection from
		/// CEnvironment's current connection string and opens a transaction that covers only this
		/// one procedure call. Exceptions from Open or BeginTransaction are not caught and reach
		/// the caller.
		/// </summary>
		public CRunReturn Run(CPara_stat170017 v_para)
		{
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			  // Open has to come before BeginTransaction, which throws on a closed connection.
			  connection.Open();
			  SqlTransaction transaction=connection.BeginTransaction();
   			  CRunReturn ret=Run(v_para,connection,transaction);
			  // Commits only on success, with no explicit rollback on failure. The inner overload
			  // has already rolled back in that case, and an uncommitted transaction does not
			  // outlive disposal of its connection when the using block exits after the return.
			  if(ret.IsSuccess)
			  {transaction.Commit();}
			  return ret;
        	}
		}





			#endregion

			#region .


	    public CRunReturn Run(CPara_stat170018 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
         
				//设备变量.
			   bool UsingCache=false;
			   // As in the other overloads, this path leaves the table empty and the procedure's
			   // output arrives in table.
			   DataTable dataTable=new DataTable();
			   Hashtable table=new Hashtable();
 			   bool tradeResult=true;
 			   string tradeStr="";
 
  
 				
				//输入参数.
				SqlParameter[] paras=new SqlParameter[13];
				paras[0]=new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType);
				paras[0].Direction=v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
				paras[0].Value=v_para.CustOpCodes;
				paras[1]=new SqlParameter("@dtSignFrom",v_para.ParaDescription["dtSignFrom",ParameterDirection.Input].DataType);
				paras[1].Direction=v_para.ParaDescription["dtSignFrom",ParameterDirection.Input].IoType;
				// This follows the same DBNull rule as the other date bounds. A null field again
				// throws at Trim, before the try block.
				if(v_para.dtSignFrom.Trim()=="" || (v_para.dtSignFrom.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[1].Value=DBNull.Value;
				}
				else
				{
				paras[1].Value=v_para.dtSignFrom;
			    }
				paras[2]=new SqlParameter("@dtSignTo",v_para.ParaDescription["dtSignTo",ParameterDirection.Input].DataType);
				paras[2].Direction=v_para.ParaDescription["dtSignTo",ParameterDirection.Input].IoType;
				if(v_para.dtSignTo.Trim()=="" || (v_para.dtSignTo.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[2].Value=DBNull.Value;
				}
				else
				{
				paras[2].Value=v_para.dtSignTo;
			    }
				paras[3]=new SqlParameter("@dtReadyFrom",v_para.ParaDescription["dtReadyFrom",ParameterDirection.Input].DataType);
				paras[3].Direction=v_para.ParaDescription["dtReadyFrom",ParameterDirection.Input].IoType;
				if(v_para.dtReadyFrom.Trim()=="" || (v_para.dtReadyFrom.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[3].Value=DBNull.Value;
				}
				else
				{
				paras[3].Value=v_para.dtReadyFrom;
			    }
				paras[4]=new SqlParameter("@dtReadyTo",v_para.ParaDescription["dtReadyTo",ParameterDirection.Input].DataType);
				paras[4].Direction=v_para.ParaDescription["dtReadyTo",ParameterDirection.Input].IoType;
				if(v_para.dtReadyTo.Trim()=="" || (v_para.dtReadyTo.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[4].Value=DBNull.Value;
				}
				else
				{
				paras[4].Value=v_para.dtReadyTo;
			    }
				paras[5]=new SqlParameter("@dtfFinish",v_para.ParaDescription["dtfFinish",ParameterDirection.Input].DataType);
				paras[5].Direction=v_para.ParaDescription["dtfFinish",ParameterDirection.Input].IoType;
				if(v_para.dtfFinish.Trim()=="" || (v_para.dtfFinish.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[5].Value=DBNull.Value;
				}
				else
				{
				paras[5].Value=v_para.dtfFinish;
			    }
				paras[6]=new SqlParameter("@dttFinish",v_para.ParaDescription["dttFinish",ParameterDirection.Input].DataType);
				paras[6].Direction=v_para.ParaDescription["dttFinish",ParameterDirection.Input].IoType;
				if(v_para.dttFinish.Trim()=="" || (v_para.dttFinish.Trim().IndexOf("1900-01-01")!=-1) )
				{
					paras[6].Value=DBNull.Value;
				}
				else
				{
				paras[6].Value=v_para.dttFinish;
			    }
				// Result entries start at index 7, immediately after the seven inputs, and get no
				// value.
				paras[7]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
				paras[7].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
				paras[8]=new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType);
				paras[8].Direction=v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].IoType;
				paras[9]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType);
				paras[9].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].IoType;
				paras[10]=new SqlParameter("@ContractNum",v_para.ParaDescription["ContractNum",ParameterDirection.ReturnValue].DataType);
				paras[10].Direction=v_para.ParaDescription["ContractNum",ParameterDirection.ReturnValue].IoType;
				paras[11]=new SqlParameter("@SettledNum",v_para.ParaDescription["SettledNum",ParameterDirection.ReturnValue].DataType);
				paras[11].Direction=v_para.ParaDescription["SettledNum",ParameterDirection.ReturnValue].IoType;
				paras[12]=new SqlParameter("@LeftNum",v_para.ParaDescription["LeftNum",ParameterDirection.ReturnValue].DataType);
				paras[12].Direction=v_para.ParaDescription["LeftNum",ParameterDirection.ReturnValue].IoType;




//调用过程.
SqlParameter[] parasTrans;
if(UsingCache)
{
 try
 {
   parasTrans=new SqlParameter[14];
   if(paras.Length>0)
   {
   paras.CopyTo(parasTrans,1);
   }
   parasTrans[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
   parasTrans[0].Direction=System.Data.ParameterDirection.ReturnValue;
   //数据库访问
   dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_170018",parasTrans,v_connection,v_transaction,ref table);
 }
 catch(System.Exception ex)
 {
 tradeResult=false;
 tradeStr=ex.Message;
 }
}
else
{
// 13 parameters plus the return slot gives 14: @CustOpCodes at 1 and @LeftNum at 13.
parasTrans=new SqlParameter[14];
if(paras.Length>0)
{
	paras.CopyTo(parasTrans,1);
}

parasTrans[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
parasTrans[0].Direction=System.Data.ParameterDirection.ReturnValue;

//数据库写入
try
{
// Calls FTStatSP_170018 on the caller's connection and transaction, and the returned Hashtable
// becomes table.
table=CSqlServerDataEditAcess.Instance().Run("FTStatSP_170018",parasTrans,v_connection,v_transaction);

}
catch(System.Exception ex)
{
 // Failure is recorded here rather than thrown, and it triggers the rollback below.
 tradeResult=false;
 tradeStr=ex.Message;
}
}


//输出参数.返回值.
CRunReturn ret=new CRunReturn(tradeResult,tradeStr,dataTable,table);

//存储过程执行失败,回滚事务.
if(!ret.IsSuccess)
{
//事务回滚.
if(v_transaction!=null && v_transaction.Connection!=null)
{v_transaction.Rollback();}
}

// Returns without committing, the same contract as the other three-argument overloads.
return ret;
  
           
		}




		/// <summary>
		/// Follows the same open, begin, delegate and commit-on-success sequence as the 170017
		/// entry point, for CPara_stat170018, with its own connection and transaction per call.
		/// </summary>
		public CRunReturn Run(CPara_stat170018 v_para)
		{
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			  connection.Open();
			  SqlTransaction transaction=connection.BeginTransaction();
   			  CRunReturn ret=Run(v_para,connection,transaction);
			  if(ret.IsSuccess)
			  {transaction.Commit();}
			  return ret;
        	}
		}





			#endregion

			#region 业务销售合同数量统计.



		/// <summary>
		/// Wrapper for CPara_stat170019 that follows the same sequence. It delegates to the
		/// three-argument Run overload taking that type, and commits only when the returned result
		/// reports success.
		/// </summary>
		public CRunReturn Run(CPara_stat170019 v_para)
		{
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			  connection.Open();
			  // The transaction object is not disposed directly. It ends through the commit below,
			  // through a rollback inside the delegated call, or when the connection is disposed.
			  SqlTransaction transaction=connection.BeginTransaction();
   			  CRunReturn ret=Run(v_para,connection,transaction);
			  if(ret.IsSuccess)
			  {transaction.Commit();}
			  // Returning from inside the using block still disposes the connection, so callers
			  // receive ret after the connection has closed.
			  return ret;
        	}
		}





			#endregion
		}
}
