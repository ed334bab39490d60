/*
 * Runs four statistics queries as SQL Server stored procedure calls, through Run overloads for the
 * parameter classes CPara_stat210110 to CPara_stat210113. Each three-argument Run builds an
 * SqlParameter array from the parameter object. The types and directions come from its
 * ParaDescription, and blank or 1900-01-01 date strings become DBNull. It then puts an integer
 * return-value slot in front and passes the array to a data access singleton on the caller's
 * connection and transaction. An exception is caught and becomes a CRunReturn with IsSuccess
 * false, and the still-live transaction is rolled back. The one-argument overloads open their own
 * connection and transaction, call the three-argument form and commit only on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Stock
{
    public partial class CStock  //用来开发方法，将一些参数函数用SP来实现
    {
        ////系统编码:210110 CPara_stat210110合同及付款情况查询 类
        public CRunReturn Run(CPara_stat210110 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// bIsRunSelect is set to false and never changed here, so the edit-access branch below
			// is the one that runs. Because of that, dt stays the empty DataTable created on the
			// next line.
			bool bIsRunSelect=false;
			DataTable dt=new DataTable();
			// The edit-access call returns a Hashtable that replaces this empty one. That happens
			// only if the call completes without throwing.
			Hashtable myht=new Hashtable();
			// b and info start as success with no message. Only a caught exception changes them,
			// and they become the IsSuccess flag and message of the returned CRunReturn.
			bool b=true;
			string info="";

			// Thirty slots. Indices 0 to 8 are inputs that get values. Indices 9 to 29 are
			// declared from ReturnValue-keyed descriptions and get no Value. Each index moves up
			// by one when the return slot is put in front.
			SqlParameter[] aparams=new SqlParameter[30];
			// Each parameter takes its SqlDbType from the ParaDescription entry looked up by name
			// together with ParameterDirection.Input. Its Direction comes from that same entry's
			// IoType, so types and directions are changed in the description, not in this method.
			aparams[0]=new SqlParameter("@StockNos",v_para.ParaDescription["StockNos",ParameterDirection.Input].DataType);
			aparams[0].Direction=v_para.ParaDescription["StockNos",ParameterDirection.Input].IoType;
			aparams[0].Value=v_para.StockNos;

			aparams[1]=new SqlParameter("@SignDateB",v_para.ParaDescription["SignDateB",ParameterDirection.Input].DataType);
			aparams[1].Direction=v_para.ParaDescription["SignDateB",ParameterDirection.Input].IoType;
			// A date string counts as empty when it trims to nothing or contains 1900-01-01
			// anywhere. For example, "  " or a 1900-01-01 value with a time part both send DBNull,
			// while any other non-blank text is sent as the raw string. A null SignDateB throws at
			// Trim, outside any try block, so that exception leaves Run.
			if(v_para.SignDateB.Trim()==""||v_para.SignDateB.Trim().IndexOf("1900-01-01")!=-1)
			{
				// DBNull is used rather than null so the parameter is sent as SQL NULL instead of
				// being treated as not supplied.
				aparams[1].Value=System.DBNull.Value;
			}
			else
			{
				aparams[1].Value=v_para.SignDateB;
			}

			aparams[2]=new SqlParameter("@SignDateE",v_para.ParaDescription["SignDateE",ParameterDirection.Input].DataType);
			aparams[2].Direction=v_para.ParaDescription["SignDateE",ParameterDirection.Input].IoType;
			// The end bound follows the same blank-or-1900-01-01 rule, so either end of the
			// sign-date range can be left open on its own.
			if(v_para.SignDateE.Trim()==""||v_para.SignDateE.Trim().IndexOf("1900-01-01")!=-1)
			{
				aparams[2].Value=System.DBNull.Value;
			}
			else
			{
				aparams[2].Value=v_para.SignDateE;
			}

			aparams[3]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			aparams[3].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			aparams[3].Value=v_para.CustID;

			// The delivery-date bounds use the same DBNull mapping as the sign-date bounds.
			aparams[4]=new SqlParameter("@dtfDeliver",v_para.ParaDescription["dtfDeliver",ParameterDirection.Input].DataType);
			aparams[4].Direction=v_para.ParaDescription["dtfDeliver",ParameterDirection.Input].IoType;
			if(v_para.dtfDeliver.Trim()==""||v_para.dtfDeliver.Trim().IndexOf("1900-01-01")!=-1)
			{
				aparams[4].Value=System.DBNull.Value;
			}
			else
			{
				aparams[4].Value=v_para.dtfDeliver;
			}

			aparams[5]=new SqlParameter("@dttDeliver",v_para.ParaDescription["dttDeliver",ParameterDirection.Input].DataType);
			aparams[5].Direction=v_para.ParaDescription["dttDeliver",ParameterDirection.Input].IoType;
			if(v_para.dttDeliver.Trim()==""||v_para.dttDeliver.Trim().IndexOf("1900-01-01")!=-1)
			{
				aparams[5].Value=System.DBNull.Value;
			}
			else
			{
				aparams[5].Value=v_para.dttDeliver;
			}

			// Code lists, the goods code and BisOver are assigned as given, with no trimming and
			// no DBNull mapping. An empty string therefore reaches the procedure as an empty
			// string.
			aparams[6]=new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType);
			aparams[6].Direction=v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
			aparams[6].Value=v_para.CustOpCodes;

			aparams[7]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			aparams[7].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			aparams[7].Value=v_para.GoodsCode;

			aparams[8]=new SqlParameter("@BisOver",v_para.ParaDescription["BisOver",ParameterDirection.Input].DataType);
			aparams[8].Direction=v_para.ParaDescription["BisOver",ParameterDirection.Input].IoType;
			aparams[8].Value=v_para.BisOver;

			// From here on, each lookup uses ParameterDirection.ReturnValue and no Value is set.
			// Only the type and direction are filled in.
			aparams[9]=new SqlParameter("@StockProductID",v_para.ParaDescription["StockProductID",ParameterDirection.ReturnValue].DataType);
			aparams[9].Direction=v_para.ParaDescription["StockProductID",ParameterDirection.ReturnValue].IoType;
			
			aparams[10]=new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.ReturnValue].DataType);
			aparams[10].Direction=v_para.ParaDescription["StockNo",ParameterDirection.ReturnValue].IoType;
			
			aparams[11]=new SqlParameter("@SignDate",v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].DataType);
			aparams[11].Direction=v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].IoType;
			
			aparams[12]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
			aparams[12].Direction=v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
			
			// This second @GoodsCode reads its description with the ReturnValue key. Its type and
			// direction therefore come from a different lookup than the input at index 7.
			aparams[13]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
			aparams[13].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
			
			aparams[14]=new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);
			aparams[14].Direction=v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			
			aparams[15]=new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.ReturnValue].DataType);
			aparams[15].Direction=v_para.ParaDescription["ContractNo",ParameterDirection.ReturnValue].IoType;
			
			aparams[16]=new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].DataType);
			aparams[16].Direction=v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].IoType;
			
			aparams[17]=new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice",ParameterDirection.ReturnValue].DataType);
			aparams[17].Direction=v_para.ParaDescription["TotalPrice",ParameterDirection.ReturnValue].IoType;
			
			aparams[18]=new SqlParameter("@ProInNum",v_para.ParaDescription["ProInNum",ParameterDirection.ReturnValue].DataType);
			aparams[18].Direction=v_para.ParaDescription["ProInNum",ParameterDirection.ReturnValue].IoType;
			
			aparams[19]=new SqlParameter("@ProInMoney",v_para.ParaDescription["ProInMoney",ParameterDirection.ReturnValue].DataType);
			aparams[19].Direction=v_para.ParaDescription["ProInMoney",ParameterDirection.ReturnValue].IoType;
			
			aparams[20]=new SqlParameter("@ProOutNum",v_para.ParaDescription["ProOutNum",ParameterDirection.ReturnValue].DataType);
			aparams[20].Direction=v_para.ParaDescription["ProOutNum",ParameterDirection.ReturnValue].IoType;
			
			aparams[21]=new SqlParameter("@ProOutMoney",v_para.ParaDescription["ProOutMoney",ParameterDirection.ReturnValue].DataType);
			aparams[21].Direction=v_para.ParaDescription["ProOutMoney",ParameterDirection.ReturnValue].IoType;
			
			aparams[22]=new SqlParameter("@OwnNum",v_para.ParaDescription["OwnNum",ParameterDirection.ReturnValue].DataType);
			aparams[22].Direction=v_para.ParaDescription["OwnNum",ParameterDirection.ReturnValue].IoType;
			
			aparams[23]=new SqlParameter("@OwnMoney",v_para.ParaDescription["OwnMoney",ParameterDirection.ReturnValue].DataType);
			aparams[23].Direction=v_para.ParaDescription["OwnMoney",ParameterDirection.ReturnValue].IoType;
			
			aparams[24]=new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType);
			aparams[24].Direction=v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].IoType;
			
			aparams[25]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType);
			aparams[25].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].IoType;
			
			aparams[26]=new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.ReturnValue].DataType);
			aparams[26].Direction=v_para.ParaDescription["GoodsEName",ParameterDirection.ReturnValue].IoType;
			
			aparams[27]=new SqlParameter("@BIsOver",v_para.ParaDescription["BIsOver",ParameterDirection.ReturnValue].DataType);
			aparams[27].Direction=v_para.ParaDescription["BIsOver",ParameterDirection.ReturnValue].IoType;
			
			aparams[28]=new SqlParameter("@UnitPrice",v_para.ParaDescription["UnitPrice",ParameterDirection.ReturnValue].DataType);
			aparams[28].Direction=v_para.ParaDescription["UnitPrice",ParameterDirection.ReturnValue].IoType;

			aparams[29]=new SqlParameter("@DeliverDate",v_para.ParaDescription["DeliverDate",ParameterDirection.ReturnValue].DataType);
			aparams[29].Direction=v_para.ParaDescription["DeliverDate",ParameterDirection.ReturnValue].IoType;
			
			// Query path: runs FTSP_210110 through the query-access singleton to fill dt. With
			// bIsRunSelect false, it is not reached.
			if(bIsRunSelect)
			{
				try
				{
					// The same shift-by-one layout as the edit path below: the 30 inputs go to
					// indices 1 to 30 and slot 0 holds the return value.
					SqlParameter[] aparamsWithReturn=new SqlParameter[31];
					if(aparams.Length>0)
					{
						aparams.CopyTo(aparamsWithReturn,1);
					}
					aparamsWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					aparamsWithReturn[0].Direction=ParameterDirection.ReturnValue;

					// The query call returns the result table and fills myht through its ref
					// argument.
					dt=CSqlServerDataQueryAcess.Instance().Run("FTSP_210110",aparamsWithReturn,v_connection,v_transaction,ref myht);
				}
				catch(Exception exp)
				{
					b=false;
					info=exp.Message;
				}
			}
			else
			{
				// CopyTo at offset 1 moves every parameter up one index, so 30 entries fill slots
				// 1 to 30 of the 31-slot array exactly. Slot 0 is left for the integer
				// @tradesysreturn return value.
				SqlParameter[] aparamsWithReturn=new SqlParameter[31];
				if(aparams.Length>0)
				{
					aparams.CopyTo(aparamsWithReturn,1);
				}
				aparamsWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				aparamsWithReturn[0].Direction=ParameterDirection.ReturnValue;

				// Runs FTStatSP_210110 on the caller's connection and transaction, and its
				// Hashtable result replaces myht. Any exception is caught here, so the method
				// returns a failure result instead of throwing.
				try
				{
					//提交数据库操作:FTStatSP_210110			
					myht=CSqlServerDataEditAcess.Instance().Run("FTStatSP_210110",aparamsWithReturn,v_connection,v_transaction);
				}
				catch(Exception exp)
				{
					b=false;
					info=exp.Message;
				}
			}
            // On this path dt is still empty, so callers read results from the Hashtable carried
            // in the CRunReturn.
            CRunReturn cRunReturn = new CRunReturn(b,info,dt,myht);
            // Rollback runs only on failure and only while the transaction is still usable.
            // SqlTransaction.Connection becomes null once it has been committed or rolled back,
            // which keeps a second rollback from throwing. On success nothing is committed here;
            // that is left to whoever owns the transaction.
            if(!cRunReturn.IsSuccess && v_transaction != null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }

			return cRunReturn;
        }
        ////系统编码:210111 CPara_stat210111款项跟踪查询 类
		public CRunReturn Run(CPara_stat210111 v_para)
		{
			// Opens its own connection from the current environment's connection string and starts
			// a transaction on it. It runs the three-argument overload inside that transaction and
			// commits only if the result reports success.
			using(System.Data.SqlClient.SqlConnection myconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				myconnection.Open();
				////启动事务
				SqlTransaction mysqltransaction=myconnection.BeginTransaction();
				CRunReturn myrr=this.Run(v_para,myconnection,mysqltransaction);
				// On failure, the inner Run has already rolled back if the transaction was still
				// live. Disposing the connection at the end of the using block ends any
				// transaction left open, so nothing uncommitted persists. An exception from Open
				// or BeginTransaction is not caught and reaches the caller.
				if(myrr.IsSuccess)
				{
					mysqltransaction.Commit();
				}
				// Returning inside the using block still disposes the connection before the caller
				// gets the result.
				return myrr;
			}
		}

		public CRunReturn Run(CPara_stat210111 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// The same always-false flag as in the other overloads, so this method also takes the
			// edit path and returns an empty dt.
			bool bIsRunSelect=false;
			DataTable dt=new DataTable();
			Hashtable myht=new Hashtable();
			bool b=true;
			string info="";

			// Fourteen slots. Indices 0 to 4 are inputs: the code list, names and sign-date range.
			// Indices 5 to 13 are ReturnValue-keyed declarations with no value.
			SqlParameter[] aparams=new SqlParameter[14];
			aparams[0]=new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType);
			aparams[0].Direction=v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
			aparams[0].Value=v_para.CustOpCodes;
			
			aparams[1]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			aparams[1].Direction=v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			aparams[1].Value=v_para.CustName;
			
			aparams[2]=new SqlParameter("@GoodsName",v_para.ParaDescription["GoodsName",ParameterDirection.Input].DataType);
			aparams[2].Direction=v_para.ParaDescription["GoodsName",ParameterDirection.Input].IoType;
			aparams[2].Value=v_para.GoodsName;

			aparams[3]=new SqlParameter("@dtSignFrom",v_para.ParaDescription["dtSignFrom",ParameterDirection.Input].DataType);
			aparams[3].Direction=v_para.ParaDescription["dtSignFrom",ParameterDirection.Input].IoType;
			// Sign-date bounds use the shared rule: a string that is blank after trimming, or that
			// contains 1900-01-01, becomes DBNull.
			if(v_para.dtSignFrom.Trim()==""||v_para.dtSignFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
				aparams[3].Value=System.DBNull.Value;
			}
			else
			{
				aparams[3].Value=v_para.dtSignFrom;
			}
			
			aparams[4]=new SqlParameter("@dtSignTo",v_para.ParaDescription["dtSignTo",ParameterDirection.Input].DataType);
			aparams[4].Direction=v_para.ParaDescription["dtSignTo",ParameterDirection.Input].IoType;
			if(v_para.dtSignTo.Trim()==""||v_para.dtSignTo.Trim().IndexOf("1900-01-01")!=-1)
			{
				aparams[4].Value=System.DBNull.Value;
			}
			else
			{
				aparams[4].Value=v_para.dtSignTo;
			}
			
			aparams[5]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType);
			aparams[5].Direction=v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;
			
			// @CustName is declared again here from its ReturnValue description, alongside the
			// input of the same name at index 1.
			aparams[6]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
			aparams[6].Direction=v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
			
			aparams[7]=new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
			aparams[7].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
			
			aparams[8]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
			aparams[8].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
			
			aparams[9]=new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType);
			aparams[9].Direction=v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].IoType;
			
			aparams[10]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType);
			aparams[10].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].IoType;
			
			aparams[11]=new SqlParameter("@StockNum",v_para.ParaDescription["StockNum",ParameterDirection.ReturnValue].DataType);
			aparams[11].Direction=v_para.ParaDescription["StockNum",ParameterDirection.ReturnValue].IoType;
			
			aparams[12]=new SqlParameter("@SettleNum",v_para.ParaDescription["SettleNum",ParameterDirection.ReturnValue].DataType);
			aparams[12].Direction=v_para.ParaDescription["SettleNum",ParameterDirection.ReturnValue].IoType;

			aparams[13]=new SqlParameter("@LeftNum",v_para.ParaDescription["LeftNum",ParameterDirection.ReturnValue].DataType);
			aparams[13].Direction=v_para.ParaDescription["LeftNum",ParameterDirection.ReturnValue].IoType;
			
			if(bIsRunSelect)
			{
				try
				{
					SqlParameter[] aparamsWithReturn=new SqlParameter[15];
					if(aparams.Length>0)
					{
						aparams.CopyTo(aparamsWithReturn,1);
					}
					aparamsWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					aparamsWithReturn[0].Direction=ParameterDirection.ReturnValue;

					dt=CSqlServerDataQueryAcess.Instance().Run("FTSP_210111",aparamsWithReturn,v_connection,v_transaction,ref myht);
				}
				catch(Exception exp)
				{
					b=false;
					info=exp.Message;
				}
			}
			else
			{
				// The 14 parameters shifted by one fill indices 1 to 14 of the 15-slot array,
				// leaving index 0 for @tradesysreturn.
				SqlParameter[] aparamsWithReturn=new SqlParameter[15];
				if(aparams.Length>0)
				{
					aparams.CopyTo(aparamsWithReturn,1);
				}
				aparamsWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				aparamsWithReturn[0].Direction=ParameterDirection.ReturnValue;

				// Runs FTStatSP_210111 with the caller's connection and transaction. A thrown
				// exception sets b to false and puts its message in info.
				try
				{
					//提交数据库操作:FTStatSP_210111			
					myht=CSqlServerDataEditAcess.Instance().Run("FTStatSP_210111",aparamsWithReturn,v_connection,v_transaction);
				}
				catch(Exception exp)
				{
					b=false;
					info=exp.Message;
				}
			}
            CRunReturn cRunReturn = new CRunReturn(b,info,dt,myht);
			// The same guarded rollback as above: a transaction that has already completed has a
			// null Connection and is skipped.
			if(!cRunReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}

			return cRunReturn;
		}
        ////系统编码:210112 CPara_stat210112客户签单统计 类
		public CRunReturn Run(CPara_stat210112 v_para)
		{
			// Follows the same lifecycle as the 210111 wrapper. It uses its own connection and
			// transaction, commits only on success and disposes the connection either way.
			using(System.Data.SqlClient.SqlConnection myconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				myconnection.Open();
				////启动事务
				SqlTransaction mysqltransaction=myconnection.BeginTransaction();
				CRunReturn myrr=this.Run(v_para,myconnection,mysqltransaction);
				if(myrr.IsSuccess)
				{
					mysqltransaction.Commit();
				}
				return myrr;
			}
		}

		public CRunReturn Run(CPara_stat210112 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Always false here too, so FTStatSP_210112 runs through edit access and dt stays
			// empty.
			bool bIsRunSelect=false;
			DataTable dt=new DataTable();
			Hashtable myht=new Hashtable();
			bool b=true;
			string info="";

			// Seventeen slots. Six inputs sit at 0 to 5: customer name, sign range, code list and
			// delivery range. Eleven ReturnValue-keyed declarations follow at 6 to 16.
			SqlParameter[] aparams=new SqlParameter[17];
			aparams[0]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			aparams[0].Direction=v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			aparams[0].Value=v_para.CustName;
			
			aparams[1]=new SqlParameter("@dtfSign",v_para.ParaDescription["dtfSign",ParameterDirection.Input].DataType);
			aparams[1].Direction=v_para.ParaDescription["dtfSign",ParameterDirection.Input].IoType;
			// Both the sign and delivery bounds map blank or 1900-01-01 strings to DBNull, so any
			// of the four bounds can be left open.
			if(v_para.dtfSign.Trim()==""||v_para.dtfSign.Trim().IndexOf("1900-01-01")!=-1)
			{
				aparams[1].Value=System.DBNull.Value;
			}
			else
			{
				aparams[1].Value=v_para.dtfSign;
			}
			
			aparams[2]=new SqlParameter("@dttSign",v_para.ParaDescription["dttSign",ParameterDirection.Input].DataType);
			aparams[2].Direction=v_para.ParaDescription["dttSign",ParameterDirection.Input].IoType;
			if(v_para.dttSign.Trim()==""||v_para.dttSign.Trim().IndexOf("1900-01-01")!=-1)
			{
				aparams[2].Value=System.DBNull.Value;
			}
			else
			{
				aparams[2].Value=v_para.dttSign;
			}
			
			aparams[3]=new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType);
			aparams[3].Direction=v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
			aparams[3].Value=v_para.CustOpCodes;
			
			aparams[4]=new SqlParameter("@dtfDeliver",v_para.ParaDescription["dtfDeliver",ParameterDirection.Input].DataType);
			aparams[4].Direction=v_para.ParaDescription["dtfDeliver",ParameterDirection.Input].IoType;
			if(v_para.dtfDeliver.Trim()==""||v_para.dtfDeliver.Trim().IndexOf("1900-01-01")!=-1)
			{
				aparams[4].Value=System.DBNull.Value;
			}
			else
			{
				aparams[4].Value=v_para.dtfDeliver;
			}
			
			aparams[5]=new SqlParameter("@dttDeliver",v_para.ParaDescription["dttDeliver",ParameterDirection.Input].DataType);
			aparams[5].Direction=v_para.ParaDescription["dttDeliver",ParameterDirection.Input].IoType;
			if(v_para.dttDeliver.Trim()==""||v_para.dttDeliver.Trim().IndexOf("1900-01-01")!=-1)
			{
				aparams[5].Value=System.DBNull.Value;
			}
			else
			{
				aparams[5].Value=v_para.dttDeliver;
			}
			
			// ReturnValue declarations start at index 6. @CustName appears again at index 15 with
			// its own description lookup.
			aparams[6]=new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.ReturnValue].DataType);
			aparams[6].Direction=v_para.ParaDescription["StockNo",ParameterDirection.ReturnValue].IoType;
			
			aparams[7]=new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
			aparams[7].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
			
			aparams[8]=new SqlParameter("@SignDate",v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].DataType);
			aparams[8].Direction=v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].IoType;
			
			aparams[9]=new SqlParameter("@DeliverDate",v_para.ParaDescription["DeliverDate",ParameterDirection.ReturnValue].DataType);
			aparams[9].Direction=v_para.ParaDescription["DeliverDate",ParameterDirection.ReturnValue].IoType;
			
			aparams[10]=new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice",ParameterDirection.ReturnValue].DataType);
			aparams[10].Direction=v_para.ParaDescription["TotalPrice",ParameterDirection.ReturnValue].IoType;
			
			aparams[11]=new SqlParameter("@EarnestMoney",v_para.ParaDescription["EarnestMoney",ParameterDirection.ReturnValue].DataType);
			aparams[11].Direction=v_para.ParaDescription["EarnestMoney",ParameterDirection.ReturnValue].IoType;
			
			aparams[12]=new SqlParameter("@HaveEarnestMoney",v_para.ParaDescription["HaveEarnestMoney",ParameterDirection.ReturnValue].DataType);
			aparams[12].Direction=v_para.ParaDescription["HaveEarnestMoney",ParameterDirection.ReturnValue].IoType;
			
			aparams[13]=new SqlParameter("@NoEarnestMoney",v_para.ParaDescription["NoEarnestMoney",ParameterDirection.ReturnValue].DataType);
			aparams[13].Direction=v_para.ParaDescription["NoEarnestMoney",ParameterDirection.ReturnValue].IoType;
			
			aparams[14]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType);
			aparams[14].Direction=v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;

			aparams[15]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
			aparams[15].Direction=v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;

			aparams[16]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.ReturnValue].DataType);
			aparams[16].Direction=v_para.ParaDescription["ID",ParameterDirection.ReturnValue].IoType;
			
			if(bIsRunSelect)
			{
				try
				{
					SqlParameter[] aparamsWithReturn=new SqlParameter[18];
					if(aparams.Length>0)
					{
						aparams.CopyTo(aparamsWithReturn,1);
					}
					aparamsWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					aparamsWithReturn[0].Direction=ParameterDirection.ReturnValue;

					dt=CSqlServerDataQueryAcess.Instance().Run("FTSP_210112",aparamsWithReturn,v_connection,v_transaction,ref myht);
				}
				catch(Exception exp)
				{
					b=false;
					info=exp.Message;
				}
			}
			else
			{
				// 17 + 1 = 18 slots: CopyTo at offset 1 fills indices 1 to 17, and index 0 is the
				// integer return value.
				SqlParameter[] aparamsWithReturn=new SqlParameter[18];
				if(aparams.Length>0)
				{
					aparams.CopyTo(aparamsWithReturn,1);
				}
				aparamsWithReturn[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				aparamsWithReturn[0].Direction=ParameterDirection.ReturnValue;

				// Runs FTStatSP_212112's counterpart FTStatSP_210112 on the given transaction,
				// turning any exception into a failure result instead of letting it propagate.
				try
				{
					//提交数据库操作:FTStatSP_210112			
					myht=CSqlServerDataEditAcess.Instance().Run("FTStatSP_210112",aparamsWithReturn,v_connection,v_transaction);
				}
				catch(Exception exp)
				{
					b=false;
					info=exp.Message;
				}
			}
			CRunReturn cRunReturn = new CRunReturn(b,info,dt,myht);
			// Rolls back only on failure and only while the transaction still has a Connection, as
			// in the overloads above.
			if(!cRunReturn.IsSuccess&&v_transaction!=null&&v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}

			return cRunReturn;
		}
        ////系统编码:210113 CPara_stat210113客户进度统计 类
		public CRunReturn Run(CPara_stat210113 v_para)
		{
			// The 210113 entry point opens a connection and transaction, delegates, and commits on
			// success. It does this the same way as the 210111 and 210112 wrappers.
			using(System.Data.SqlClient.SqlConnection myconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				myconnection.Open();
				////启动事务
				SqlTransaction mysqltransaction=myconnection.BeginTransaction();
				// The transaction opened here is passed down, so the commit below covers the work
				// that call does on this connection.
				CRunReturn myrr=this.Run(v_para,myconnection,mysqltransaction);
				if(myrr.IsSuccess)
				{
					mysqltransaction.Commit();
				}
				// The result is returned whether or not it succeeded. After a failure the
				// transaction stays uncommitted, and disposing the connection ends it.
				return myrr;
			}
		}
}
}
