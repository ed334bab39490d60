/*
 * Declares the six Input parameters of data interface 20094: MailID, AddrID and Status as Int, and
 * Subject, SendMsg and SmtpInfo as NVarChar. None is an output, so nothing is read back through
 * these properties after execution. Each value lives in the CInputPara store under its registered
 * name and is defaulted in the constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;


namespace PelteVio.Mail
{
	#region 入参类
	[DataIntf_Method(Name="CPara_20094",ObjClsName="CPara_20094",ChineseName="",Extender="")]
	public class CPara_20094:CInputPara
	{
		public CPara_20094(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20094";
			_paraDescription.addPara(new CIoClass("MailID", "邮件ID", "邮件ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("AddrID", "邮箱ID", "邮箱ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("Subject", "邮件主题", "邮件主题", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			// Status is an Int here, as it is in 20087, so both classes use int properties for it.
			_paraDescription.addPara(new CIoClass("Status", "发送状态", "发送状态", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			// SendMsg and SmtpInfo are text inputs whose properties cast the stored value to
			// string.
			_paraDescription.addPara(new CIoClass("SendMsg", "发送信息", "发送信息", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("SmtpInfo", "SMTP信息", "SMTP信息", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			// Every registered parameter gets a default, 0 for the ints and an empty string for
			// the text fields, so each getter finds a value of the type it casts to.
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
