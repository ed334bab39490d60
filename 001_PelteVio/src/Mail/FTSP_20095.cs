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
			get{return (int)_getValue("MailID");}
			set{_setValue(value, "MailID");}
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
		/// 删除邮件
		/// </summary>
		public CRunReturn Run(CPara_20095 v_para)
		{
			// Commits the delete only after the procedure succeeds.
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
		/// Takes the edit path inside the caller's transaction; a failure rolls that transaction
		/// back.
		/// </summary>
		public CRunReturn Run(CPara_20095 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MailID;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Two slots: the return value, then MailID.
					SqlParameter[] tmpParameters=new SqlParameter[2]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20095", tmpParameters, v_connection, v_transaction, ref outputHashtable);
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
				SqlParameter[] tmpParameters=new SqlParameter[2]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20095", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			// The connection check avoids rolling back a transaction that has already been
			// committed or rolled back.
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
}
