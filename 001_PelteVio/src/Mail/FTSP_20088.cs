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
	/// Parameter class for FTSP_20088. HasContent is sent as an int flag together with the mail ID.
	/// </summary>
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
			get{return (int)_getValue("HasContent");}
			set{_setValue(value, "HasContent");}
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
		/// 删除
		/// </summary>
		public CRunReturn Run(CPara_20088 v_para)
		{
			// Opens a private connection and commits only when the call succeeds.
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
		/// Runs in the caller's transaction and always goes through the edit path, so no rows come
		/// back.
		/// </summary>
		public CRunReturn Run(CPara_20088 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			SqlParameter[] parameters = new SqlParameter[2];
			parameters[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MailID;
			parameters[1] = new SqlParameter("@HasContent",v_para.ParaDescription["HasContent",ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["HasContent",ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.HasContent;

			// bIsQuery is never set to true in this method, so the query branch does not run.
			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Three slots: the return value, then MailID and HasContent.
					SqlParameter[] tmpParameters=new SqlParameter[3]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20088", tmpParameters, v_connection, v_transaction, ref outputHashtable);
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
				SqlParameter[] tmpParameters=new SqlParameter[3]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20088", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			// A failure rolls back the whole transaction, including work the caller did on it
			// before this call.
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
}
