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
	/// Parameter class for FTSP_20094, which writes one send-log row: the mail, the mailbox, the
	/// subject, the status, the message and the SMTP information.
	/// </summary>
	[DataIntf_Method(Name="CPara_20094",ObjClsName="CPara_20094",ChineseName="",Extender="")]
	public class CPara_20094:CInputPara
	{
		public CPara_20094(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20094";
			// Every parameter is input only; the log call returns nothing but the procedure's
			// return value.
			_paraDescription.addPara(new CIoClass("MailID", "邮件ID", "邮件ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("AddrID", "邮箱ID", "邮箱ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("Subject", "邮件主题", "邮件主题", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("Status", "发送状态", "发送状态", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("SendMsg", "发送信息", "发送信息", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("SmtpInfo", "SMTP信息", "SMTP信息", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			this.MailID = 0;
			this.AddrID = 0;
			this.Subject = "";
			this.Status = 0;
			this.SendMsg = "";
			this.SmtpInfo = "";
		}
		#region 属性

		/// <summary>
		/// 邮件ID
		/// </summary>
		public int MailID
		{
			get{return (int)_getValue("MailID");}
			set{_setValue(value, "MailID");}
		}

		/// <summary>
		/// 邮箱ID
		/// </summary>
		public int AddrID
		{
			get{return (int)_getValue("AddrID");}
			set{_setValue(value, "AddrID");}
		}

		/// <summary>
		/// 邮件主题
		/// </summary>
		public string Subject
		{
			get{return (string)_getValue("Subject");}
			set{_setValue(value, "Subject");}
		}

		/// <summary>
		/// 发送状态
		/// </summary>
		public int Status
		{
			get{return (int)_getValue("Status");}
			set{_setValue(value, "Status");}
		}

		/// <summary>
		/// 发送信息
		/// </summary>
		public string SendMsg
		{
			get{return (string)_getValue("SendMsg");}
			set{_setValue(value, "SendMsg");}
		}

		/// <summary>
		/// SMTP信息
		/// </summary>
		public string SmtpInfo
		{
			get{return (string)_getValue("SmtpInfo");}
			set{_setValue(value, "SmtpInfo");}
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
		/// 保存发送日志
		/// </summary>
		public CRunReturn Run(CPara_20094 v_para)
		{
			// Each log entry gets its own connection and transaction, so it commits apart from
			// other work.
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
		/// To log inside a larger unit of work, pass that work's connection and transaction; a
		/// failure here then rolls all of it back.
		/// </summary>
		public CRunReturn Run(CPara_20094 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			// The order is MailID, AddrID, Subject, Status, SendMsg, SmtpInfo, and it must match
			// the procedure's parameter order.
			SqlParameter[] parameters = new SqlParameter[6];
			parameters[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MailID;
			parameters[1] = new SqlParameter("@AddrID",v_para.ParaDescription["AddrID",ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["AddrID",ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.AddrID;
			parameters[2] = new SqlParameter("@Subject",v_para.ParaDescription["Subject",ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["Subject",ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.Subject;
			parameters[3] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			parameters[3].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.Status;
			parameters[4] = new SqlParameter("@SendMsg",v_para.ParaDescription["SendMsg",ParameterDirection.Input].DataType);
			parameters[4].Direction = v_para.ParaDescription["SendMsg",ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.SendMsg;
			parameters[5] = new SqlParameter("@SmtpInfo",v_para.ParaDescription["SmtpInfo",ParameterDirection.Input].DataType);
			parameters[5].Direction = v_para.ParaDescription["SmtpInfo",ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.SmtpInfo;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Seven slots: the return value, then the six inputs.
					SqlParameter[] tmpParameters=new SqlParameter[7]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20094", tmpParameters, v_connection, v_transaction, ref outputHashtable);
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
				SqlParameter[] tmpParameters=new SqlParameter[7]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				// An exception is folded into the returned message and never thrown to the caller.
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20094", tmpParameters, v_connection, v_transaction); }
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
