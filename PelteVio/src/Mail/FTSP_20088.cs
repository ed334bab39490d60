/*
 * Declares the two Int Input parameters of data interface 20088, MailID and HasContent, registers
 * them by name and defaults both to 0 before exposing them as int properties over the shared value
 * store.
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
	[DataIntf_Method(Name="CPara_20088",ObjClsName="CPara_20088",ChineseName="",Extender="")]
	public class CPara_20088:CInputPara
	{
		public CPara_20088(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20088";
			_paraDescription.addPara(new CIoClass("MailID", "邮件ID", "邮件ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("HasContent", "包含明细", "包含明细", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			this.MailID = 0;
			this.HasContent = 0;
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
		/// 包含明细
		/// </summary>
		public int HasContent
		{
			// HasContent is carried as an int rather than a bool, matching its SqlDbType.Int
			// registration, so callers set a number such as 0 or 1.
			get{return (int)_getValue("HasContent");}
			set{_setValue(value, "HasContent");}
		}
		#endregion
	}
	#endregion
}
