/*
 * Declares the five parameters of data interface 20090. Subject, FromAddr and OpCode are NVarChar
 * inputs, while IsBlock (Int) and BlockValue (NVarChar) are InputOutput. The caller sets the
 * inputs and then reads IsBlock and BlockValue back after execution through the same name-keyed
 * properties.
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
	[DataIntf_Method(Name="CPara_20090",ObjClsName="CPara_20090",ChineseName="",Extender="")]
	public class CPara_20090:CInputPara
	{
		public CPara_20090(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20090";
			_paraDescription.addPara(new CIoClass("Subject", "主题", "主题", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("FromAddr", "发送人", "发送人", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			// Unlike in 20086, OpCode here is NVarChar, and its property is a string.
			_paraDescription.addPara(new CIoClass("OpCode", "操作员编码", "操作员编码", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			// IsBlock and BlockValue are InputOutput, so the defaults of 0 and an empty string go
			// in and may be replaced by returned values.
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
			// The getter casts to int, so only int values may be stored under IsBlock.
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
