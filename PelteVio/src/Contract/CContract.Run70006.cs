/*
 * Runs stored procedure FTSP_70006 for one ContractProductID, passing ErrorNo as an input-output
 * parameter, and returns a CRunReturn. The one-argument Run supplies a fresh connection and
 * transaction and commits only when the three-argument Run reports success. The three-argument Run
 * rolls the transaction back itself on failure.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    /// <summary>
    /// 销售合同产品刪除过程封装类
    ///</summary>
    public  partial class CContract
    {   
        /// <summary>
        /// 执行销售合同产品刪除过程，获得返回数据
        /// 读取连接串上下文变量
        ///</summary>
        public CRunReturn Run( CPara_70006 v_para)
        {
            using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                    conn.Open();
                    // The transaction is begun before delegating so the three-argument Run
                    // receives it together with the connection it belongs to.
                    SqlTransaction transaction = conn.BeginTransaction();
                    CRunReturn rstSet = Run(v_para, conn, transaction);
                    if (rstSet.IsSuccess)
                        transaction.Commit();
                    return rstSet;
            }
        }
        /// <summary>
        /// 执行销售合同产品刪除过程，获得返回数据
        ///</summary>
        public  CRunReturn Run( CPara_70006 v_para,
                                 SqlConnection v_connection,
                                 SqlTransaction v_transaction)
        {
            bool bIsAdd = false;
            DataTable dSet = new DataTable();
            Hashtable paraHash = new Hashtable();
            bool bIsSuccess = true;
            string strErrorInfo = "";
            SqlParameter[] queryParas = new SqlParameter[]{
	             new SqlParameter("@ContractProductID",v_para.ParaDescription["ContractProductID", ParameterDirection.Input].DataType),
	             new SqlParameter("@ErrorNo",v_para.ParaDescription["ErrorNo", ParameterDirection.InputOutput].DataType)};
            queryParas[0].Direction = v_para.ParaDescription["ContractProductID", ParameterDirection.Input].IoType;
            queryParas[0].Value = v_para.ContractProductID;
            // ErrorNo is looked up with InputOutput direction, so the procedure can both read the
            // caller's value and write a new one back.
            queryParas[1].Direction = v_para.ParaDescription["ErrorNo", ParameterDirection.InputOutput].IoType;
            queryParas[1].Value = v_para.ErrorNo;

            if(bIsAdd)
            {
                try
                {
                    SqlParameter[] returnParas=new SqlParameter[3];
                    if (queryParas.Length > 0)
                        queryParas.CopyTo(returnParas, 1);
                    returnParas[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    returnParas[0].Direction=ParameterDirection.ReturnValue;
                    dSet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70006",returnParas, v_connection, v_transaction, ref paraHash);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;
                    strErrorInfo = e.Message;
                }
            }
            else
            {
                // Length 3 is one return-value slot plus the two query parameters copied in at
                // offset 1; if queryParas grows, this length must grow with it or CopyTo throws.
                SqlParameter[] returnParas=new SqlParameter[3];
                if (queryParas.Length > 0)
                    queryParas.CopyTo(returnParas, 1);
                returnParas[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
                returnParas[0].Direction=ParameterDirection.ReturnValue;
                try
                {
                    // Failures from the access layer are caught here and reported through
                    // bIsSuccess and strErrorInfo rather than thrown to the caller.
                    paraHash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70006",returnParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;
                    strErrorInfo = e.Message;
                }
            }
            //如果未执行成功，事务回退
            CRunReturn rstTmp = new CRunReturn(bIsSuccess, strErrorInfo, dSet, paraHash);
            // Rolls back only when the call failed and the transaction is still live; a completed
            // SqlTransaction has a null Connection.
            if ( (!rstTmp.IsSuccess) && (v_transaction != null) && (v_transaction.Connection !=null) )
                v_transaction.Rollback();
            return rstTmp;
        }

    }
}
