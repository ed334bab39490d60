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
	/// Parameter class for FTSP_20087, which saves one mail recipient. EditMode picks between
	/// reading and writing.
	/// </summary>
	[DataIntf_Method(Name="CPara_20087",ObjClsName="CPara_20087",ChineseName="",Extender="")]
	public class CPara_20087:CInputPara
	{
		public CPara_20087(string v_strStmtID, string v_strLibID, EDataAcessType v_edatype, CEnvironment v_env,bool? v_isCheckUsr, string v_strUserName)
		{
			_name = "CPara_20087";
			_paraDescription.addPara(new CIoClass("EditMode", "编辑模式", "编辑模式", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			// ID is InputOutput so that a saved row can report its key back to the caller.
			_paraDescription.addPara(new CIoClass("ID", "ID", "ID", 0, 65535, ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("MailID", "邮件ID", "邮件ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("CustID", "客户ID", "客户ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("LinkID", "联系人ID", "联系人ID", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			_paraDescription.addPara(new CIoClass("LinkName", "联系人名称", "联系人名称", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("EmailAddr", "邮件地址", "邮件地址", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("Status", "发送状态", "发送状态", 0, 65535, ParameterDirection.Input, System.Data.SqlDbType.Int));
			// CustNo, ShortName and Customer are output only and have no properties, so they start
			// with no value.
			_paraDescription.addPara(new CIoClass("CustNo", "", "", 0, 65535, ParameterDirection.Output, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("ShortName", "", "", 0, 65535, ParameterDirection.Output, System.Data.SqlDbType.NVarChar));
			_paraDescription.addPara(new CIoClass("Customer", "", "", 0, 65535, ParameterDirection.Output, System.Data.SqlDbType.Int));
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

namespace PelteVio.Mail
{
	public partial class CMail
	{
		/// <summary>
		/// 保存输入
		/// </summary>
		public CRunReturn Run(CPara_20087 v_para)
		{
			// This overload opens its own connection and transaction. It commits only on success;
			// failure was already rolled back inside the inner Run.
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
		/// This overload works inside a transaction owned by the caller. It commits nothing and
		/// rolls back only when it fails.
		/// </summary>
		public CRunReturn Run(CPara_20087 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			SqlParameter[] parameters = new SqlParameter[11];
			// EditMode 0 means a read that returns a table. Any other value runs the procedure as
			// an edit.
			if(v_para.EditMode == 0)
				{bIsQuery = true;}
			parameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
			parameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			parameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.ID;
			parameters[2] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.MailID;
			parameters[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			parameters[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.CustID;
			parameters[4] = new SqlParameter("@LinkID",v_para.ParaDescription["LinkID",ParameterDirection.Input].DataType);
			parameters[4].Direction = v_para.ParaDescription["LinkID",ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.LinkID;
			parameters[5] = new SqlParameter("@LinkName",v_para.ParaDescription["LinkName",ParameterDirection.Input].DataType);
			parameters[5].Direction = v_para.ParaDescription["LinkName",ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.LinkName;
			parameters[6] = new SqlParameter("@EmailAddr",v_para.ParaDescription["EmailAddr",ParameterDirection.Input].DataType);
			parameters[6].Direction = v_para.ParaDescription["EmailAddr",ParameterDirection.Input].IoType;
			parameters[6].Value = v_para.EmailAddr;
			parameters[7] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			parameters[7].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			parameters[7].Value = v_para.Status;
			// These are looked up with ReturnValue while they were registered as Output. Their
			// type and direction come from whatever the description lookup returns for that pair.
			parameters[8] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].DataType);
			parameters[8].Direction = v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].IoType;
			parameters[9] = new SqlParameter("@ShortName",v_para.ParaDescription["ShortName",ParameterDirection.ReturnValue].DataType);
			parameters[9].Direction = v_para.ParaDescription["ShortName",ParameterDirection.ReturnValue].IoType;
			// No Value is set, so only the direction and type sent to the procedure matter for
			// these three.
			parameters[10] = new SqlParameter("@Customer",v_para.ParaDescription["Customer",ParameterDirection.ReturnValue].DataType);
			parameters[10].Direction = v_para.ParaDescription["Customer",ParameterDirection.ReturnValue].IoType;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Twelve slots: the return value at index 0, followed by the eleven procedure
					// parameters in order.
					SqlParameter[] tmpParameters=new SqlParameter[12]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query access returns the result rows and also passes the output values
					// out through the hashtable.
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20087", tmpParameters, v_connection, v_transaction, ref outputHashtable);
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
				SqlParameter[] tmpParameters=new SqlParameter[12]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				// The edit access returns only the output values, so the result table stays empty
				// in this branch.
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20087", tmpParameters, v_connection, v_transaction); }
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
