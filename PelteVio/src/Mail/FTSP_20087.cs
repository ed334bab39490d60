/*
 * Declares the eleven parameters of data interface 20087 about a contact tied to a mail, with
 * types and directions, and exposes eight of them as typed properties over the CInputPara value
 * store. EditMode, MailID, CustID, LinkID, LinkName, EmailAddr and Status go in only, and ID goes
 * both ways. CustNo, ShortName and Customer are Output only and get neither a default nor a
 * property in this class. Every property reads and writes through _getValue and _setValue keyed by
 * its registered name, so the name strings must stay identical in both places.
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
	[DataIntf_Method(Name="CPara_20087",ObjClsName="CPara_20087",ChineseName="",Extender="")]
	public class CPara_20087:CInputPara
	{
		public CPara_20087(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20087";
			_paraDescription.addPara(new CIoClass("EditMode", "编辑模式", "编辑模式", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			// ID is InputOutput, so the value set by the caller can be replaced by the one the
			// statement hands back, and it should be read again after execution.
			_paraDescription.addPara(new CIoClass("ID", "ID", "ID", 0, 65535, ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("MailID", "邮件ID", "邮件ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("CustID", "客户ID", "客户ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("LinkID", "联系人ID", "联系人ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			// LinkName and EmailAddr are NVarChar, so their properties below store and cast string
			// values.
			_paraDescription.addPara(new CIoClass("LinkName", "联系人名称", "联系人名称", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("EmailAddr", "邮件地址", "邮件地址", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("Status", "发送状态", "发送状态", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			// These three Output parameters are registered with empty Chinese and description
			// texts and have no defaults below.
			_paraDescription.addPara(new CIoClass("CustNo", "", "", 0, 65535, ParameterDirection.Output, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("ShortName", "", "", 0, 65535, ParameterDirection.Output, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("Customer", "", "", 0, 65535, ParameterDirection.Output, System.Data.SqlDbType.Int));
			// Defaults are set in the same order as registration: 0 for each int parameter and an
			// empty string for each text parameter.
			this.EditMode = 0;
			this.ID = 0;
			this.MailID = 0;
			this.CustID = 0;
			this.LinkID = 0;
			this.LinkName = "";
			this.EmailAddr = "";
			this.Status = 0;
		}
		#region 属性

		/// <summary>
		/// 编辑模式
		/// </summary>
		public int EditMode
		{
			get{return (int)_getValue("EditMode");}
			set{_setValue(value, "EditMode");}
		}

		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			// The int cast works only if the stored value is an int, which the setter and the
			// default of 0 keep true.
			get{return (int)_getValue("ID");}
			set{_setValue(value, "ID");}
		}

		/// <summary>
		/// 邮件ID
		/// </summary>
		public int MailID
		{
			get{return (int)_getValue("MailID");}
			set{_setValue(value, "MailID");}
		}

		/// <summary>
		/// 客户ID
		/// </summary>
		public int CustID
		{
			get{return (int)_getValue("CustID");}
			set{_setValue(value, "CustID");}
		}

		/// <summary>
		/// 联系人ID
		/// </summary>
		public int LinkID
		{
			get{return (int)_getValue("LinkID");}
			set{_setValue(value, "LinkID");}
		}

		/// <summary>
		/// 联系人名称
		/// </summary>
		public string LinkName
		{
			get{return (string)_getValue("LinkName");}
			set{_setValue(value, "LinkName");}
		}

		/// <summary>
		/// 邮件地址
		/// </summary>
		public string EmailAddr
		{
			get{return (string)_getValue("EmailAddr");}
			set{_setValue(value, "EmailAddr");}
		}

		/// <summary>
		/// 发送状态
		/// </summary>
		public int Status
		{
			get{return (int)_getValue("Status");}
			set{_setValue(value, "Status");}
		}
		#endregion
	}
	#endregion
}
