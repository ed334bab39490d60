/*
 * Runs stored procedure FTSP_70005 with five input values from CPara_70005 and wraps the outcome
 * in a CRunReturn. The one-argument Run opens its own connection and transaction and hands them to
 * the three-argument Run. The three-argument Run builds the parameter array, calls the data access
 * layer and rolls back on failure. The outer method then commits only on success. Callers that
 * already hold a connection and transaction can call the three-argument overload directly and keep
 * control of the commit.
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
    /// 销售合同维护从合同中增减物料过程封装类
    ///</summary>
    public  partial class CContract
    {   
        /// <summary>
        /// 执行销售合同维护从合同中增减物料过程，获得返回数据
        /// 读取连接串上下文变量
        ///</summary>
        public CRunReturn Run( CPara_70005 v_para)
        {
            // The using block disposes the connection on every exit, including the return from
            // inside it.
            using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                    conn.Open();
                    SqlTransaction transaction = conn.BeginTransaction();
                    CRunReturn rstSet = Run(v_para, conn, transaction);
                    // On failure the inner Run has already rolled back a live transaction, so only
                    // the success case needs action here.
                    if (rstSet.IsSuccess)
                        transaction.Commit();
                    return rstSet;
            }
        }
        /// <summary>
        /// 执行销售合同维护从合同中增减物料过程，获得返回数据
        ///</summary>
        public  CRunReturn Run( CPara_70005 v_para,
                                 SqlConnection v_connection,
                                 SqlTransaction v_transaction)
        {
            bool bIsAdd = false;
            DataTable dSet = new DataTable();
            Hashtable paraHash = new Hashtable();
            bool bIsSuccess = true;
            string strErrorInfo = "";
            // Each parameter takes its SQL type from ParaDescription, looked up by the same name
            // and direction that is used below to set Direction, so the names here must match the
            // descriptor's keys.
            SqlParameter[] queryParas = new SqlParameter[]{
	             new SqlParameter("@OperatorType",v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType),
	             new SqlParameter("@ContractProductID",v_para.ParaDescription["ContractProductID", ParameterDirection.Input].DataType),
	             new SqlParameter("@SourceType",v_para.ParaDescription["SourceType", ParameterDirection.Input].DataType),
	             new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType),
	             new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType)};
            queryParas[0].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
            queryParas[0].Value = v_para.OperatorType;
            queryParas[1].Direction = v_para.ParaDescription["ContractProductID", ParameterDirection.Input].IoType;
            queryParas[1].Value = v_para.ContractProductID;
            queryParas[2].Direction = v_para.ParaDescription["SourceType", ParameterDirection.Input].IoType;
            queryParas[2].Value = v_para.SourceType;
            queryParas[3].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            queryParas[3].Value = v_para.GoodsNum;
            queryParas[4].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
            queryParas[4].Value = v_para.RecGuid;

            if(bIsAdd)
            {
                try
                {
                    SqlParameter[] returnParas=new SqlParameter[6];
                    if (queryParas.Length > 0)
                        queryParas.CopyTo(returnParas, 1);
                    returnParas[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    returnParas[0].Direction=ParameterDirection.ReturnValue;
                    dSet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70005",returnParas, v_connection, v_transaction, ref paraHash);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;
                    strErrorInfo = e.Message;
                }
            }
            else
            {
                // Slot 0 is reserved for the procedure's return value, so the array is one longer
                // than queryParas: the five query parameters are copied into slots 1 to 5.
                SqlParameter[] returnParas=new SqlParameter[6];
                if (queryParas.Length > 0)
                    queryParas.CopyTo(returnParas, 1);
                returnParas[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
                returnParas[0].Direction=ParameterDirection.ReturnValue;
                try
                {
                    // This accessor returns a Hashtable, and dSet stays the empty table created
                    // above; any exception is caught and turned into a failed result carrying its
                    // message instead of being rethrown.
                    paraHash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70005",returnParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;
                    strErrorInfo = e.Message;
                }
            }
            //如果未执行成功，事务回退
            CRunReturn rstTmp = new CRunReturn(bIsSuccess, strErrorInfo, dSet, paraHash);
            // A SqlTransaction's Connection is null once it has been committed or rolled back, so
            // this check avoids rolling back a finished transaction; a null transaction is also
            // tolerated.
            if ( (!rstTmp.IsSuccess) && (v_transaction != null) && (v_transaction.Connection !=null) )
                v_transaction.Rollback();
            return rstTmp;
        }

    }
}
