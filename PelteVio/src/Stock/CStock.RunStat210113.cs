/*
 * Runs the stock quantity and amount statistics stored procedure. It first turns the fields of a
 * CPara_stat210113 into a SqlParameter array, with names, types and directions taken from the
 * parameter object's ParaDescription. It then calls the procedure through either the query access
 * class or the edit access class, inside the caller's connection and transaction. The outcome is
 * wrapped in a CRunReturn, and the transaction is rolled back if the call threw.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	/// <summary>
	/// 例行统计-210113-库存量统计报表及金额统计的Data类，通过CSqlServerDataEditAcess类访问数据库
	/// </summary>
	public partial class CStock
	{
		
		/// <summary>
		/// Returns a CRunReturn holding the success flag, any error text, a DataTable and a
		/// hashtable of output values. The DataTable stays empty on the edit path, which is the one
		/// currently taken, so results come back only through the hashtable.
		/// </summary>
		public CRunReturn Run(CPara_stat210113 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			
			// Because this is fixed at false, only the edit branch below runs, calling
			// FTStatSP_210113; setting it to true switches to FTSP_210113 through the query access
			// class.
			bool IsUseDataSet = false;		//是否使用数据集 true - CSqlServerDataQueryAccess ; false - CSqlServerDataEditAccess; 
			DataTable v_dt = new DataTable();
			Hashtable v_outparaHashtable = new Hashtable();
			bool v_succeeded = true;	//数据访问是否成功
			string v_errormessage = "";	//失败时的错误提示信息

			// Entries 0 to 10 are inputs and 11 to 16 are outputs. The code below addresses them
			// by index, so inserting or reordering an entry means renumbering every later index.
			SqlParameter[] v_sqlparams = 
	{ 

				new SqlParameter("@SignDateBegin",v_para.ParaDescription["SignDateBegin",ParameterDirection.Input].DataType),
				new SqlParameter("@SignDateEnd",v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].DataType),
				new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType),
				new SqlParameter("@DeliverDateBegin",v_para.ParaDescription["DeliverDateBegin",ParameterDirection.Input].DataType),
				new SqlParameter("@DeliverDateEnd",v_para.ParaDescription["DeliverDateEnd",ParameterDirection.Input].DataType),
				new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType),
				new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType),
				new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType),
				new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType),
				new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType),
				new SqlParameter("@ExecRange",v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType),
				new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@StockCount",v_para.ParaDescription["StockCount",ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@TotalMoneyRMB",v_para.ParaDescription["TotalMoneyRMB",ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@OpCodeRate",v_para.ParaDescription["OpCodeRate",ParameterDirection.ReturnValue].DataType),
				
				};
			// A date that is blank, or that contains 1900-01-01 anywhere, is sent as SQL NULL; any
			// other text is passed as the raw string. For example, "1900-01-01 00:00:00" becomes
			// NULL, while "2020-05-01" is sent unchanged.
			v_sqlparams[0].Direction = v_para.ParaDescription["SignDateBegin",ParameterDirection.Input].IoType;
			if(v_para.SignDateBegin.Trim() == "" || v_para.SignDateBegin.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_sqlparams[0].Value = DBNull.Value;	
			}
			else
			{
				v_sqlparams[0].Value = v_para.SignDateBegin;	
			}
			v_sqlparams[1].Direction = v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].IoType;
			if(v_para.SignDateEnd.Trim() == "" || v_para.SignDateEnd.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_sqlparams[1].Value = DBNull.Value;	
			}
			else
			{
				v_sqlparams[1].Value = v_para.SignDateEnd;	
			}
			// Non-date inputs are assigned directly, with no blank-to-NULL conversion.
			v_sqlparams[2].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			v_sqlparams[2].Value = v_para.OpCodes;	
			v_sqlparams[3].Direction = v_para.ParaDescription["DeliverDateBegin",ParameterDirection.Input].IoType;
			if(v_para.DeliverDateBegin.Trim() == "" || v_para.DeliverDateBegin.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_sqlparams[3].Value = DBNull.Value;	
			}
			else
			{
				v_sqlparams[3].Value = v_para.DeliverDateBegin;	
			}
			v_sqlparams[4].Direction = v_para.ParaDescription["DeliverDateEnd",ParameterDirection.Input].IoType;
			if(v_para.DeliverDateEnd.Trim() == "" || v_para.DeliverDateEnd.Trim().IndexOf("1900-01-01")!=-1)
			{
				v_sqlparams[4].Value = DBNull.Value;	
			}
			else
			{
				v_sqlparams[4].Value = v_para.DeliverDateEnd;	
			}
			v_sqlparams[5].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
			v_sqlparams[5].Value = v_para.MoneyKind;	
			v_sqlparams[6].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
			v_sqlparams[6].Value = v_para.CompanyID;	
			v_sqlparams[7].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_sqlparams[7].Value = v_para.CustID;	
			v_sqlparams[8].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
			v_sqlparams[8].Value = v_para.GoodsCodes;	
			v_sqlparams[9].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			v_sqlparams[9].Value = v_para.StatRange;	
			v_sqlparams[10].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
			v_sqlparams[10].Value = v_para.ExecRange;	
			// Output slots get only a direction and no value; the procedure's results are read
			// back into the hashtable by the access class.
			v_sqlparams[11].Direction = v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
			v_sqlparams[12].Direction = v_para.ParaDescription["StockCount",ParameterDirection.ReturnValue].IoType;
			v_sqlparams[13].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			v_sqlparams[14].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
			v_sqlparams[15].Direction = v_para.ParaDescription["TotalMoneyRMB",ParameterDirection.ReturnValue].IoType;
			v_sqlparams[16].Direction = v_para.ParaDescription["OpCodeRate",ParameterDirection.ReturnValue].IoType;
			if(IsUseDataSet)
			{
				try
				{
					//用于Query
					SqlParameter[] v_querysqlparams = new SqlParameter[18];
					// The array is 18 long so that slot 0 can hold the return code; CopyTo with
					// offset 1 shifts parameters 0 to 16 into slots 1 to 17.
					if(v_sqlparams.Length>0)
					{
						v_sqlparams.CopyTo(v_querysqlparams,1);
					}
					// @tradesysreturn receives the procedure's integer return code and must stay
					// at slot 0, ahead of the copied parameters.
					v_querysqlparams[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_querysqlparams[0].Direction = ParameterDirection.ReturnValue;	

					// The query access class returns the result rows as a DataTable and fills the
					// output hashtable through the ref argument.
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_210113",v_querysqlparams,v_connection,v_transaction,ref v_outparaHashtable);
				}
				catch(Exception v_e)
				{
					v_succeeded = false;
					v_errormessage += v_e.Message;	
				}
			}
			else
			{
				//用于Edit
				SqlParameter[] v_editsqlparams = new SqlParameter[18];
				if(v_sqlparams.Length>0)
				{
					v_sqlparams.CopyTo(v_editsqlparams,1);
				}
				v_editsqlparams[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_editsqlparams[0].Direction = ParameterDirection.ReturnValue;	

				try
				{
					// On success the returned hashtable replaces the empty one; if the call
					// throws, the empty hashtable created above is what CRunReturn receives.
					v_outparaHashtable = CSqlServerDataEditAcess.Instance().Run("FTStatSP_210113",v_editsqlparams, v_connection,v_transaction);
				}
				catch(Exception v_e)
				{
					v_succeeded = false;
					v_errormessage += v_e.Message;
				}
			}
			// Built on both paths, so the caller always gets a result object rather than an
			// exception from the database call.
			CRunReturn v_ret = new CRunReturn(v_succeeded,v_errormessage,v_dt,v_outparaHashtable);
			if (!v_ret.IsSuccess)
			{
				// The rollback runs only when the transaction exists and is still attached to a
				// connection. After it, the caller's transaction is finished and cannot be
				// committed.
				if(v_transaction!=null && v_transaction.Connection !=null)
					v_transaction.Rollback();
			}
			return v_ret;
		}
	}
}
