/*
 * Runs one of three stored procedures, chosen by which parameter class is passed:
 * CPara_stat300111, CPara_stat300112 or CPara_stat300113. Each three-argument Run overload turns
 * the parameter object into twenty SqlParameters and looks up each one's type and direction in
 * ParaDescription by name and direction. Blank date filters are sent as DBNull. It puts an integer
 * return-value parameter in front and hands the array to CSqlServerDataEditAcess on the caller's
 * connection and transaction. It packs the success flag, message, a DataTable and the returned
 * Hashtable into a CRunReturn, and rolls back the caller's transaction on failure. The
 * one-argument overloads for 300112 and 300113 open their own connection and transaction and
 * commit only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Carry
{
	/// <summary>
	///	此类的功能描述:运输提成统计表
	/// </summary>
	public partial class CCarry 
	{
		/// <summary>
		/// 获得 出货月份 月份数据
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Carry.CPara_stat300111 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction  v_transaction)
		{
			//是否为查询存储过程
			bool isquery=false;
			// The caller gets this table as the DataTable part of CRunReturn. Only the query
			// branch replaces it, so on the edit path it stays the empty table created here.
			DataTable dataTable=new DataTable();
			// Receives the Hashtable that the edit access returns. If that call throws, this empty
			// Hashtable is what goes into CRunReturn.
			System.Collections.Hashtable v_table=new System.Collections.Hashtable();
			// Starts true and only the catch blocks set it to false. It therefore reflects the
			// stored-procedure call alone; the parameter building below runs outside any try.
			bool v_issuccess=true;
			string v_strMessage="";
			//取得参数值
			SqlParameter[] v_Sqlparemeters;
			
			// Twenty parameters in a fixed order. Slots 0 to 12 are input filters whose values
			// come from v_para. Slots 13 to 19 take type and direction from the ReturnValue
			// entries of ParaDescription and are given no Value.
			SqlParameter[] v_SqlparemetersIn=new SqlParameter[20];
			// ParaDescription is indexed by field name plus direction. DataType goes to the
			// SqlParameter constructor and IoType sets Direction on the next line, so changing a
			// parameter's type or direction means changing its description entry, not this code.
			v_SqlparemetersIn[0]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[0].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[0].Value=v_para.OpCode;
			v_SqlparemetersIn[1]=new SqlParameter("@dtfShipping",v_para.ParaDescription["dtfShipping",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[1].Direction=v_para.ParaDescription["dtfShipping",ParameterDirection.Input].IoType;
			// Trim is called with no null check, so a null dtfShipping throws
			// NullReferenceException here, outside every try, and this method does no rollback. A
			// blank string, or any string containing 1900-01-01 such as "1900-01-01 00:00:00",
			// becomes DBNull. Any other string is assigned unchanged.
			if (v_para.dtfShipping.Trim()==""  || v_para.dtfShipping.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[1].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[1].Value=v_para.dtfShipping;
			}
			v_SqlparemetersIn[2]=new SqlParameter("@dttShipping",v_para.ParaDescription["dttShipping",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[2].Direction=v_para.ParaDescription["dttShipping",ParameterDirection.Input].IoType;
			// Same blank-or-1900-01-01 rule as dtfShipping, applied to dttShipping.
			if (v_para.dttShipping.Trim()==""  || v_para.dttShipping.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[2].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[2].Value=v_para.dttShipping;
			}
			v_SqlparemetersIn[3]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[3].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			// CustID and the other non-date inputs are assigned directly with no blank check, so
			// whatever v_para holds is sent as it stands.
			v_SqlparemetersIn[3].Value=v_para.CustID;
			v_SqlparemetersIn[4]=new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[4].Direction=v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[4].Value=v_para.PayMode;
			v_SqlparemetersIn[5]=new SqlParameter("@TransMode",v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[5].Direction=v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[5].Value=v_para.TransMode;
			v_SqlparemetersIn[6]=new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[6].Direction=v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[6].Value=v_para.StartPlace;
			v_SqlparemetersIn[7]=new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[7].Direction=v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[7].Value=v_para.EndPlace;
			v_SqlparemetersIn[8]=new SqlParameter("@PriceTerms",v_para.ParaDescription["PriceTerms",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[8].Direction=v_para.ParaDescription["PriceTerms",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[8].Value=v_para.PriceTerms;
			v_SqlparemetersIn[9]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[9].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[9].Value=v_para.GoodsCode;
			v_SqlparemetersIn[10]=new SqlParameter("@CreateTimeB",v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[10].Direction=v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].IoType;
			// CreateTimeB and CreateTimeE below follow the same DBNull rule as the shipping dates.
			if (v_para.CreateTimeB.Trim()==""  || v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[10].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[10].Value=v_para.CreateTimeB;
			}
			v_SqlparemetersIn[11]=new SqlParameter("@CreateTimeE",v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[11].Direction=v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].IoType;
			if (v_para.CreateTimeE.Trim()==""  || v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[11].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[11].Value=v_para.CreateTimeE;
			}
			v_SqlparemetersIn[12]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[12].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[12].Value=v_para.GoodsCName;
			// @PayMode is added a second time. Slot 4 is built from the Input description and this
			// slot from the ReturnValue description, so two entries share one name and may differ
			// in type and direction.
			v_SqlparemetersIn[13]=new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[13].Direction=v_para.ParaDescription["PayMode",ParameterDirection.ReturnValue].IoType;
			// Slots 14 to 19 repeat the pattern of slot 13: ReturnValue descriptions, a direction
			// from IoType and no Value assigned.
			v_SqlparemetersIn[14]=new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[14].Direction=v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[15]=new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[15].Direction=v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[16]=new SqlParameter("@CarryPercent",v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[16].Direction=v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[17]=new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[17].Direction=v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[18]=new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[18].Direction=v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[19]=new SqlParameter("@FCTotalMoney",v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[19].Direction=v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].IoType;
			
			// isquery is set to false above, so control takes the else branch and FTStatSP_300111
			// runs through the edit access. This branch would instead call FTSP_300111 through the
			// query access and fill dataTable.
			if(isquery)
			{
				try
				{
					
					// Uses the same 21-slot layout as the else branch: slot 0 is the return value
					// and slots 1 to 20 hold the built parameters.
					v_Sqlparemeters=new SqlParameter[ 21];
					if(v_SqlparemetersIn.Length>0)
					{
						// v_SqlparemetersIn always has length 20 here, so this copy always runs
						// and fills slots 1 to 20.
						v_SqlparemetersIn.CopyTo(v_Sqlparemeters,1);
					}
					//定义系统返回参数
					v_Sqlparemeters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					// Direction ReturnValue makes slot 0 receive the procedure's RETURN status
					// rather than being sent as an argument.
					v_Sqlparemeters[0].Direction=ParameterDirection.ReturnValue;
					//进行查询
					dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_300111", v_Sqlparemeters, v_connection, v_transaction,ref v_table);
				}
				catch(Exception e)
				{
					// The exception is swallowed. Only its Message reaches the caller, through
					// CRunReturn, and the rollback below handles the transaction.
					v_issuccess=false;
					v_strMessage=e.Message;
				}
			}
			else
			{
				// The array has 21 slots, not 20. Slot 0 is kept for @tradesysreturn, and the 20
				// built parameters are copied in from index 1. If a parameter is added to
				// v_SqlparemetersIn, this size must grow with it, or CopyTo throws
				// ArgumentException.
				v_Sqlparemeters=new SqlParameter[21];
				if(v_SqlparemetersIn.Length>0)
				{
					// Array.CopyTo copies references, so both arrays point to the same
					// SqlParameter objects. Anything the call writes back to them can be read
					// through either array.
					v_SqlparemetersIn.CopyTo(v_Sqlparemeters,1);
				}
				//定义系统返回参数
				v_Sqlparemeters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_Sqlparemeters[0].Direction=ParameterDirection.ReturnValue;
				//进行编辑
				try
				{
				// Runs FTStatSP_300111 on the caller's connection inside the caller's transaction,
				// and its Hashtable replaces the empty one. This method never commits; committing
				// is left to whoever owns the transaction.
				v_table=CSqlServerDataEditAcess.Instance().Run("FTStatSP_300111", v_Sqlparemeters, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					v_issuccess=false;
					v_strMessage=e.Message;
				}
			}
			// On the edit path dataTable is still the empty table from the start, so results reach
			// the caller only through the Hashtable.
			EvlaRa.DataLib.CRunReturn v_return =new CRunReturn(v_issuccess,v_strMessage,dataTable,v_table);
			//如果不成功的话回滚
			if(!v_return.IsSuccess)
			{
				// Both checks guard Rollback. A null transaction means the caller runs without
				// one. SqlTransaction.Connection is null once the transaction has been committed
				// or rolled back, and calling Rollback then would throw InvalidOperationException.
				if(v_transaction!=null)
				{
					if(v_transaction.Connection!=null)
					{
						//如果不为空并且其中的连接也不为空的话才回滚
						v_transaction.Rollback();
					}
				}
			}
			// Errors from the procedure call come back as IsSuccess false with a message, not as
			// exceptions, so the caller must check IsSuccess.
			return v_return;
		}
		/// <summary>
		/// 获得 到美国金额为占最高金额10%的运输方式
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Carry.CPara_stat300112 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction  v_transaction)
		{
			//是否为查询存储过程
			bool isquery=false;
			DataTable dataTable=new DataTable();
			System.Collections.Hashtable v_table=new System.Collections.Hashtable();
			bool v_issuccess=true;
			string v_strMessage="";
			//取得参数值
			SqlParameter[] v_Sqlparemeters;
			
			// Same twenty-slot layout as the CPara_stat300111 overload, except that slots 4 and 13
			// carry @TradeMode where that overload has @PayMode.
			SqlParameter[] v_SqlparemetersIn=new SqlParameter[20];
			v_SqlparemetersIn[0]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[0].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[0].Value=v_para.OpCode;
			v_SqlparemetersIn[1]=new SqlParameter("@dtfShipping",v_para.ParaDescription["dtfShipping",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[1].Direction=v_para.ParaDescription["dtfShipping",ParameterDirection.Input].IoType;
			// Blank, or containing 1900-01-01, becomes DBNull. A null dtfShipping throws here
			// before any try.
			if (v_para.dtfShipping.Trim()==""  || v_para.dtfShipping.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[1].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[1].Value=v_para.dtfShipping;
			}
			v_SqlparemetersIn[2]=new SqlParameter("@dttShipping",v_para.ParaDescription["dttShipping",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[2].Direction=v_para.ParaDescription["dttShipping",ParameterDirection.Input].IoType;
			// Same DBNull rule for the other end of the shipping range filter, dttShipping.
			if (v_para.dttShipping.Trim()==""  || v_para.dttShipping.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[2].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[2].Value=v_para.dttShipping;
			}
			v_SqlparemetersIn[3]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[3].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[3].Value=v_para.CustID;
			// CPara_stat300112 needs a TradeMode property, plus ParaDescription entries for
			// TradeMode under both Input and ReturnValue, to serve slots 4 and 13.
			v_SqlparemetersIn[4]=new SqlParameter("@TradeMode",v_para.ParaDescription["TradeMode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[4].Direction=v_para.ParaDescription["TradeMode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[4].Value=v_para.TradeMode;
			v_SqlparemetersIn[5]=new SqlParameter("@TransMode",v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[5].Direction=v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[5].Value=v_para.TransMode;
			v_SqlparemetersIn[6]=new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[6].Direction=v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[6].Value=v_para.StartPlace;
			v_SqlparemetersIn[7]=new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[7].Direction=v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[7].Value=v_para.EndPlace;
			v_SqlparemetersIn[8]=new SqlParameter("@PriceTerms",v_para.ParaDescription["PriceTerms",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[8].Direction=v_para.ParaDescription["PriceTerms",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[8].Value=v_para.PriceTerms;
			v_SqlparemetersIn[9]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[9].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[9].Value=v_para.GoodsCode;
			v_SqlparemetersIn[10]=new SqlParameter("@CreateTimeB",v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[10].Direction=v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].IoType;
			// CreateTimeB and CreateTimeE follow the same blank-or-1900-01-01 to DBNull mapping.
			if (v_para.CreateTimeB.Trim()==""  || v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[10].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[10].Value=v_para.CreateTimeB;
			}
			v_SqlparemetersIn[11]=new SqlParameter("@CreateTimeE",v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[11].Direction=v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].IoType;
			if (v_para.CreateTimeE.Trim()==""  || v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[11].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[11].Value=v_para.CreateTimeE;
			}
			v_SqlparemetersIn[12]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[12].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[12].Value=v_para.GoodsCName;
			// Second @TradeMode entry, typed and directed by the ReturnValue description and left
			// without a Value.
			v_SqlparemetersIn[13]=new SqlParameter("@TradeMode",v_para.ParaDescription["TradeMode",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[13].Direction=v_para.ParaDescription["TradeMode",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[14]=new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[14].Direction=v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			// Slots 15 to 19 use the same output names as the first overload, so the three
			// procedures share these parameter names.
			v_SqlparemetersIn[15]=new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[15].Direction=v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[16]=new SqlParameter("@CarryPercent",v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[16].Direction=v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[17]=new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[17].Direction=v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[18]=new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[18].Direction=v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[19]=new SqlParameter("@FCTotalMoney",v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[19].Direction=v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].IoType;
			
			// isquery is false, so FTStatSP_300112 runs through the edit access. FTSP_300112 is
			// named only in this branch.
			if(isquery)
			{
				try
				{
					
					v_Sqlparemeters=new SqlParameter[ 21];
					if(v_SqlparemetersIn.Length>0)
					{
						v_SqlparemetersIn.CopyTo(v_Sqlparemeters,1);
					}
					//定义系统返回参数
					v_Sqlparemeters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_Sqlparemeters[0].Direction=ParameterDirection.ReturnValue;
					//进行查询
					dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_300112", v_Sqlparemeters, v_connection, v_transaction,ref v_table);
				}
				catch(Exception e)
				{
					v_issuccess=false;
					v_strMessage=e.Message;
				}
			}
			else
			{
				// Sized to 21 for the same reason as in the CPara_stat300111 overload: slot 0 is
				// @tradesysreturn and the twenty built parameters start at slot 1.
				v_Sqlparemeters=new SqlParameter[21];
				if(v_SqlparemetersIn.Length>0)
				{
					v_SqlparemetersIn.CopyTo(v_Sqlparemeters,1);
				}
				//定义系统返回参数
				v_Sqlparemeters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_Sqlparemeters[0].Direction=ParameterDirection.ReturnValue;
				//进行编辑
				try
				{
				// Runs inside the caller's transaction. An exception here marks the result failed
				// and triggers the rollback below; a normal return leaves the transaction open for
				// the caller to commit.
				v_table=CSqlServerDataEditAcess.Instance().Run("FTStatSP_300112", v_Sqlparemeters, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					v_issuccess=false;
					v_strMessage=e.Message;
				}
			}
			// dataTable is the empty table created at the start, because only the query branch
			// would replace it.
			EvlaRa.DataLib.CRunReturn v_return =new CRunReturn(v_issuccess,v_strMessage,dataTable,v_table);
			//如果不成功的话回滚
			if(!v_return.IsSuccess)
			{
				// Rollback only when a transaction exists and is still live. A transaction that is
				// already finished has a null Connection, and rolling it back would throw.
				if(v_transaction!=null)
				{
					if(v_transaction.Connection!=null)
					{
						//如果不为空并且其中的连接也不为空的话才回滚
						v_transaction.Rollback();
					}
				}
			}
			return v_return;
		}
		/// <summary>
		/// Owns the whole unit of work: it opens a connection from CEnvironment's current
		/// connection string, starts a transaction, runs the three-argument overload and commits
		/// only when IsSuccess is true. On failure the inner call has already rolled back.
		/// Exceptions from Open, BeginTransaction, parameter building or Commit are not caught
		/// here, and the using block still disposes the connection.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Carry.CPara_stat300112 v_para)
		{
		using(System.Data.SqlClient.SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			// Open must come before BeginTransaction, because SqlConnection.BeginTransaction
			// throws on a closed connection.
			v_connection.Open();
			System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
			EvlaRa.DataLib.CRunReturn v_return=this.Run(v_para,v_connection,v_transaction);
			// This is the only commit in the chain; the inner Run never commits, so callers of the
			// three-argument overload must commit themselves.
			if(v_return.IsSuccess)
			{
				v_transaction.Commit();
			}
			// The return happens inside the using block, so the connection is disposed after
			// v_return is produced and the caller holds no open connection.
			return v_return;
		}
			
		}
		/// <summary>
		/// 获得 查询报表数据
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Carry.CPara_stat300113 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction  v_transaction)
		{
			//是否为查询存储过程
			bool isquery=false;
			DataTable dataTable=new DataTable();
			System.Collections.Hashtable v_table=new System.Collections.Hashtable();
			bool v_issuccess=true;
			string v_strMessage="";
			//取得参数值
			SqlParameter[] v_Sqlparemeters;
			
			// Same layout again with three differences: slot 0 is @OpCodes from v_para.OpCodes,
			// slot 8 is @PriceTerm from v_para.PriceTerm, and slot 13 is @OpCode from the
			// ReturnValue description.
			SqlParameter[] v_SqlparemetersIn=new SqlParameter[20];
			// ParaDescription needs an Input entry under OpCodes and a ReturnValue entry under
			// OpCode. The two keys differ by one letter and are looked up separately.
			v_SqlparemetersIn[0]=new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[0].Direction=v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[0].Value=v_para.OpCodes;
			v_SqlparemetersIn[1]=new SqlParameter("@dtfShipping",v_para.ParaDescription["dtfShipping",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[1].Direction=v_para.ParaDescription["dtfShipping",ParameterDirection.Input].IoType;
			// A blank dtfShipping, or one containing 1900-01-01, is sent as DBNull, and
			// dttShipping below follows the same rule. Null values throw before any try.
			if (v_para.dtfShipping.Trim()==""  || v_para.dtfShipping.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[1].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[1].Value=v_para.dtfShipping;
			}
			v_SqlparemetersIn[2]=new SqlParameter("@dttShipping",v_para.ParaDescription["dttShipping",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[2].Direction=v_para.ParaDescription["dttShipping",ParameterDirection.Input].IoType;
			if (v_para.dttShipping.Trim()==""  || v_para.dttShipping.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[2].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[2].Value=v_para.dttShipping;
			}
			v_SqlparemetersIn[3]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[3].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[3].Value=v_para.CustID;
			v_SqlparemetersIn[4]=new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[4].Direction=v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[4].Value=v_para.PayMode;
			v_SqlparemetersIn[5]=new SqlParameter("@TransMode",v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[5].Direction=v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[5].Value=v_para.TransMode;
			v_SqlparemetersIn[6]=new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[6].Direction=v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[6].Value=v_para.StartPlace;
			v_SqlparemetersIn[7]=new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[7].Direction=v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[7].Value=v_para.EndPlace;
			// The other two overloads use @PriceTerms with an s, but here the parameter name and
			// ParaDescription key are PriceTerm. Both must match what CPara_stat300113 and
			// FTStatSP_300113 use.
			v_SqlparemetersIn[8]=new SqlParameter("@PriceTerm",v_para.ParaDescription["PriceTerm",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[8].Direction=v_para.ParaDescription["PriceTerm",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[8].Value=v_para.PriceTerm;
			v_SqlparemetersIn[9]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[9].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[9].Value=v_para.GoodsCode;
			v_SqlparemetersIn[10]=new SqlParameter("@CreateTimeB",v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[10].Direction=v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].IoType;
			// CreateTimeB and CreateTimeE use the same blank-or-1900-01-01 to DBNull mapping as
			// the shipping dates.
			if (v_para.CreateTimeB.Trim()==""  || v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[10].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[10].Value=v_para.CreateTimeB;
			}
			v_SqlparemetersIn[11]=new SqlParameter("@CreateTimeE",v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[11].Direction=v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].IoType;
			if (v_para.CreateTimeE.Trim()==""  || v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_SqlparemetersIn[11].Value=System.DBNull.Value;
			}
			else
			{
				v_SqlparemetersIn[11].Value=v_para.CreateTimeE;
			}
			v_SqlparemetersIn[12]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);

			v_SqlparemetersIn[12].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			v_SqlparemetersIn[12].Value=v_para.GoodsCName;
			// @OpCode appears only in its ReturnValue form here, while the input filter at slot 0
			// is @OpCodes.
			v_SqlparemetersIn[13]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[13].Direction=v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[14]=new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[14].Direction=v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[15]=new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[15].Direction=v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[16]=new SqlParameter("@CarryPercent",v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[16].Direction=v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[17]=new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[17].Direction=v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[18]=new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[18].Direction=v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
			v_SqlparemetersIn[19]=new SqlParameter("@FCTotalMoney",v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].DataType);

			v_SqlparemetersIn[19].Direction=v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].IoType;
			
			// isquery is false, so FTStatSP_300113 runs through the edit access and dataTable
			// stays empty.
			if(isquery)
			{
				try
				{
					
					v_Sqlparemeters=new SqlParameter[ 21];
					if(v_SqlparemetersIn.Length>0)
					{
						v_SqlparemetersIn.CopyTo(v_Sqlparemeters,1);
					}
					//定义系统返回参数
					v_Sqlparemeters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_Sqlparemeters[0].Direction=ParameterDirection.ReturnValue;
					//进行查询
					dataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_300113", v_Sqlparemeters, v_connection, v_transaction,ref v_table);
				}
				catch(Exception e)
				{
					v_issuccess=false;
					v_strMessage=e.Message;
				}
			}
			else
			{
				// Slot 0 is reserved for @tradesysreturn and slots 1 to 20 take the twenty built
				// parameters. Adding a parameter means growing this size as well.
				v_Sqlparemeters=new SqlParameter[21];
				if(v_SqlparemetersIn.Length>0)
				{
					v_SqlparemetersIn.CopyTo(v_Sqlparemeters,1);
				}
				//定义系统返回参数
				v_Sqlparemeters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_Sqlparemeters[0].Direction=ParameterDirection.ReturnValue;
				//进行编辑
				try
				{
				// Executes within the caller's transaction. Its Hashtable becomes the table part
				// of the result, and a thrown exception turns into IsSuccess false with the
				// exception's message.
				v_table=CSqlServerDataEditAcess.Instance().Run("FTStatSP_300113", v_Sqlparemeters, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					v_issuccess=false;
					v_strMessage=e.Message;
				}
			}
			// Built after either branch, so failure is signalled by IsSuccess rather than by an
			// exception escaping this method.
			EvlaRa.DataLib.CRunReturn v_return =new CRunReturn(v_issuccess,v_strMessage,dataTable,v_table);
			//如果不成功的话回滚
			if(!v_return.IsSuccess)
			{
				// Skips Rollback when there is no transaction or when its Connection is already
				// null, for example after an earlier commit or rollback.
				if(v_transaction!=null)
				{
					if(v_transaction.Connection!=null)
					{
						//如果不为空并且其中的连接也不为空的话才回滚
						v_transaction.Rollback();
					}
				}
			}
			return v_return;
		}
		/// <summary>
		/// Wraps the three-argument overload for CPara_stat300113 in its own connection and
		/// transaction. It commits on success; on failure the inner call has already rolled back,
		/// and the connection is disposed on leaving the using block.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Carry.CPara_stat300113 v_para)
		{
		using(System.Data.SqlClient.SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			v_connection.Open();
			// The transaction lives only for this one call; no other work shares it before the
			// commit.
			System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
			EvlaRa.DataLib.CRunReturn v_return=this.Run(v_para,v_connection,v_transaction);
			if(v_return.IsSuccess)
			{
				// Commit runs only after a successful procedure call. If Commit itself throws, the
				// exception leaves this method, and disposing the connection ends the transaction.
				v_transaction.Commit();
			}
			return v_return;
		}
			
		}
	}
}
