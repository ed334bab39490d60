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
	/// Parameter class for FTSP_20090, which checks a mail against blocked words. Here OpCode is a
	/// string, unlike the int OpCode of FTSP_20086.
	/// </summary>
	[DataIntf_Method(Name="CPara_20090",ObjClsName="CPara_20090",ChineseName="",Extender="")]
	public class CPara_20090:CInputPara
	{
		public CPara_20090(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20090";
			_paraDescription.addPara(new CIoClass("Subject", "主题", "主题", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("FromAddr", "发送人", "发送人", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("OpCode", "操作员编码", "操作员编码", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			// IsBlock and BlockValue are InputOutput so the procedure can return the verdict and
			// the matching blocked value.
			_paraDescription.addPara(new CIoClass("IsBlock", "屏蔽判定", "屏蔽判定", 0, 65535, ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("BlockValue", "屏蔽值", "屏蔽值", 0, 65535, ParameterDirection.InputOutput, System.Data.SqlDbType.NVarChar));
			this.Subject = "";
			this.FromAddr = "";
			this.OpCode = "";
			this.IsBlock = 0;
			this.BlockValue = "";
		}
		#region 属性

		/// <summary>
		/// 主题
		/// </summary>
		public string Subject
		{
			get{return (string)_getValue("Subject");}
			set{_setValue(value, "Subject");}
		}

		/// <summary>
		/// 发送人
		/// </summary>
		public string FromAddr
		{
			get{return (string)_getValue("FromAddr");}
			set{_setValue(value, "FromAddr");}
		}

		/// <summary>
		/// 操作员编码
		/// </summary>
		public string OpCode
		{
			get{return (string)_getValue("OpCode");}
			set{_setValue(value, "OpCode");}
		}

		/// <summary>
		/// 屏蔽判定
		/// </summary>
		public int IsBlock
		{
			get{return (int)_getValue("IsBlock");}
			set{_setValue(value, "IsBlock");}
		}

		/// <summary>
		/// 屏蔽值
		/// </summary>
		public string BlockValue
		{
			get{return (string)_getValue("BlockValue");}
			set{_setValue(value, "BlockValue");}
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
		/// 读取发件人的屏蔽词
		/// </summary>
		public CRunReturn Run(CPara_20090 v_para)
		{
			// Commits after a successful check; a failed check has already been rolled back.
			using (SqlConnection Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				Connection.Open();
				SqlTransaction Transaction = Connection.BeginTransaction();
				CRunReturn rtn = Run(v_para, Connection, Transaction);
				if (rtn.IsSuccess)
				{
					Transaction.Commit();
				}
				return rtn;
			}
		}
		/// <summary>
		/// Always uses the edit path. The result of the check is read from the output hashtable,
		/// not from a table.
		/// </summary>
		public CRunReturn Run(CPara_20090 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			// The order here fixes the order the procedure receives: Subject, FromAddr, OpCode,
			// IsBlock, BlockValue.
			SqlParameter[] parameters = new SqlParameter[5];
			parameters[0] = new SqlParameter("@Subject",v_para.ParaDescription["Subject",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["Subject",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.Subject;
			parameters[1] = new SqlParameter("@FromAddr",v_para.ParaDescription["FromAddr",ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["FromAddr",ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.FromAddr;
			parameters[2] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.OpCode;
			parameters[3] = new SqlParameter("@IsBlock",v_para.ParaDescription["IsBlock",ParameterDirection.InputOutput].DataType);
			parameters[3].Direction = v_para.ParaDescription["IsBlock",ParameterDirection.InputOutput].IoType;
			parameters[3].Value = v_para.IsBlock;
			parameters[4] = new SqlParameter("@BlockValue",v_para.ParaDescription["BlockValue",ParameterDirection.InputOutput].DataType);
			parameters[4].Direction = v_para.ParaDescription["BlockValue",ParameterDirection.InputOutput].IoType;
			parameters[4].Value = v_para.BlockValue;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Six slots: the return value, then the five parameters.
					SqlParameter[] tmpParameters=new SqlParameter[6]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20090", tmpParameters, v_connection, v_transaction, ref outputHashtable);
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
				SqlParameter[] tmpParameters=new SqlParameter[6]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				// Errors only set the failure flag and message, so the caller must check IsSuccess
				// before trusting IsBlock.
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20090", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
}
