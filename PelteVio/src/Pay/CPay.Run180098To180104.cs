using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
    #region   payment.SP_FT_180098 value：180098
    public partial class CPay
    {
        public CRunReturn Run(CPara_180098 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
#if DllMode
            Boolean v_isdllmode = true;
#else
            Boolean v_isdllmode = false;
#endif
            DataTable vTb = new DataTable();
			Hashtable vParaValues = new Hashtable();
			Boolean v_run = true;
			String v_msg = "";
			SqlParameter[] v_rinput = new SqlParameter[16];
			v_rinput[0] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_rinput[0].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_rinput[0].Value = v_para.BillID;       
			v_rinput[1] = new SqlParameter("@IOType", v_para.ParaDescription["IOType", ParameterDirection.ReturnValue].DataType);
			v_rinput[1].Direction = v_para.ParaDescription["IOType", ParameterDirection.ReturnValue].IoType;
			v_rinput[2] = new SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType", ParameterDirection.ReturnValue].DataType);
			v_rinput[2].Direction = v_para.ParaDescription["PaymentType", ParameterDirection.ReturnValue].IoType;
			v_rinput[3] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			v_rinput[3].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			v_rinput[4] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType);
			v_rinput[4].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType;
			v_rinput[5] = new SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", ParameterDirection.ReturnValue].DataType);
			v_rinput[5].Direction = v_para.ParaDescription["OccurDate", ParameterDirection.ReturnValue].IoType;
			v_rinput[6] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			v_rinput[6].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			v_rinput[7] = new SqlParameter("@OccurMoney", v_para.ParaDescription["OccurMoney", ParameterDirection.ReturnValue].DataType);
			v_rinput[7].Direction = v_para.ParaDescription["OccurMoney", ParameterDirection.ReturnValue].IoType;
			v_rinput[8] = new SqlParameter("@USDMoney", v_para.ParaDescription["USDMoney", ParameterDirection.ReturnValue].DataType);
			v_rinput[8].Direction = v_para.ParaDescription["USDMoney", ParameterDirection.ReturnValue].IoType;
			v_rinput[9] = new SqlParameter("@RMBMOney", v_para.ParaDescription["RMBMOney", ParameterDirection.ReturnValue].DataType);
			v_rinput[9].Direction = v_para.ParaDescription["RMBMOney", ParameterDirection.ReturnValue].IoType;
			v_rinput[10] = new SqlParameter("@BankID", v_para.ParaDescription["BankID", ParameterDirection.ReturnValue].DataType);
			v_rinput[10].Direction = v_para.ParaDescription["BankID", ParameterDirection.ReturnValue].IoType;
			v_rinput[11] = new SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount", ParameterDirection.ReturnValue].DataType);
			v_rinput[11].Direction = v_para.ParaDescription["BankAccount", ParameterDirection.ReturnValue].IoType;
			v_rinput[12] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].DataType);
			v_rinput[12].Direction = v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].IoType;
			v_rinput[13] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			v_rinput[13].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			v_rinput[14] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
			v_rinput[14].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
			v_rinput[15] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].DataType);
			v_rinput[15].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].IoType;

            if (v_isdllmode)//dll模式
            {
                try
                {                    	
						SqlParameter[] v_sqlparameters = new SqlParameter[16+1];
						if (v_rinput.Length > 0)
						{
							v_rinput.CopyTo(v_sqlparameters, 1);
						}                     
						v_sqlparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_sqlparameters[0].Direction = ParameterDirection.ReturnValue; 
			vTb = CSqlServerDataQueryAcess.Instance().Run("FTSP_180098", v_sqlparameters, v_connection, v_transaction, ref vParaValues);
                }
                catch (Exception e)
                {
                    v_run = false;
                    v_msg = e.Message;
                }
            }
            else//正常模式
            {
                	
						SqlParameter[] v_sqlparameters = new SqlParameter[16+1];
						if (v_rinput.Length > 0)
						{
							v_rinput.CopyTo(v_sqlparameters, 1);
						}                     
						v_sqlparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_sqlparameters[0].Direction = ParameterDirection.ReturnValue; 
	
                try
                {
                    vParaValues = CSqlServerDataEditAcess.Instance().Run("FTSP_180098", v_sqlparameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_run = false;
                    v_msg = e.Message;
                }
            }
            CRunReturn vCRunReturn = new CRunReturn(v_run, v_msg, vTb, vParaValues);

            if (vCRunReturn.IsSuccess == false)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }

                }
            }

             
            return vCRunReturn;
        }

    }
    #endregion

    #region   payment.SP_FT_180099 value：180099
    public partial class CPay
    {
        public CRunReturn Run(CPara_180099 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn vCRunReturn = Run(v_para, v_connection, v_transaction);
                if (vCRunReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vCRunReturn;
            }
        }

        public CRunReturn Run(CPara_180099 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
#if DllMode
            Boolean v_isdllmode = true;
#else
            Boolean v_isdllmode = false;
#endif
            DataTable vTb = new DataTable();
			Hashtable vParaValues = new Hashtable();
			Boolean v_run = true;
			String v_msg = "";
			SqlParameter[] v_rinput = new SqlParameter[3];
			v_rinput[0] = new SqlParameter("@StockID", v_para.ParaDescription["StockID", ParameterDirection.Input].DataType);
			v_rinput[0].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;
			v_rinput[0].Value = v_para.StockID;       
			v_rinput[1] = new SqlParameter("@Money", v_para.ParaDescription["Money", ParameterDirection.InputOutput].DataType);
			v_rinput[1].Direction = v_para.ParaDescription["Money", ParameterDirection.InputOutput].IoType;
			v_rinput[1].Value = v_para.Money;       
			v_rinput[2] = new SqlParameter("@Money", v_para.ParaDescription["Money", ParameterDirection.ReturnValue].DataType);
			v_rinput[2].Direction = v_para.ParaDescription["Money", ParameterDirection.ReturnValue].IoType;

            if (v_isdllmode)//dll模式
            {
                try
                {                    	
						SqlParameter[] v_sqlparameters = new SqlParameter[3+1];
						if (v_rinput.Length > 0)
						{
							v_rinput.CopyTo(v_sqlparameters, 1);
						}                     
						v_sqlparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_sqlparameters[0].Direction = ParameterDirection.ReturnValue; 
			vTb = CSqlServerDataQueryAcess.Instance().Run("FTSP_180099", v_sqlparameters, v_connection, v_transaction, ref vParaValues);
                }
                catch (Exception e)
                {
                    v_run = false;
                    v_msg = e.Message;
                }
            }
            else//正常模式
            {
                	
						SqlParameter[] v_sqlparameters = new SqlParameter[3+1];
						if (v_rinput.Length > 0)
						{
							v_rinput.CopyTo(v_sqlparameters, 1);
						}                     
						v_sqlparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_sqlparameters[0].Direction = ParameterDirection.ReturnValue; 
	
                try
                {
                    vParaValues = CSqlServerDataEditAcess.Instance().Run("FTSP_180099", v_sqlparameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_run = false;
                    v_msg = e.Message;
                }
            }
            CRunReturn vCRunReturn = new CRunReturn(v_run, v_msg, vTb, vParaValues);

            if (vCRunReturn.IsSuccess == false)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }

                }
            }

             
            return vCRunReturn;
        }

    }
    #endregion

    #region   payment.SP_FT_180100 value：180100
    /// <summary>
    /// Function：set payment application
    /// </summary>
    public partial class CPay
    {
        public CRunReturn Run(CPara_180100 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn vCRunReturn = Run(v_para, v_connection, v_transaction);
                if (vCRunReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vCRunReturn;
            }
        }

        public CRunReturn Run(CPara_180100 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
#if DllMode
            Boolean v_isdllmode = true;
#else
            Boolean v_isdllmode = false;
#endif
            DataTable vTb = new DataTable();
			Hashtable vParaValues = new Hashtable();
			Boolean v_run = true;
			String v_msg = "";
			SqlParameter[] v_rinput = new SqlParameter[6];
			v_rinput[0] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_rinput[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_rinput[0].Value = v_para.CustID;       
			v_rinput[1] = new SqlParameter("@PaymentReqID", v_para.ParaDescription["PaymentReqID", ParameterDirection.ReturnValue].DataType);
			v_rinput[1].Direction = v_para.ParaDescription["PaymentReqID", ParameterDirection.ReturnValue].IoType;
			v_rinput[2] = new SqlParameter("@PaymentReqNo", v_para.ParaDescription["PaymentReqNo", ParameterDirection.ReturnValue].DataType);
			v_rinput[2].Direction = v_para.ParaDescription["PaymentReqNo", ParameterDirection.ReturnValue].IoType;
			v_rinput[3] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].DataType);
			v_rinput[3].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].IoType;
			v_rinput[4] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].DataType);
			v_rinput[4].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].IoType;
			v_rinput[5] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
			v_rinput[5].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;

            if (v_isdllmode)//dll模式
            {
                try
                {                    	
						SqlParameter[] v_sqlparameters = new SqlParameter[6+1];
						if (v_rinput.Length > 0)
						{
							v_rinput.CopyTo(v_sqlparameters, 1);
						}                     
						v_sqlparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_sqlparameters[0].Direction = ParameterDirection.ReturnValue; 
			vTb = CSqlServerDataQueryAcess.Instance().Run("FTSP_180100", v_sqlparameters, v_connection, v_transaction, ref vParaValues);
                }
                catch (Exception e)
                {
                    v_run = false;
                    v_msg = e.Message;
                }
            }
            else//正常模式
            {
                	
						SqlParameter[] v_sqlparameters = new SqlParameter[6+1];
						if (v_rinput.Length > 0)
						{
							v_rinput.CopyTo(v_sqlparameters, 1);
						}                     
						v_sqlparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_sqlparameters[0].Direction = ParameterDirection.ReturnValue; 
	
                try
                {
                    vParaValues = CSqlServerDataEditAcess.Instance().Run("FTSP_180100", v_sqlparameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_run = false;
                    v_msg = e.Message;
                }
            }
            CRunReturn vCRunReturn = new CRunReturn(v_run, v_msg, vTb, vParaValues);

            if (vCRunReturn.IsSuccess == false)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }

                }
            }

             
            return vCRunReturn;
        }

    }
    #endregion

    #region   payment.SP_FT_180102 value：180102
    /// <summary>
    /// Function：set pay bill
    /// </summary>
    public partial class CPay
    {
        public CRunReturn Run(CPara_180102 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn vCRunReturn = Run(v_para, v_connection, v_transaction);
                if (vCRunReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vCRunReturn;
            }
        }

        public CRunReturn Run(CPara_180102 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
#if DllMode
            Boolean v_isdllmode = true;
#else
            Boolean v_isdllmode = false;
#endif
            DataTable vTb = new DataTable();
			Hashtable vParaValues = new Hashtable();
			Boolean v_run = true;
			String v_msg = "";
			SqlParameter[] v_rinput = new SqlParameter[16];
			v_rinput[0] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			v_rinput[0].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			v_rinput[0].Value = v_para.BillID;       
			v_rinput[1] = new SqlParameter("@IOType", v_para.ParaDescription["IOType", ParameterDirection.ReturnValue].DataType);
			v_rinput[1].Direction = v_para.ParaDescription["IOType", ParameterDirection.ReturnValue].IoType;
			v_rinput[2] = new SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType", ParameterDirection.ReturnValue].DataType);
			v_rinput[2].Direction = v_para.ParaDescription["PaymentType", ParameterDirection.ReturnValue].IoType;
			v_rinput[3] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			v_rinput[3].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			v_rinput[4] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType);
			v_rinput[4].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType;
			v_rinput[5] = new SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", ParameterDirection.ReturnValue].DataType);
			v_rinput[5].Direction = v_para.ParaDescription["OccurDate", ParameterDirection.ReturnValue].IoType;
			v_rinput[6] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			v_rinput[6].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			v_rinput[7] = new SqlParameter("@OccurMoney", v_para.ParaDescription["OccurMoney", ParameterDirection.ReturnValue].DataType);
			v_rinput[7].Direction = v_para.ParaDescription["OccurMoney", ParameterDirection.ReturnValue].IoType;
			v_rinput[8] = new SqlParameter("@USDMoney", v_para.ParaDescription["USDMoney", ParameterDirection.ReturnValue].DataType);
			v_rinput[8].Direction = v_para.ParaDescription["USDMoney", ParameterDirection.ReturnValue].IoType;
			v_rinput[9] = new SqlParameter("@RMBMOney", v_para.ParaDescription["RMBMOney", ParameterDirection.ReturnValue].DataType);
			v_rinput[9].Direction = v_para.ParaDescription["RMBMOney", ParameterDirection.ReturnValue].IoType;
			v_rinput[10] = new SqlParameter("@BankID", v_para.ParaDescription["BankID", ParameterDirection.ReturnValue].DataType);
			v_rinput[10].Direction = v_para.ParaDescription["BankID", ParameterDirection.ReturnValue].IoType;
			v_rinput[11] = new SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount", ParameterDirection.ReturnValue].DataType);
			v_rinput[11].Direction = v_para.ParaDescription["BankAccount", ParameterDirection.ReturnValue].IoType;
			v_rinput[12] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].DataType);
			v_rinput[12].Direction = v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].IoType;
			v_rinput[13] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			v_rinput[13].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
			v_rinput[14] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
			v_rinput[14].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
			v_rinput[15] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].DataType);
			v_rinput[15].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].IoType;

            if (v_isdllmode)//dll模式
            {
                try
                {                    	
						SqlParameter[] v_sqlparameters = new SqlParameter[16+1];
						if (v_rinput.Length > 0)
						{
							v_rinput.CopyTo(v_sqlparameters, 1);
						}                     
						v_sqlparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_sqlparameters[0].Direction = ParameterDirection.ReturnValue; 
			vTb = CSqlServerDataQueryAcess.Instance().Run("FTSP_180102", v_sqlparameters, v_connection, v_transaction, ref vParaValues);
                }
                catch (Exception e)
                {
                    v_run = false;
                    v_msg = e.Message;
                }
            }
            else//正常模式
            {
                	
						SqlParameter[] v_sqlparameters = new SqlParameter[16+1];
						if (v_rinput.Length > 0)
						{
							v_rinput.CopyTo(v_sqlparameters, 1);
						}                     
						v_sqlparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_sqlparameters[0].Direction = ParameterDirection.ReturnValue; 
	
                try
                {
                    vParaValues = CSqlServerDataEditAcess.Instance().Run("FTSP_180102", v_sqlparameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_run = false;
                    v_msg = e.Message;
                }
            }
            CRunReturn vCRunReturn = new CRunReturn(v_run, v_msg, vTb, vParaValues);

            if (vCRunReturn.IsSuccess == false)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }

                }
            }

             
            return vCRunReturn;
        }

    }
    #endregion

    #region   payment.SP_FT_180103 value：180103
    /// <summary>
    /// Function：payment bill info
    /// </summary>
    public partial class CPay
    {
        public CRunReturn Run(CPara_180103 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn vCRunReturn = Run(v_para, v_connection, v_transaction);
                if (vCRunReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vCRunReturn;
            }
        }

        public CRunReturn Run(CPara_180103 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
#if DllMode
            Boolean v_isdllmode = true;
#else
            Boolean v_isdllmode = false;
#endif
            DataTable vTb = new DataTable();
			Hashtable vParaValues = new Hashtable();
			Boolean v_run = true;
			String v_msg = "";
			SqlParameter[] v_rinput = new SqlParameter[3];
			v_rinput[0] = new SqlParameter("@ContractType", v_para.ParaDescription["ContractType", ParameterDirection.Input].DataType);
			v_rinput[0].Direction = v_para.ParaDescription["ContractType", ParameterDirection.Input].IoType;
			v_rinput[0].Value = v_para.ContractType;       
			v_rinput[1] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
			v_rinput[1].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
			v_rinput[1].Value = v_para.ContractID;       
			v_rinput[2] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.ReturnValue].DataType);
			v_rinput[2].Direction = v_para.ParaDescription["BillID", ParameterDirection.ReturnValue].IoType;

            if (v_isdllmode)//dll模式
            {
                try
                {                    	
						SqlParameter[] v_sqlparameters = new SqlParameter[3+1];
						if (v_rinput.Length > 0)
						{
							v_rinput.CopyTo(v_sqlparameters, 1);
						}                     
						v_sqlparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_sqlparameters[0].Direction = ParameterDirection.ReturnValue; 
			vTb = CSqlServerDataQueryAcess.Instance().Run("FTSP_180103", v_sqlparameters, v_connection, v_transaction, ref vParaValues);
                }
                catch (Exception e)
                {
                    v_run = false;
                    v_msg = e.Message;
                }
            }
            else//正常模式
            {
                	
						SqlParameter[] v_sqlparameters = new SqlParameter[3+1];
						if (v_rinput.Length > 0)
						{
							v_rinput.CopyTo(v_sqlparameters, 1);
						}                     
						v_sqlparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						v_sqlparameters[0].Direction = ParameterDirection.ReturnValue; 
	
                try
                {
                    vParaValues = CSqlServerDataEditAcess.Instance().Run("FTSP_180103", v_sqlparameters, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_run = false;
                    v_msg = e.Message;
                }
            }
            CRunReturn vCRunReturn = new CRunReturn(v_run, v_msg, vTb, vParaValues);

            if (vCRunReturn.IsSuccess == false)
            {
                if (v_transaction != null)
                {
                    if (v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }

                }
            }

             
            return vCRunReturn;
        }

    }
    #endregion

    #region   payment.SP_FT_180104 value：180104
    /// <summary>
    /// Function：payment.SP_FT_180104
    /// </summary>
    public partial class CPay
    {
        public CRunReturn Run(CPara_180104 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn vCRunReturn = Run(v_para, v_connection, v_transaction);
                if (vCRunReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return vCRunReturn;
            }
        }

    }
    #endregion

    }
