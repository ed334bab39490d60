using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Message
{
	public partial class CMessage
	{
		public CRunReturn Run(CPara_150072 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool blnIsAddMode = false;
			DataTable dtbTemp = new DataTable();
			Hashtable hshTemp = new Hashtable();

			bool blnSuccess = true;
			string strMsg = "";

			SqlParameter[] objAryParam = new SqlParameter[39];

			if(v_para.EditMode == 0)
			{
				blnIsAddMode = true;
			}

			#region controls
			objAryParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			objAryParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			objAryParam[0].Value = v_para.EditMode;
			objAryParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			objAryParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			objAryParam[1].Value = v_para.ID;
			objAryParam[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
			objAryParam[2].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
			objAryParam[2].Value = v_para.MsgID;
			objAryParam[3] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
			objAryParam[3].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
			objAryParam[3].Value = v_para.ParentID;
			objAryParam[4] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.Input].DataType);
			objAryParam[4].Direction = v_para.ParaDescription["ToUser", ParameterDirection.Input].IoType;
			objAryParam[4].Value = v_para.ToUser;
			objAryParam[5] = new SqlParameter("@IsRead", v_para.ParaDescription["IsRead", ParameterDirection.Input].DataType);
			objAryParam[5].Direction = v_para.ParaDescription["IsRead", ParameterDirection.Input].IoType;
			objAryParam[5].Value = v_para.IsRead;
			objAryParam[6] = new SqlParameter("@ReadTime", v_para.ParaDescription["ReadTime", ParameterDirection.Input].DataType);
			objAryParam[6].Direction = v_para.ParaDescription["ReadTime", ParameterDirection.Input].IoType;
			if (v_para.ReadTime.Trim() == "" ||
				v_para.ReadTime.Trim().IndexOf("1900-01-01") != -1)
			{
			   objAryParam[6].Value = DBNull.Value;
			}
			else
			{
			   objAryParam[6].Value = v_para.ReadTime;
			}

			objAryParam[7] = new SqlParameter("@StartTime", v_para.ParaDescription["StartTime", ParameterDirection.Input].DataType);
			objAryParam[7].Direction = v_para.ParaDescription["StartTime", ParameterDirection.Input].IoType;
			if (v_para.StartTime.Trim() == "" ||
				v_para.StartTime.Trim().IndexOf("1900-01-01") != -1)
			{
			   objAryParam[7].Value = DBNull.Value;
			}
			else
			{
			   objAryParam[7].Value = v_para.StartTime;
			}

			objAryParam[8] = new SqlParameter("@EndTime", v_para.ParaDescription["EndTime", ParameterDirection.Input].DataType);
			objAryParam[8].Direction = v_para.ParaDescription["EndTime", ParameterDirection.Input].IoType;
			if (v_para.EndTime.Trim() == "" ||
				v_para.EndTime.Trim().IndexOf("1900-01-01") != -1)
			{
			   objAryParam[8].Value = DBNull.Value;
			}
			else
			{
			   objAryParam[8].Value = v_para.EndTime;
			}

			objAryParam[9] = new SqlParameter("@FinishTime", v_para.ParaDescription["FinishTime", ParameterDirection.Input].DataType);
			objAryParam[9].Direction = v_para.ParaDescription["FinishTime", ParameterDirection.Input].IoType;
			if (v_para.FinishTime.Trim() == "" ||
				v_para.FinishTime.Trim().IndexOf("1900-01-01") != -1)
			{
			   objAryParam[9].Value = DBNull.Value;
			}
			else
			{
			   objAryParam[9].Value = v_para.FinishTime;
			}

			objAryParam[10] = new SqlParameter("@IsReminder", v_para.ParaDescription["IsReminder", ParameterDirection.Input].DataType);
			objAryParam[10].Direction = v_para.ParaDescription["IsReminder", ParameterDirection.Input].IoType;
			objAryParam[10].Value = v_para.IsReminder;
			objAryParam[11] = new SqlParameter("@ReminderTime", v_para.ParaDescription["ReminderTime", ParameterDirection.Input].DataType);
			objAryParam[11].Direction = v_para.ParaDescription["ReminderTime", ParameterDirection.Input].IoType;
			if (v_para.ReminderTime.Trim() == "" ||
				v_para.ReminderTime.Trim().IndexOf("1900-01-01") != -1)
			{
			   objAryParam[11].Value = DBNull.Value;
			}
			else
			{
			   objAryParam[11].Value = v_para.ReminderTime;
			}

			objAryParam[12] = new SqlParameter("@ReminderUnit", v_para.ParaDescription["ReminderUnit", ParameterDirection.Input].DataType);
			objAryParam[12].Direction = v_para.ParaDescription["ReminderUnit", ParameterDirection.Input].IoType;
			objAryParam[12].Value = v_para.ReminderUnit;
			objAryParam[13] = new SqlParameter("@ReminderCount", v_para.ParaDescription["ReminderCount", ParameterDirection.Input].DataType);
			objAryParam[13].Direction = v_para.ParaDescription["ReminderCount", ParameterDirection.Input].IoType;
			objAryParam[13].Value = v_para.ReminderCount;
			objAryParam[14] = new SqlParameter("@RepeatReminder", v_para.ParaDescription["RepeatReminder", ParameterDirection.Input].DataType);
			objAryParam[14].Direction = v_para.ParaDescription["RepeatReminder", ParameterDirection.Input].IoType;
			objAryParam[14].Value = v_para.RepeatReminder;
			objAryParam[15] = new SqlParameter("@RepeatInterval", v_para.ParaDescription["RepeatInterval", ParameterDirection.Input].DataType);
			objAryParam[15].Direction = v_para.ParaDescription["RepeatInterval", ParameterDirection.Input].IoType;
			objAryParam[15].Value = v_para.RepeatInterval;
			objAryParam[16] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType);
			objAryParam[16].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType;
			objAryParam[16].Value = v_para.ExecStatus;
			objAryParam[17] = new SqlParameter("@MsgColor", v_para.ParaDescription["MsgColor", ParameterDirection.Input].DataType);
			objAryParam[17].Direction = v_para.ParaDescription["MsgColor", ParameterDirection.Input].IoType;
			objAryParam[17].Value = v_para.MsgColor;
			objAryParam[18] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
			objAryParam[18].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
			objAryParam[18].Value = v_para.MsgType;
			objAryParam[19] = new SqlParameter("@MsgTaskID", v_para.ParaDescription["MsgTaskID", ParameterDirection.Input].DataType);
			objAryParam[19].Direction = v_para.ParaDescription["MsgTaskID", ParameterDirection.Input].IoType;
			objAryParam[19].Value = v_para.MsgTaskID;
			objAryParam[20] = new SqlParameter("@RepeatMsgID", v_para.ParaDescription["RepeatMsgID", ParameterDirection.Input].DataType);
			objAryParam[20].Direction = v_para.ParaDescription["RepeatMsgID", ParameterDirection.Input].IoType;
			objAryParam[20].Value = v_para.RepeatMsgID;
			objAryParam[21] = new SqlParameter("@CreateUser", v_para.ParaDescription["CreateUser", ParameterDirection.Input].DataType);
			objAryParam[21].Direction = v_para.ParaDescription["CreateUser", ParameterDirection.Input].IoType;
			objAryParam[21].Value = v_para.CreateUser;
			objAryParam[22] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", ParameterDirection.Input].DataType);
			objAryParam[22].Direction = v_para.ParaDescription["Subject", ParameterDirection.Input].IoType;
			objAryParam[22].Value = v_para.Subject;
			objAryParam[23] = new SqlParameter("@Content", v_para.ParaDescription["Content", ParameterDirection.Input].DataType);
			objAryParam[23].Direction = v_para.ParaDescription["Content", ParameterDirection.Input].IoType;
			objAryParam[23].Value = v_para.Content;
			objAryParam[24] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
			objAryParam[24].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
			if (v_para.CreateTime.Trim() == "" ||
				v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
			{
			   objAryParam[24].Value = DBNull.Value;
			}
			else
			{
			   objAryParam[24].Value = v_para.CreateTime;
			}

			objAryParam[25] = new SqlParameter("@IsSend", v_para.ParaDescription["IsSend", ParameterDirection.Input].DataType);
			objAryParam[25].Direction = v_para.ParaDescription["IsSend", ParameterDirection.Input].IoType;
			objAryParam[25].Value = v_para.IsSend;
			objAryParam[26] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			objAryParam[26].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			objAryParam[26].Value = v_para.Status;
			objAryParam[27] = new SqlParameter("@ModuleNo", v_para.ParaDescription["ModuleNo", ParameterDirection.Input].DataType);
			objAryParam[27].Direction = v_para.ParaDescription["ModuleNo", ParameterDirection.Input].IoType;
			objAryParam[27].Value = v_para.ModuleNo;
			objAryParam[28] = new SqlParameter("@LocateId", v_para.ParaDescription["LocateId", ParameterDirection.Input].DataType);
			objAryParam[28].Direction = v_para.ParaDescription["LocateId", ParameterDirection.Input].IoType;
			objAryParam[28].Value = v_para.LocateId;
			objAryParam[29] = new SqlParameter("@ToUserList", v_para.ParaDescription["ToUserList", ParameterDirection.Input].DataType);
			objAryParam[29].Direction = v_para.ParaDescription["ToUserList", ParameterDirection.Input].IoType;
			objAryParam[29].Value = v_para.ToUserList;
			objAryParam[30] = new SqlParameter("@ExecLvl", v_para.ParaDescription["ExecLvl", ParameterDirection.Input].DataType);
			objAryParam[30].Direction = v_para.ParaDescription["ExecLvl", ParameterDirection.Input].IoType;
			objAryParam[30].Value = v_para.ExecLvl;
			objAryParam[31] = new SqlParameter("@ExecType", v_para.ParaDescription["ExecType", ParameterDirection.Input].DataType);
			objAryParam[31].Direction = v_para.ParaDescription["ExecType", ParameterDirection.Input].IoType;
			objAryParam[31].Value = v_para.ExecType;
			objAryParam[32] = new SqlParameter("@planCharacter", v_para.ParaDescription["planCharacter", ParameterDirection.Input].DataType);
			objAryParam[32].Direction = v_para.ParaDescription["planCharacter", ParameterDirection.Input].IoType;
			objAryParam[32].Value = v_para.planCharacter;
			objAryParam[33] = new SqlParameter("@FinishSerial", v_para.ParaDescription["FinishSerial", ParameterDirection.Input].DataType);
			objAryParam[33].Direction = v_para.ParaDescription["FinishSerial", ParameterDirection.Input].IoType;
			objAryParam[33].Value = v_para.FinishSerial;
			objAryParam[34] = new SqlParameter("@NoFnshSerial", v_para.ParaDescription["NoFnshSerial", ParameterDirection.Input].DataType);
			objAryParam[34].Direction = v_para.ParaDescription["NoFnshSerial", ParameterDirection.Input].IoType;
			objAryParam[34].Value = v_para.NoFnshSerial;
			objAryParam[35] = new SqlParameter("@GUID", v_para.ParaDescription["GUID", ParameterDirection.Input].DataType);
			objAryParam[35].Direction = v_para.ParaDescription["GUID", ParameterDirection.Input].IoType;
			objAryParam[35].Value = v_para.GUID;
			objAryParam[36] = new SqlParameter("@IsAssign", v_para.ParaDescription["IsAssign", ParameterDirection.Input].DataType);
			objAryParam[36].Direction = v_para.ParaDescription["IsAssign", ParameterDirection.Input].IoType;
			objAryParam[36].Value = v_para.IsAssign;
			objAryParam[37] = new SqlParameter("@AnnotationContent", v_para.ParaDescription["AnnotationContent", ParameterDirection.Input].DataType);
			objAryParam[37].Direction = v_para.ParaDescription["AnnotationContent", ParameterDirection.Input].IoType;
			objAryParam[37].Value = v_para.AnnotationContent;
			objAryParam[38] = new SqlParameter("@AnnotationPer", v_para.ParaDescription["AnnotationPer", ParameterDirection.Input].DataType);
			objAryParam[38].Direction = v_para.ParaDescription["AnnotationPer", ParameterDirection.Input].IoType;
			objAryParam[38].Value = v_para.AnnotationPer;
			#endregion

			if (blnIsAddMode)
			{
				try
				{
					SqlParameter[] objAryParamProc = new SqlParameter[40];
					if (objAryParam.Length > 0)
					{
						objAryParam.CopyTo(objAryParamProc, 1);
					}

					objAryParamProc[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					objAryParamProc[0].Direction = ParameterDirection.ReturnValue;

					dtbTemp = CSqlServerDataQueryAcess.Instance().Run("FTSP_150072", objAryParamProc, v_connection, v_transaction, ref hshTemp);
				}
				catch(Exception objErr)
				{
					blnSuccess = false;
					strMsg = objErr.Message;
				}
			}
			else
			{
				SqlParameter[] objAryParamProc = new SqlParameter[40];
				if (objAryParam.Length > 0)
				{
					objAryParam.CopyTo(objAryParamProc, 1);
				}

				objAryParamProc[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				objAryParamProc[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					hshTemp = CSqlServerDataEditAcess.Instance().Run("FTSP_150072", objAryParamProc, v_connection, v_transaction);
				}
				catch(Exception objErr)
				{
					blnSuccess = false;
					strMsg = objErr.Message;
				}
			}

			CRunReturn objReturn = new CRunReturn(blnSuccess, strMsg, dtbTemp, hshTemp);
			if (objReturn.IsSuccess == false &&
				v_transaction != null &&
				v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return objReturn;
		}

		public CRunReturn Run(CPara_150073 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction objTransaction = conn.BeginTransaction();
				CRunReturn objReturn = Run(v_para, conn, objTransaction);
				if (objReturn.IsSuccess)
				{
					objTransaction.Commit();
				}
				return objReturn;
			}
		}

		public CRunReturn Run(CPara_150073 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool blnIsAddMode = false;
			DataTable dtbTemp = new DataTable();
			Hashtable hshTemp = new Hashtable();

			bool blnSuccess = true;
			string strMsg = "";

			SqlParameter[] objAryParam = new SqlParameter[7];

			if(v_para.EditMode == 0)
			{
				blnIsAddMode = true;
			}

			#region controls
			objAryParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			objAryParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			objAryParam[0].Value = v_para.EditMode;
			objAryParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			objAryParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			objAryParam[1].Value = v_para.ID;
			objAryParam[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
			objAryParam[2].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
			objAryParam[2].Value = v_para.MsgID;
			objAryParam[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
			objAryParam[3].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
			objAryParam[3].Value = v_para.FieldName;
			objAryParam[4] = new SqlParameter("@FieldDesc", v_para.ParaDescription["FieldDesc", ParameterDirection.Input].DataType);
			objAryParam[4].Direction = v_para.ParaDescription["FieldDesc", ParameterDirection.Input].IoType;
			objAryParam[4].Value = v_para.FieldDesc;
			objAryParam[5] = new SqlParameter("@DataType", v_para.ParaDescription["DataType", ParameterDirection.Input].DataType);
			objAryParam[5].Direction = v_para.ParaDescription["DataType", ParameterDirection.Input].IoType;
			objAryParam[5].Value = v_para.DataType;
			objAryParam[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			objAryParam[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			objAryParam[6].Value = v_para.SortID;
			#endregion

			if (blnIsAddMode)
			{
				try
				{
					SqlParameter[] objAryParamProc = new SqlParameter[8];
					if (objAryParam.Length > 0)
					{
						objAryParam.CopyTo(objAryParamProc, 1);
					}

					objAryParamProc[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					objAryParamProc[0].Direction = ParameterDirection.ReturnValue;

					dtbTemp = CSqlServerDataQueryAcess.Instance().Run("FTSP_150073", objAryParamProc, v_connection, v_transaction, ref hshTemp);
				}
				catch(Exception objErr)
				{
					blnSuccess = false;
					strMsg = objErr.Message;
				}
			}
			else
			{
				SqlParameter[] objAryParamProc = new SqlParameter[8];
				if (objAryParam.Length > 0)
				{
					objAryParam.CopyTo(objAryParamProc, 1);
				}

				objAryParamProc[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				objAryParamProc[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					hshTemp = CSqlServerDataEditAcess.Instance().Run("FTSP_150073", objAryParamProc, v_connection, v_transaction);
				}
				catch(Exception objErr)
				{
					blnSuccess = false;
					strMsg = objErr.Message;
				}
			}

			CRunReturn objReturn = new CRunReturn(blnSuccess, strMsg, dtbTemp, hshTemp);
			if (objReturn.IsSuccess == false &&
				v_transaction != null &&
				v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return objReturn;
		}


		#region Database Access DO NOT EDIT
		public CRunReturn Run(CPara_150074 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction objTransaction = conn.BeginTransaction();
				CRunReturn objReturn = Run(v_para, conn, objTransaction);
				if (objReturn.IsSuccess)
				{
					objTransaction.Commit();
				}
				return objReturn;
			}
		}
		#endregion DO NOT EDIT

		#region Business
		public CRunReturn Run(CPara_150074 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool blnIsAddMode = false;
			DataTable dtbTemp = new DataTable();
			Hashtable hshTemp = new Hashtable();

			bool blnSuccess = true;
			string strMsg = "";

			SqlParameter[] objAryParam = new SqlParameter[7];

			if(v_para.EditMode == 0)
			{
				blnIsAddMode = true;
			}

			#region controls
			objAryParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			objAryParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			objAryParam[0].Value = v_para.EditMode;
			objAryParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			objAryParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			objAryParam[1].Value = v_para.ID;
			objAryParam[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
			objAryParam[2].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
			objAryParam[2].Value = v_para.MsgID;
			objAryParam[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
			objAryParam[3].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
			objAryParam[3].Value = v_para.FieldName;
			objAryParam[4] = new SqlParameter("@FieldDesc", v_para.ParaDescription["FieldDesc", ParameterDirection.Input].DataType);
			objAryParam[4].Direction = v_para.ParaDescription["FieldDesc", ParameterDirection.Input].IoType;
			objAryParam[4].Value = v_para.FieldDesc;
			objAryParam[5] = new SqlParameter("@DataType", v_para.ParaDescription["DataType", ParameterDirection.Input].DataType);
			objAryParam[5].Direction = v_para.ParaDescription["DataType", ParameterDirection.Input].IoType;
			objAryParam[5].Value = v_para.DataType;
			objAryParam[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			objAryParam[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			objAryParam[6].Value = v_para.SortID;
			#endregion

			if (blnIsAddMode)
			{
				try
				{
					SqlParameter[] objAryParamProc = new SqlParameter[8];
					if (objAryParam.Length > 0)
					{
						objAryParam.CopyTo(objAryParamProc, 1);
					}

					objAryParamProc[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					objAryParamProc[0].Direction = ParameterDirection.ReturnValue;

					dtbTemp = CSqlServerDataQueryAcess.Instance().Run("FTSP_150074", objAryParamProc, v_connection, v_transaction, ref hshTemp);
				}
				catch(Exception objErr)
				{
					blnSuccess = false;
					strMsg = objErr.Message;
				}
			}
			else
			{
				SqlParameter[] objAryParamProc = new SqlParameter[8];
				if (objAryParam.Length > 0)
				{
					objAryParam.CopyTo(objAryParamProc, 1);
				}

				objAryParamProc[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				objAryParamProc[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					hshTemp = CSqlServerDataEditAcess.Instance().Run("FTSP_150074", objAryParamProc, v_connection, v_transaction);
				}
				catch(Exception objErr)
				{
					blnSuccess = false;
					strMsg = objErr.Message;
				}
			}

			CRunReturn objReturn = new CRunReturn(blnSuccess, strMsg, dtbTemp, hshTemp);
			if (objReturn.IsSuccess == false &&
				v_transaction != null &&
				v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return objReturn;
		}
		#endregion


		#region Database Access DO NOT EDIT
		public CRunReturn Run(CPara_150076 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction objTransaction = conn.BeginTransaction();
				CRunReturn objReturn = Run(v_para, conn, objTransaction);
				if (objReturn.IsSuccess)
				{
					objTransaction.Commit();
				}
				return objReturn;
			}
		}
		#endregion DO NOT EDIT

		#region Business
		public CRunReturn Run(CPara_150076 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool blnIsAddMode = false;
			DataTable dtbTemp = new DataTable();
			Hashtable hshTemp = new Hashtable();

			bool blnSuccess = true;
			string strMsg = "";

			SqlParameter[] objAryParam = new SqlParameter[7];

			if(v_para.EditMode == 0)
			{
				blnIsAddMode = true;
			}

			#region controls
			objAryParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			objAryParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			objAryParam[0].Value = v_para.EditMode;
			objAryParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
			objAryParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			objAryParam[1].Value = v_para.ID;
			objAryParam[2] = new SqlParameter("@GUID", v_para.ParaDescription["GUID", ParameterDirection.Input].DataType);
			objAryParam[2].Direction = v_para.ParaDescription["GUID", ParameterDirection.Input].IoType;
			objAryParam[2].Value = v_para.GUID;
			objAryParam[3] = new SqlParameter("@IsRead", v_para.ParaDescription["IsRead", ParameterDirection.Input].DataType);
			objAryParam[3].Direction = v_para.ParaDescription["IsRead", ParameterDirection.Input].IoType;
			objAryParam[3].Value = v_para.IsRead;
			objAryParam[4] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
			objAryParam[4].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
			objAryParam[4].Value = v_para.MsgType;
			objAryParam[5] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.Input].DataType);
			objAryParam[5].Direction = v_para.ParaDescription["ToUser", ParameterDirection.Input].IoType;
			objAryParam[5].Value = v_para.ToUser;
			objAryParam[6] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
			objAryParam[6].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
			objAryParam[6].Value = v_para.MsgID;
			#endregion

			if (blnIsAddMode)
			{
				try
				{
					SqlParameter[] objAryParamProc = new SqlParameter[8];
					if (objAryParam.Length > 0)
					{
						objAryParam.CopyTo(objAryParamProc, 1);
					}

					objAryParamProc[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					objAryParamProc[0].Direction = ParameterDirection.ReturnValue;

					dtbTemp = CSqlServerDataQueryAcess.Instance().Run("FTSP_150076", objAryParamProc, v_connection, v_transaction, ref hshTemp);
				}
				catch(Exception objErr)
				{
					blnSuccess = false;
					strMsg = objErr.Message;
				}
			}
			else
			{
				SqlParameter[] objAryParamProc = new SqlParameter[8];
				if (objAryParam.Length > 0)
				{
					objAryParam.CopyTo(objAryParamProc, 1);
				}

				objAryParamProc[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				objAryParamProc[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					hshTemp = CSqlServerDataEditAcess.Instance().Run("FTSP_150076", objAryParamProc, v_connection, v_transaction);
				}
				catch(Exception objErr)
				{
					blnSuccess = false;
					strMsg = objErr.Message;
				}
			}

			CRunReturn objReturn = new CRunReturn(blnSuccess, strMsg, dtbTemp, hshTemp);
			if (objReturn.IsSuccess == false &&
				v_transaction != null &&
				v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return objReturn;
		}
		#endregion


		#region Database Access DO NOT EDIT
		public CRunReturn Run(CPara_150077 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction objTransaction = conn.BeginTransaction();
				CRunReturn objReturn = Run(v_para, conn, objTransaction);
				if (objReturn.IsSuccess)
				{
					objTransaction.Commit();
				}
				return objReturn;
			}
		}
		#endregion DO NOT EDIT
	}
}
