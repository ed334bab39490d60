/*
 * Runs four statistics stored procedures, FTStatSP_300003 to FTStatSP_300006, each driven by its
 * own CPara_stat parameter object and each returning a CRunReturn. Each three-argument Run builds
 * a SqlParameter array and prepends an integer return-value parameter. It then hands the array to
 * the edit data accessor on the caller's connection and transaction. The types and directions come
 * from the parameter object's ParaDescription, keyed by field name plus direction, and the values
 * come from the object's filter fields. An exception from the accessor becomes a failed CRunReturn
 * holding its message, and on failure the supplied transaction is rolled back. The one-argument
 * overloads open their own connection, start a transaction, delegate to the three-argument form
 * and commit only when it reports success.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Carry
{
    public partial class CCarry
    {
        #region stat300003
        /// <summary>
        /// 方法Run
        /// </summary>
        public CRunReturn Run(CPara_stat300003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Runs FTStatSP_300003 inside a transaction owned by the caller, sending eleven filter
            // inputs (indexes 0 to 10) and four result slots (11 to 14). This method rolls back on
            // failure but never commits, so a successful call still needs the caller to commit.
            // IsQuery is set to false here, which sends the call down the edit-accessor branch
            // below.
            bool IsQuery = false;
            // Only the query branch assigns dt, so on the edit path CRunReturn receives this empty
            // but non-null table.
            DataTable dt = new DataTable();
            // Replaced by the accessor's Hashtable on success; if the accessor throws, this empty
            // Hashtable is what CRunReturn carries.
            Hashtable ht = new Hashtable();
            // Success is assumed until a catch block clears it; the message stays empty unless an
            // exception supplies one.
            bool l_IsSuccess = true;
            string l_ReturnMessage = "";

            // Each SqlDbType comes from ParaDescription, looked up by field name together with a
            // direction: the first eleven use the Input entry, the last four the ReturnValue
            // entry. The index-based assignments below depend on this positional order, so a
            // parameter added here needs its Direction and Value set at the same index, and the
            // call array below must grow by one.
            SqlParameter[] sqlParameter = new SqlParameter[15] {

                new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType)//操作员编号
					,new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType)//客户编号
					,new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType)//支付方式
					,new SqlParameter("@TransMode",v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType)//运输方式
					,new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType)//起运港
					,new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType)//目的港
					,new SqlParameter("@PriceTerm",v_para.ParaDescription["PriceTerm",ParameterDirection.Input].DataType)//价格条款
					,new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType)//商品代码
					,new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType)//商品名
					,new SqlParameter("@CreateTimeB",v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType)//起始时间
					,new SqlParameter("@CreateTimeE",v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType)//结束时间
					,new SqlParameter("@TargetCountry",v_para.ParaDescription["TargetCountry",ParameterDirection.ReturnValue].DataType)//目的国
					,new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType)//询价数
					,new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType)//商品数
					,new SqlParameter("@CarryPercent",v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].DataType)//转化比
            };
            // Direction is read from the description's IoType instead of being fixed, so
            // ParaDescription decides whether each slot is sent, read back or both. The plain
            // inputs at indexes 0 to 8 are passed as-is, with none of the blank handling the two
            // time bounds get.
            sqlParameter[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;//操作员编号
            sqlParameter[0].Value = v_para.OpCode;//操作员编号
            sqlParameter[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;//客户编号
            sqlParameter[1].Value = v_para.CustID;//客户编号
            sqlParameter[2].Direction = v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;//支付方式
            sqlParameter[2].Value = v_para.PayMode;//支付方式
            sqlParameter[3].Direction = v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;//运输方式
            sqlParameter[3].Value = v_para.TransMode;//运输方式
            sqlParameter[4].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;//起运港
            sqlParameter[4].Value = v_para.StartPlace;//起运港
            sqlParameter[5].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;//目的港
            sqlParameter[5].Value = v_para.EndPlace;//目的港
            sqlParameter[6].Direction = v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;//价格条款
            sqlParameter[6].Value = v_para.PriceTerm;//价格条款
            sqlParameter[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;//商品代码
            sqlParameter[7].Value = v_para.GoodsCode;//商品代码
            sqlParameter[8].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;//商品名
            sqlParameter[8].Value = v_para.GoodsCName;//商品名
            sqlParameter[9].Direction = v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;//起始时间
            // A start time that is empty or whitespace-only, or that contains the literal searched
            // for here, is sent as DBNull, so the procedure receives SQL NULL for it. For example,
            // "   " trims to "" and becomes DBNull. CreateTimeB must not be null: Trim runs before
            // any try block, so a NullReferenceException would leave this method without a
            // rollback or a CRunReturn.
            if (v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlParameter[9].Value = DBNull.Value;//起始时间
            }
            else
            {
                // The original untrimmed text is sent, and SqlClient converts it to the SqlDbType
                // taken from the description when the command runs.
                sqlParameter[9].Value = v_para.CreateTimeB;
            }
            sqlParameter[10].Direction = v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;//结束时间
            // The end time follows the same rule independently, so a caller can leave either
            // bound, or both, as NULL.
            if (v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlParameter[10].Value = DBNull.Value;//结束时间
            }
            else
            {
                sqlParameter[10].Value = v_para.CreateTimeE;
            }
            // The four result slots get a Direction but no Value. The ReturnValue used in the
            // lookup is only part of the key; the actual direction is whatever IoType that entry
            // holds.
            sqlParameter[11].Direction = v_para.ParaDescription["TargetCountry", ParameterDirection.ReturnValue].IoType;//目的国
            sqlParameter[12].Direction = v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].IoType;//询价数
            sqlParameter[13].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;//商品数
            sqlParameter[14].Direction = v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].IoType;//转化比

            // With IsQuery true, the FTSP_ procedure would run through the query accessor, which
            // returns a DataTable and fills ht by reference; here the flag is false, so the else
            // branch is taken.
            if (IsQuery)
            {
                try
                {
                    SqlParameter[] cloneParameter = new SqlParameter[16];

                    if (sqlParameter.Length > 0)
                    {
                        sqlParameter.CopyTo(cloneParameter, 1);
                    }

                    cloneParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    cloneParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_300003", cloneParameter, v_connection, v_transaction, ref ht);
                }
                catch (Exception e)
                {
                    l_IsSuccess = false;
                    l_ReturnMessage = e.Message;
                }
            }
            else
            {
                // The call array is one slot longer than sqlParameter. CopyTo with offset 1 moves
                // the fifteen parameters into indexes 1 to 15, for example @TargetCountry from 11
                // to 12, and leaves index 0 for the return code. Only references are copied, so
                // the accessor works on the same SqlParameter objects. This copy sits outside the
                // try, so an ArgumentException from a mis-sized array would propagate instead of
                // becoming a failed CRunReturn.
                SqlParameter[] cloneParameter = new SqlParameter[16];

                if (sqlParameter.Length > 0)
                {
                    sqlParameter.CopyTo(cloneParameter, 1);
                }

                // Because this Int parameter has ReturnValue direction, it receives the integer
                // the procedure returns with RETURN. It is created fresh on each call, so nothing
                // carries over between runs.
                cloneParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                cloneParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Runs the procedure on the supplied connection and transaction and takes the
                    // accessor's Hashtable as the result. Any exception is caught and reduced to
                    // its Message, so callers see a failure through IsSuccess rather than as a
                    // thrown exception.
                    ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_300003", cloneParameter, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    l_IsSuccess = false;
                    l_ReturnMessage = e.Message;
                }
            }

            // Bundles the flag, the message, the DataTable (empty on this path) and the Hashtable
            // into the single result object.
            CRunReturn ret = new CRunReturn(l_IsSuccess, l_ReturnMessage, dt, ht);

            // Rollback runs only on failure. SqlTransaction.Connection is null once a transaction
            // has been committed or rolled back, so the check skips a transaction that has already
            // finished as well as a null one. If v_transaction is null, nothing is undone here.
            if (!ret.IsSuccess)
                //出现异常则进行回滚
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
            // The result is returned in both cases. After a failure the caller's transaction is
            // already rolled back, so committing it afterwards would raise
            // InvalidOperationException.
            return ret;
        }
        #endregion
        #region stat300004
        /// <summary>
        /// 方法Run
        /// </summary>
        public CRunReturn Run(CPara_stat300004 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Same flow as the 300003 method, but for FTStatSP_300004 with sixteen parameters: the
            // same eleven filter inputs and five result slots. Two of the result slots reuse the
            // GoodsCode and GoodsCName field names.
            bool IsQuery = false;
            DataTable dt = new DataTable();
            Hashtable ht = new Hashtable();
            bool l_IsSuccess = true;
            string l_ReturnMessage = "";

            // ParaDescription is indexed by name and direction together, so GoodsCode and
            // GoodsCName resolve to separate Input and ReturnValue descriptions, each with its own
            // SqlDbType and IoType. Within the array the two pairs are told apart by index (7 and
            // 8 versus 11 and 12), not by parameter name.
            SqlParameter[] sqlParameter = new SqlParameter[16] {

                new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType)//操作员编号
					,new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType)//客户编号
					,new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType)//支付方式
					,new SqlParameter("@TransMode",v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType)//运输方式
					,new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType)//起运港
					,new SqlParameter("@Endplace",v_para.ParaDescription["Endplace",ParameterDirection.Input].DataType)//目的港
					,new SqlParameter("@PriceTerm",v_para.ParaDescription["PriceTerm",ParameterDirection.Input].DataType)//价格条款
					,new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType)//商品代码
					,new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType)//商品名
					,new SqlParameter("@CreateTimeB",v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType)//起始时间
					,new SqlParameter("@CreateTimeE",v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType)//结束时间
					,new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType)//商品代码
					,new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType)//商品名
					,new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType)//询价数
					,new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType)//商品数
					,new SqlParameter("@CarryPercent",v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].DataType)//转化比
            };
            // Inputs 0 to 8 get their direction and value in the same positional order as the
            // array above, with no blank or null handling.
            sqlParameter[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;//操作员编号
            sqlParameter[0].Value = v_para.OpCode;//操作员编号
            sqlParameter[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;//客户编号
            sqlParameter[1].Value = v_para.CustID;//客户编号
            sqlParameter[2].Direction = v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;//支付方式
            sqlParameter[2].Value = v_para.PayMode;//支付方式
            sqlParameter[3].Direction = v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;//运输方式
            sqlParameter[3].Value = v_para.TransMode;//运输方式
            sqlParameter[4].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;//起运港
            sqlParameter[4].Value = v_para.StartPlace;//起运港
            sqlParameter[5].Direction = v_para.ParaDescription["Endplace", ParameterDirection.Input].IoType;//目的港
            sqlParameter[5].Value = v_para.Endplace;//目的港
            sqlParameter[6].Direction = v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;//价格条款
            sqlParameter[6].Value = v_para.PriceTerm;//价格条款
            sqlParameter[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;//商品代码
            sqlParameter[7].Value = v_para.GoodsCode;//商品代码
            sqlParameter[8].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;//商品名
            sqlParameter[8].Value = v_para.GoodsCName;//商品名
            sqlParameter[9].Direction = v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;//起始时间
            // Same time-bound rule as the other methods: blank text, or text holding the searched
            // literal, becomes DBNull, and a null CreateTimeB throws before the try blocks.
            if (v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlParameter[9].Value = DBNull.Value;//起始时间
            }
            else
            {
                sqlParameter[9].Value = v_para.CreateTimeB;
            }
            sqlParameter[10].Direction = v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;//结束时间
            // The end bound is handled separately from the start, so one may be NULL while the
            // other carries a value.
            if (v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlParameter[10].Value = DBNull.Value;//结束时间
            }
            else
            {
                sqlParameter[10].Value = v_para.CreateTimeE;
            }
            // Result slots 11 and 12 take their directions from the ReturnValue entries,
            // independent of input slots 7 and 8, which share the same names.
            sqlParameter[11].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;//商品代码
            sqlParameter[12].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;//商品名
            sqlParameter[13].Direction = v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].IoType;//询价数
            sqlParameter[14].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;//商品数
            sqlParameter[15].Direction = v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].IoType;//转化比

            if (IsQuery)
            {
                try
                {
                    // Seventeen slots: sixteen parameters copied to indexes 1 to 16 (for example
                    // @CarryPercent moves from 15 to 16) and the return code at 0.
                    SqlParameter[] cloneParameter = new SqlParameter[17];

                    if (sqlParameter.Length > 0)
                    {
                        sqlParameter.CopyTo(cloneParameter, 1);
                    }

                    cloneParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    cloneParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_300004", cloneParameter, v_connection, v_transaction, ref ht);
                }
                catch (Exception e)
                {
                    l_IsSuccess = false;
                    l_ReturnMessage = e.Message;
                }
            }
            else
            {
                // The size here must stay one more than sqlParameter's sixteen; the copy runs
                // outside the try, so a mismatch surfaces as an exception rather than as a failed
                // result.
                SqlParameter[] cloneParameter = new SqlParameter[17];

                if (sqlParameter.Length > 0)
                {
                    sqlParameter.CopyTo(cloneParameter, 1);
                }

                cloneParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                cloneParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Executes FTStatSP_300004 in the caller's transaction, and the accessor's
                    // Hashtable becomes ht.
                    ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_300004", cloneParameter, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    l_IsSuccess = false;
                    l_ReturnMessage = e.Message;
                }
            }

            CRunReturn ret = new CRunReturn(l_IsSuccess, l_ReturnMessage, dt, ht);

            // On failure the still-open supplied transaction is rolled back; a null or already
            // finished transaction is left alone.
            if (!ret.IsSuccess)
                //出现异常则进行回滚
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
            return ret;
        }

        /// <summary>
        /// Stand-alone entry point. It opens a connection from CEnvironment's current connection
        /// string, begins a transaction and runs the three-argument overload inside it. The using
        /// block disposes the connection on every exit, including when Open, BeginTransaction or an
        /// exception escaping the inner Run throws.
        /// </summary>
        public CRunReturn Run(CPara_stat300004 v_para)
        {
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                // The transaction must start before the inner Run, because that method uses it for
                // the procedure call and for any rollback.
                SqlTransaction Trans = sqlConnection.BeginTransaction();
                CRunReturn ret = Run(v_para, sqlConnection, Trans);

                // Only a successful run is committed. On failure the inner Run has already rolled
                // back, so this method just returns the failed result.
                if (ret.IsSuccess)
                {
                    Trans.Commit();
                }
                return ret;
            }
        }
        #endregion
        #region stat300005
        /// <summary>
        /// 方法Run
        /// </summary>
        public CRunReturn Run(CPara_stat300005 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Runs FTStatSP_300005 with the same fifteen-slot layout as the 300003 method, except
            // that result slot 11 is WriteTime instead of TargetCountry.
            bool IsQuery = false;
            DataTable dt = new DataTable();
            Hashtable ht = new Hashtable();
            bool l_IsSuccess = true;
            string l_ReturnMessage = "";

            // The same eleven Input-keyed filter descriptions, followed by four ReturnValue-keyed
            // result descriptions, starting with WriteTime.
            SqlParameter[] sqlParameter = new SqlParameter[15] {

                new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType)//操作员编号
					,new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType)//客户编号
					,new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType)//支付方式
					,new SqlParameter("@TransMode",v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType)//运输方式
					,new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType)//起运港
					,new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType)//目的港
					,new SqlParameter("@PriceTerm",v_para.ParaDescription["PriceTerm",ParameterDirection.Input].DataType)//价格条款
					,new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType)//商品代码
					,new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType)//商品名
					,new SqlParameter("@CreateTimeB",v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType)//起始时间
					,new SqlParameter("@CreateTimeE",v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType)//结束时间
					,new SqlParameter("@WriteTime",v_para.ParaDescription["WriteTime",ParameterDirection.ReturnValue].DataType)//统计时间
					,new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType)//询价数
					,new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType)//商品数
					,new SqlParameter("@CarryPercent",v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].DataType)//转化比
            };
            sqlParameter[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;//操作员编号
            sqlParameter[0].Value = v_para.OpCode;//操作员编号
            sqlParameter[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;//客户编号
            sqlParameter[1].Value = v_para.CustID;//客户编号
            sqlParameter[2].Direction = v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;//支付方式
            sqlParameter[2].Value = v_para.PayMode;//支付方式
            sqlParameter[3].Direction = v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;//运输方式
            sqlParameter[3].Value = v_para.TransMode;//运输方式
            sqlParameter[4].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;//起运港
            sqlParameter[4].Value = v_para.StartPlace;//起运港
            sqlParameter[5].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;//目的港
            sqlParameter[5].Value = v_para.EndPlace;//目的港
            sqlParameter[6].Direction = v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;//价格条款
            sqlParameter[6].Value = v_para.PriceTerm;//价格条款
            sqlParameter[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;//商品代码
            sqlParameter[7].Value = v_para.GoodsCode;//商品代码
            sqlParameter[8].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;//商品名
            sqlParameter[8].Value = v_para.GoodsCName;//商品名
            sqlParameter[9].Direction = v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;//起始时间
            // Blank start times, or start times containing the searched literal, go out as DBNull;
            // any other text is sent untrimmed.
            if (v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlParameter[9].Value = DBNull.Value;//起始时间
            }
            else
            {
                sqlParameter[9].Value = v_para.CreateTimeB;
            }
            sqlParameter[10].Direction = v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;//结束时间
            // The end time is normalised the same way, independently of the start time.
            if (v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlParameter[10].Value = DBNull.Value;//结束时间
            }
            else
            {
                sqlParameter[10].Value = v_para.CreateTimeE;
            }
            // WriteTime at index 11 receives only a direction from its description; like the other
            // result slots it is never given a value.
            sqlParameter[11].Direction = v_para.ParaDescription["WriteTime", ParameterDirection.ReturnValue].IoType;//统计时间
            sqlParameter[12].Direction = v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].IoType;//询价数
            sqlParameter[13].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;//商品数
            sqlParameter[14].Direction = v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].IoType;//转化比

            if (IsQuery)
            {
                try
                {
                    SqlParameter[] cloneParameter = new SqlParameter[16];

                    if (sqlParameter.Length > 0)
                    {
                        sqlParameter.CopyTo(cloneParameter, 1);
                    }

                    cloneParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    cloneParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_300005", cloneParameter, v_connection, v_transaction, ref ht);
                }
                catch (Exception e)
                {
                    l_IsSuccess = false;
                    l_ReturnMessage = e.Message;
                }
            }
            else
            {
                // Sixteen slots: index 0 for the return code, then the fifteen parameters at 1 to
                // 15 (for example @WriteTime moves from 11 to 12).
                SqlParameter[] cloneParameter = new SqlParameter[16];

                if (sqlParameter.Length > 0)
                {
                    sqlParameter.CopyTo(cloneParameter, 1);
                }

                cloneParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                cloneParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Executes FTStatSP_300005; an exception here yields IsSuccess false, and the
                    // rollback below runs.
                    ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_300005", cloneParameter, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    l_IsSuccess = false;
                    l_ReturnMessage = e.Message;
                }
            }

            CRunReturn ret = new CRunReturn(l_IsSuccess, l_ReturnMessage, dt, ht);

            // The supplied transaction is rolled back only when the call failed and the
            // transaction is still attached to a connection.
            if (!ret.IsSuccess)
                //出现异常则进行回滚
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
            return ret;
        }

        /// <summary>
        /// Opens its own connection and transaction, runs the 300005 method in them, and commits
        /// only when IsSuccess is true; the connection is disposed as the using block exits.
        /// </summary>
        public CRunReturn Run(CPara_stat300005 v_para)
        {
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                SqlTransaction Trans = sqlConnection.BeginTransaction();
                CRunReturn ret = Run(v_para, sqlConnection, Trans);

                if (ret.IsSuccess)
                {
                    Trans.Commit();
                }
                return ret;
            }
        }
        #endregion
        #region stat300006
        /// <summary>
        /// 方法Run
        /// </summary>
        public CRunReturn Run(CPara_stat300006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Same parameter layout as the 300005 method, including WriteTime at index 11; the
            // parameter object type and the procedure, FTStatSP_300006, are what change.
            bool IsQuery = false;
            DataTable dt = new DataTable();
            Hashtable ht = new Hashtable();
            bool l_IsSuccess = true;
            string l_ReturnMessage = "";

            // Fifteen descriptions: eleven Input-keyed filters followed by WriteTime, CarryNum,
            // GoodsNum and CarryPercent under the ReturnValue key.
            SqlParameter[] sqlParameter = new SqlParameter[15] {

                new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType)//操作员编号
					,new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType)//客户编号
					,new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType)//支付方式
					,new SqlParameter("@TransMode",v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType)//运输方式
					,new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType)//起运港
					,new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType)//目的港
					,new SqlParameter("@PriceTerm",v_para.ParaDescription["PriceTerm",ParameterDirection.Input].DataType)//价格条款
					,new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType)//商品代码
					,new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType)//商品名
					,new SqlParameter("@CreateTimeB",v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType)//起始时间
					,new SqlParameter("@CreateTimeE",v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType)//结束时间
					,new SqlParameter("@WriteTime",v_para.ParaDescription["WriteTime",ParameterDirection.ReturnValue].DataType)//统计时间
					,new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType)//询价数
					,new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType)//商品数
					,new SqlParameter("@CarryPercent",v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].DataType)//转化比
            };
            sqlParameter[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;//操作员编号
            sqlParameter[0].Value = v_para.OpCode;//操作员编号
            sqlParameter[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;//客户编号
            sqlParameter[1].Value = v_para.CustID;//客户编号
            sqlParameter[2].Direction = v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;//支付方式
            sqlParameter[2].Value = v_para.PayMode;//支付方式
            sqlParameter[3].Direction = v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;//运输方式
            sqlParameter[3].Value = v_para.TransMode;//运输方式
            sqlParameter[4].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;//起运港
            sqlParameter[4].Value = v_para.StartPlace;//起运港
            sqlParameter[5].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;//目的港
            sqlParameter[5].Value = v_para.EndPlace;//目的港
            sqlParameter[6].Direction = v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;//价格条款
            sqlParameter[6].Value = v_para.PriceTerm;//价格条款
            sqlParameter[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;//商品代码
            sqlParameter[7].Value = v_para.GoodsCode;//商品代码
            sqlParameter[8].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;//商品名
            sqlParameter[8].Value = v_para.GoodsCName;//商品名
            sqlParameter[9].Direction = v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;//起始时间
            // Same DBNull rule for the start bound; because Trim is called directly, CreateTimeB
            // must be non-null.
            if (v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlParameter[9].Value = DBNull.Value;//起始时间
            }
            else
            {
                sqlParameter[9].Value = v_para.CreateTimeB;
            }
            sqlParameter[10].Direction = v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;//结束时间
            // Same DBNull rule for the end bound, so each bound is sent as NULL or as the caller's
            // text on its own.
            if (v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
            {
                sqlParameter[10].Value = DBNull.Value;//结束时间
            }
            else
            {
                sqlParameter[10].Value = v_para.CreateTimeE;
            }
            sqlParameter[11].Direction = v_para.ParaDescription["WriteTime", ParameterDirection.ReturnValue].IoType;//统计时间
            sqlParameter[12].Direction = v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].IoType;//询价数
            sqlParameter[13].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;//商品数
            sqlParameter[14].Direction = v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].IoType;//转化比

            if (IsQuery)
            {
                try
                {
                    SqlParameter[] cloneParameter = new SqlParameter[16];

                    if (sqlParameter.Length > 0)
                    {
                        sqlParameter.CopyTo(cloneParameter, 1);
                    }

                    cloneParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    cloneParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_300006", cloneParameter, v_connection, v_transaction, ref ht);
                }
                catch (Exception e)
                {
                    l_IsSuccess = false;
                    l_ReturnMessage = e.Message;
                }
            }
            else
            {
                // One extra leading slot for the return code; the fifteen parameters shift up by
                // one index.
                SqlParameter[] cloneParameter = new SqlParameter[16];

                if (sqlParameter.Length > 0)
                {
                    sqlParameter.CopyTo(cloneParameter, 1);
                }

                // A new ReturnValue Int parameter named @tradesysreturn takes index 0 to receive
                // the procedure's integer return code.
                cloneParameter[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                cloneParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Executes FTStatSP_300006 through the edit accessor in the caller's
                    // transaction.
                    ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_300006", cloneParameter, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    l_IsSuccess = false;
                    l_ReturnMessage = e.Message;
                }
            }

            CRunReturn ret = new CRunReturn(l_IsSuccess, l_ReturnMessage, dt, ht);

            // A failed run rolls back the supplied transaction if it is still open; a successful
            // one leaves committing to the caller.
            if (!ret.IsSuccess)
                //出现异常则进行回滚
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
            return ret;
        }

        /// <summary>
        /// Self-contained variant for 300006: opens a connection and transaction, delegates,
        /// commits on success, and disposes the connection on exit.
        /// </summary>
        public CRunReturn Run(CPara_stat300006 v_para)
        {
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlConnection.Open();
                SqlTransaction Trans = sqlConnection.BeginTransaction();
                CRunReturn ret = Run(v_para, sqlConnection, Trans);

                if (ret.IsSuccess)
                {
                    // Committing here makes the procedure's work in this transaction durable; when
                    // the run failed, the inner rollback has already ended the transaction.
                    Trans.Commit();
                }
                return ret;
            }
        }
        #endregion



    }
}
