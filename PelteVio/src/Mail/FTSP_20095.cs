/*
 * Describes the single input parameter of stored procedure FTSP_20095, an int mail ID, which the
 * constructor registers and then defaults to 0 through its property.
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
	/// Parameter class for FTSP_20095, which deletes a mail by its ID alone.
	/// </summary>
	[DataIntf_Method(Name="CPara_20095",ObjClsName="CPara_20095",ChineseName="",Extender="")]
	public class CPara_20095:CInputPara
	{
		public CPara_20095(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20095";
			_paraDescription.addPara(new CIoClass("MailID", "邮件ID", "邮件ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			this.MailID = 0;
		}
		#region 属性

		/// <summary>
		/// 邮件ID
		/// </summary>
		public int MailID
		{
			// The (int) cast unboxes whatever is stored under "MailID", so that value must be a
			// boxed int.
			get{return (int)_getValue("MailID");}
			set{_setValue(value, "MailID");}
		}
		#endregion
	}
	#endregion
}
