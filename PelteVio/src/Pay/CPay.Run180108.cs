/*
 * Runs stored procedure FTSP_180108 with fourteen parameters from a CPara_180108 request, choosing
 * the data-access path from EditMode. The one-argument Run owns a connection and a transaction and
 * commits only on success. The three-argument Run builds the parameters and puts the
 * @tradesysreturn return value first. It calls the query accessor when EditMode is 0 and the edit
 * accessor otherwise. A failure rolls back the transaction that was passed in.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
	public partial class CPay
	{
		#region FTSP_180108

		/// <summary>
		///  付款登记-编辑
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_180108 v_para)
		{
			// Each call gets a fresh connection from CEnvironment's current connection string. It
			// is opened before the transaction begins, since BeginTransaction needs an open
			// connection.
			using (SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn ReturnValue = Run(v_para, v_connection, v_transaction);

				if (ReturnValue.IsSuccess)
				v_transaction.Commit();

				return ReturnValue;
			}
		}

        /// <summary>
        /// Rows are returned only in query mode. With EditMode 0, Dt holds the accessor's table.
        /// With any other value, Dt stays an empty table and the result carries the edit accessor's
        /// Hashtable instead.
        /// </summary>
        public CRunReturn Run(CPara_180108 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Result starts false, so the edit path is the default, and only EditMode 0 switches
			// it to the query path. For example, EditMode 2 leaves Result false and runs
			// FTSP_180108 through CSqlServerDataEditAcess.
			bool Result = false;
			DataTable Dt = new DataTable();
			Hashtable OutPara=new Hashtable();
			bool IsSuccess = true;
			string ErrMsg="";
			SqlParameter[] ParaArr=new SqlParameter[14];
			if( v_para.EditMode == 0)
			{ Result = true;}
			
			// EditMode is also sent as the first parameter, so the procedure receives the same
			// mode value that chose the accessor.
			ParaArr[0]=new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",  ParameterDirection.Input].DataType);
			ParaArr[0].Direction = v_para.ParaDescription["EditMode",  ParameterDirection.Input].IoType;
			ParaArr[0].Value = v_para.EditMode;
			
			// SubDtlId is the one parameter looked up under ParameterDirection.InputOutput, so its
			// ParaDescription entry must exist under that direction rather than Input. It still
			// sends v_para.SubDtlId in.
			ParaArr[1]=new SqlParameter("@SubDtlId", v_para.ParaDescription["SubDtlId",  ParameterDirection.InputOutput].DataType);
			ParaArr[1].Direction = v_para.ParaDescription["SubDtlId",  ParameterDirection.InputOutput].IoType;
			ParaArr[1].Value = v_para.SubDtlId;
			
			ParaArr[2]=new SqlParameter("@CtrlId", v_para.ParaDescription["CtrlId",  ParameterDirection.Input].DataType);
			ParaArr[2].Direction = v_para.ParaDescription["CtrlId",  ParameterDirection.Input].IoType;
			ParaArr[2].Value = v_para.CtrlId;
			
			ParaArr[3]=new SqlParameter("@BillId", v_para.ParaDescription["BillId",  ParameterDirection.Input].DataType);
			ParaArr[3].Direction = v_para.ParaDescription["BillId",  ParameterDirection.Input].IoType;
			ParaArr[3].Value = v_para.BillId;
			
			ParaArr[4]=new SqlParameter("@BillNo", v_para.ParaDescription["BillNo",  ParameterDirection.Input].DataType);
			ParaArr[4].Direction = v_para.ParaDescription["BillNo",  ParameterDirection.Input].IoType;
			ParaArr[4].Value = v_para.BillNo;
			
			ParaArr[5]=new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",  ParameterDirection.Input].DataType);
			ParaArr[5].Direction = v_para.ParaDescription["ContractNo",  ParameterDirection.Input].IoType;
			ParaArr[5].Value = v_para.ContractNo;
			
			ParaArr[6]=new SqlParameter("@FtAmt", v_para.ParaDescription["FtAmt",  ParameterDirection.Input].DataType);
			ParaArr[6].Direction = v_para.ParaDescription["FtAmt",  ParameterDirection.Input].IoType;
			ParaArr[6].Value = v_para.FtAmt;
			
			ParaArr[7]=new SqlParameter("@SuopeiAmt", v_para.ParaDescription["SuopeiAmt",  ParameterDirection.Input].DataType);
			ParaArr[7].Direction = v_para.ParaDescription["SuopeiAmt",  ParameterDirection.Input].IoType;
			ParaArr[7].Value = v_para.SuopeiAmt;
			
			ParaArr[8]=new SqlParameter("@WTID", v_para.ParaDescription["WTID",  ParameterDirection.Input].DataType);
			ParaArr[8].Direction = v_para.ParaDescription["WTID",  ParameterDirection.Input].IoType;
			ParaArr[8].Value = v_para.WTID;
			
			ParaArr[9]=new SqlParameter("@WTCUSTName", v_para.ParaDescription["WTCUSTName",  ParameterDirection.Input].DataType);
			ParaArr[9].Direction = v_para.ParaDescription["WTCUSTName",  ParameterDirection.Input].IoType;
			ParaArr[9].Value = v_para.WTCUSTName;
			
			ParaArr[10]=new SqlParameter("@ProCustOpCode", v_para.ParaDescription["ProCustOpCode",  ParameterDirection.Input].DataType);
			ParaArr[10].Direction = v_para.ParaDescription["ProCustOpCode",  ParameterDirection.Input].IoType;
			ParaArr[10].Value = v_para.ProCustOpCode;
			
			ParaArr[11]=new SqlParameter("@ProOrganizeid", v_para.ParaDescription["ProOrganizeid",  ParameterDirection.Input].DataType);
			ParaArr[11].Direction = v_para.ParaDescription["ProOrganizeid",  ParameterDirection.Input].IoType;
			ParaArr[11].Value = v_para.ProOrganizeid;
			
			ParaArr[12]=new SqlParameter("@InCompanyId", v_para.ParaDescription["InCompanyId",  ParameterDirection.Input].DataType);
			ParaArr[12].Direction = v_para.ParaDescription["InCompanyId",  ParameterDirection.Input].IoType;
			ParaArr[12].Value = v_para.InCompanyId;
			
			ParaArr[13]=new SqlParameter("@OutCompanyId", v_para.ParaDescription["OutCompanyId",  ParameterDirection.Input].DataType);
			ParaArr[13].Direction = v_para.ParaDescription["OutCompanyId",  ParameterDirection.Input].IoType;
			ParaArr[13].Value = v_para.OutCompanyId;
			

			if (Result)
			{
				try
				{
					// There are fifteen slots. The copy at offset 1 moves @EditMode to slot 1 and
					// @OutCompanyId from 13 to 14, and slot 0 then gets the Int @tradesysreturn
					// return value.
					SqlParameter[] ParaArrQuery=new SqlParameter[15];
					if(ParaArr.Length>0)
					ParaArr.CopyTo(ParaArrQuery,1);
					ParaArrQuery[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					ParaArrQuery[0].Direction =ParameterDirection.ReturnValue;
                    Dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_180108", ParaArrQuery, v_connection, v_transaction, ref OutPara);
				}
				catch(Exception ex)
				{
					IsSuccess = false;
					ErrMsg = ex.Message;
				}
			}
			else
			{
				// The edit path builds the same fifteen-slot layout; only the accessor and what it
				// returns differ.
				SqlParameter[] ParaArrEdit=new SqlParameter[15];
				if(ParaArr.Length>0)
				ParaArr.CopyTo(ParaArrEdit,1);
				ParaArrEdit[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				ParaArrEdit[0].Direction =ParameterDirection.ReturnValue;
				
				try
				{
                    OutPara = CSqlServerDataEditAcess.Instance().Run("FTSP_180108", ParaArrEdit, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					// On failure, ErrMsg holds the exception message, and the rollback below
					// undoes whatever the edit did inside this transaction.
					IsSuccess = false;
					ErrMsg = ex.Message;
				}
			}

			CRunReturn ReturnValue=new CRunReturn(IsSuccess,ErrMsg,Dt,OutPara);
			if(!ReturnValue.IsSuccess)
			{
				if(v_transaction!=null)
				{
					// A null Connection means the transaction has already finished, so no rollback
					// is attempted.
					if(v_transaction.Connection!=null)
					v_transaction.Rollback();
				}
				return ReturnValue;
			}

			return ReturnValue;
		}
		
		

		#endregion
	}
}
