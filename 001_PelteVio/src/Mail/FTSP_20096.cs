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
	/// Parameter class for FTSP_20096, which writes back send status. SendDate is held as a string
	/// even though it is sent as DateTime.
	/// </summary>
	[DataIntf_Method(Name="CPara_20096",ObjClsName="CPara_20096",ChineseName="",Extender="")]
	public class CPara_20096:CInputPara
	{
		public CPara_20096(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20096";
			_paraDescription.addPara(new CIoClass("MailID", "邮件ID", "邮件ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("IsHandServer", "手工发送", "手工发送", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("SendDate", "发送时间", "发送时间", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			this.MailID = 0;
			this.IsHandServer = 0;
			// The empty default makes the DateTime parameter go out as NULL unless a date is set.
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
			get{return (string)_getValue("SendDate");}
			set{_setValue(value, "SendDate");}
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
		/// 回写发送状态
		/// </summary>
		public CRunReturn Run(CPara_20096 v_para)
		{
			// Commits the status write-back only on success.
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
		/// Uses the caller's transaction and always takes the edit path.
		/// </summary>
		public CRunReturn Run(CPara_20096 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			SqlParameter[] parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MailID;
			parameters[1] = new SqlParameter("@IsHandServer",v_para.ParaDescription["IsHandServer",ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["IsHandServer",ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.IsHandServer;
			parameters[2] = new SqlParameter("@SendDate",v_para.ParaDescription["SendDate",ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["SendDate",ParameterDirection.Input].IoType;
			// An empty or blank date, or any text containing 1900-01-01, is sent as NULL. For
			// example, "1900-01-01 00:00:00" becomes NULL, while "2020-05-01" is passed through
			// unchanged.
			if(v_para.SendDate.Trim() == "" || v_para.SendDate.Trim().IndexOf("1900-01-01") != -1 )
			{
				parameters[2].Value = DBNull.Value;
			}
			else
			{
				// The string is handed over as is, so its conversion to DateTime happens when the
				// command runs.
				parameters[2].Value = v_para.SendDate;
			}

			if(bIsQuery)
			{
				#region 查询
				try
				{
					SqlParameter[] tmpParameters=new SqlParameter[4]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20096", tmpParameters, v_connection, v_transaction, ref outputHashtable);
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
				// Four slots: the return value, then MailID, IsHandServer and SendDate.
				SqlParameter[] tmpParameters=new SqlParameter[4]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20096", tmpParameters, v_connection, v_transaction); }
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
