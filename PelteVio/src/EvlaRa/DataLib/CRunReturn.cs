/*
 * Holds the outcome of a stored procedure run: a success flag, an error text, one result DataTable
 * and a table of output parameter values. All state is set in a constructor and read through
 * getters only. The full constructor also inspects the @tradesysreturn output value and can turn a
 * reported success into a failure, so IsSuccess reflects that check and not only the flag passed
 * in.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvlaRa.DataLib
{
    /// <summary>
    /// 存储过程的执行返回
    /// </summary>
    [Serializable]
    public class CRunReturn
    {
        private System.Boolean _issuccess;
        private System.String _errmessage;
        private System.Data.DataTable _return_dataset;
        private System.Collections.Hashtable _out_data;

        /// <summary>
        /// 成功与否标志
        /// </summary>
        public System.Boolean IsSuccess
        {
            get { return _issuccess; }
        }

        /// <summary>
        /// 错误描述
        /// </summary>
        public System.String ErrMessage
        {
            get { return _errmessage; }
        }

        /// <summary>
        /// 执行后返回的 DateSet
        /// </summary>
        public System.Data.DataTable ReturnDataSet
        {
            get { return _return_dataset; }
        }

        /// <summary>
        /// 以执行后返回的 OutPut 参数
        /// </summary>
        public System.Collections.Hashtable OutData
        {
            get { return _out_data; }
        }

        /// <summary>
        /// 构造函数：未执行（不成功，无返回数据）
        /// </summary>
        public CRunReturn()
        {
            // This path never assigns _return_dataset, so ReturnDataSet is null here while OutData
            // is an empty table.
            _issuccess = false;
            _errmessage = "";
            _out_data = new System.Collections.Hashtable();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="v_issuccess">成功与否标志</param>
        /// <param name="v_errmessage">错误描述</param>
        /// <param name="v_return_dataset">执行后返回的 DateSet</param>
        /// <param name="v_out_data">以执行后返回的 OutPut 参数</param>
        public CRunReturn(bool v_issuccess, string v_errmessage, DataTable v_return_dataset, System.Collections.Hashtable v_out_data)
        {
            _issuccess = v_issuccess;
            _errmessage = v_errmessage;
            _return_dataset = v_return_dataset;
            _out_data = v_out_data;

            #region 存储过程可以用 @tradesysreturn 来返回异常的错误信息（交易系统）
            // Checked only when the caller reported success, and the && order means v_out_data is
            // touched only then, so it must be non-null in that case. A value of "5" flips the
            // result to failure with ErrMessage "5". A value of "0" or "-3" leaves it a success. A
            // non-numeric value such as "x" makes int.Parse throw, and the catch also records
            // failure with "x".
            if (_issuccess && v_out_data.ContainsKey("@tradesysreturn") && v_out_data["@tradesysreturn"] != null && v_out_data["@tradesysreturn"].ToString().Trim() != "")
            {
                try
                {
                    if (int.Parse(v_out_data["@tradesysreturn"].ToString()) > 0)
                    {
                        _issuccess = false;
                        _errmessage = v_out_data["@tradesysreturn"].ToString();
                    }
                }
                catch
                {
                    _issuccess = false;
                    _errmessage = v_out_data["@tradesysreturn"].ToString();
                }
            }
            #endregion

        }
    }
}
