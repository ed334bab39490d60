using System;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;


namespace PelteVio.Mail
{
	#region 入参类
	/// <summary>
	/// Parameter class for stored procedure FTSP_20086; the names registered here are the keys Run
	/// uses to look up each parameter's type and direction.
	/// </summary>
	[DataIntf_Method(Name="CPara_20086",ObjClsName="CPara_20086",ChineseName="",Extender="")]
	public class CPara_20086:CInputPara
	{
		public CPara_20086(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20086";
			// Each name must match the lookups in Run exactly, including the direction, or the
			// lookup there finds nothing.
			_paraDescription.addPara(new CIoClass("OpCode", "操作", "操作", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			// UnSendNum is registered as InputOutput, so the procedure can hand the count of
			// unsent mail back through it.
			_paraDescription.addPara(new CIoClass("UnSendNum", "未发送数量", "未发送数量", 0, 65535, ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			this.OpCode = 0;
			this.UnSendNum = 0;
		}
		#region 属性

		/// <summary>
		/// 操作
		/// </summary>
		public int OpCode
		{
			get{return (int)_getValue("OpCode");}
			set{_setValue(value, "OpCode");}
		}

		/// <summary>
		/// 未发送数量
		/// </summary>
		public int UnSendNum
		{
			get{return (int)_getValue("UnSendNum");}
			set{_setValue(value, "UnSendNum");}
		}
		#endregion
	}
	#endregion
}

namespace PelteVio.Mail
{
	public partial class CMail
	{
		/// <summary>
		/// 初始值
		/// </summary>
		public CRunReturn Run(CPara_20086 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Always false here, so this call always goes through the edit path and the result
			// table stays empty.
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			SqlParameter[] parameters = new SqlParameter[2];
			parameters[0] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.OpCode;
			parameters[1] = new SqlParameter("@UnSendNum",v_para.ParaDescription["UnSendNum",ParameterDirection.InputOutput].DataType);
			parameters[1].Direction = v_para.ParaDescription["UnSendNum",ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.UnSendNum;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Slot 0 is kept free for the return-value parameter, so the array is one
					// longer than the parameters and the copy starts at index 1.
					SqlParameter[] tmpParameters=new SqlParameter[3]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20086", tmpParameters, v_connection, v_transaction, ref outputHashtable);
				}
				catch(System.Exception ex)
				{
					isSuccess = false; Message = ex.Message;
				}
				#endregion
			}
			else
			{
				#region 修改
				// Same layout as the query path: the return value takes slot 0 and the two
				// parameters fill slots 1 and 2.
				SqlParameter[] tmpParameters=new SqlParameter[3]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				// Any exception is turned into a failed result carrying its message instead of
				// being thrown to the caller.
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20086", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			// On failure the caller's transaction is rolled back here, so every earlier work on it
			// is undone too. The connection check skips a transaction that has already finished.
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
}
