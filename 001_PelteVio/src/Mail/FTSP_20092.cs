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

namespace PelteVio.Mail
{
	public partial class CMail
	{
		/// <summary>
		/// 重新发送
		/// </summary>
		public CRunReturn Run(CPara_20092 v_para)
		{
			// Opens its own connection; the resend is committed only when the procedure succeeds.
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
		/// Runs inside the caller's transaction and always takes the edit path.
		/// </summary>
		public CRunReturn Run(CPara_20092 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			// The parameters are MailID, OpCode and Remark, all input only, so nothing comes back
			// except the return value.
			SqlParameter[] parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MailID;
			parameters[1] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.OpCode;
			parameters[2] = new SqlParameter("@Remark",v_para.ParaDescription["Remark",ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["Remark",ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.Remark;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Four slots: the return value at index 0, then the three inputs.
					SqlParameter[] tmpParameters=new SqlParameter[4]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20092", tmpParameters, v_connection, v_transaction, ref outputHashtable);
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
				SqlParameter[] tmpParameters=new SqlParameter[4]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20092", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			// Rollback happens only on failure and only while the transaction still holds a
			// connection.
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
}
