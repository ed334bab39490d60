/*
 * Declares the parameter set for data interface 20086: an Input OpCode and an InputOutput
 * UnSendNum, both SQL Int. Each is registered in _paraDescription and then read or written through
 * _getValue and _setValue under the same name.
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
	[DataIntf_Method(Name="CPara_20086",ObjClsName="CPara_20086",ChineseName="",Extender="")]
	public class CPara_20086:CInputPara
	{
		public CPara_20086(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20086";
			_paraDescription.addPara(new CIoClass("OpCode", "操作", "操作", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("UnSendNum", "未发送数量", "未发送数量", 0, 65535, ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			// Each registered parameter gets an int default here, and the getters below cast the
			// stored value straight to int.
			this.OpCode = 0;
			this.UnSendNum = 0;
		}
		#region 属性

		/// <summary>
		/// 操作
		/// </summary>
		public int OpCode
		{
			// The key string must match the name given to addPara, or the property and the
			// registered parameter fall out of step.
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
