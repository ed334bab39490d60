/*
 * Declares the three Input parameters of data interface 20096, MailID and IsHandServer as Int and
 * SendDate as DateTime, and exposes them as properties read and written by name through the
 * CInputPara value store.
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
	[DataIntf_Method(Name="CPara_20096",ObjClsName="CPara_20096",ChineseName="",Extender="")]
	public class CPara_20096:CInputPara
	{
		public CPara_20096(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20096";
			_paraDescription.addPara(new CIoClass("MailID", "邮件ID", "邮件ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("IsHandServer", "手工发送", "手工发送", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			// SendDate is registered as SqlDbType.DateTime, but its property below stores and
			// casts a string, so callers assign it as text.
			_paraDescription.addPara(new CIoClass("SendDate", "发送时间", "发送时间", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			this.MailID = 0;
			this.IsHandServer = 0;
			this.SendDate = "";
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
		/// 手工发送
		/// </summary>
		public int IsHandServer
		{
			get{return (int)_getValue("IsHandServer");}
			set{_setValue(value, "IsHandServer");}
		}

		/// <summary>
		/// 发送时间
		/// </summary>
		public string SendDate
		{
			// Storing a DateTime object here would make the string cast throw, so only string
			// values are accepted.
			get{return (string)_getValue("SendDate");}
			set{_setValue(value, "SendDate");}
		}
		#endregion
	}
	#endregion
}
