/*
 * Describes the three input parameters of stored procedure FTSP_20092: an int mail ID and two
 * NVarChar strings for operator and remark. The constructor registers each name with its SQL type
 * and direction, then seeds defaults, and each property reads and writes its value through the
 * base class under that name.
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
	/// <summary>
	/// Parameter class for FTSP_20092, which resends a mail. It records who did it and a remark.
	/// </summary>
	[DataIntf_Method(Name="CPara_20092",ObjClsName="CPara_20092",ChineseName="",Extender="")]
	public class CPara_20092:CInputPara
	{
		public CPara_20092(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20092";
			// All three are Input, so none of them carries a value back from the call.
			_paraDescription.addPara(new CIoClass("MailID", "邮件ID", "邮件ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("OpCode", "操作人", "操作人", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("Remark", "备注", "备注", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			this.MailID = 0;
			this.OpCode = "";
			this.Remark = "";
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
		/// 操作人
		/// </summary>
		public string OpCode
		{
			// The cast to string returns null unchanged if null is stored.
			get{return (string)_getValue("OpCode");}
			set{_setValue(value, "OpCode");}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get{return (string)_getValue("Remark");}
			set{_setValue(value, "Remark");}
		}
		#endregion
	}
	#endregion
}
