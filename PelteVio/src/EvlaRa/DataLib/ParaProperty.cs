using System;
using System.Data;

namespace EvlaRa.DataLib
{
    /// <summary>
    /// 参数属性
    /// </summary>
    [Serializable]
    public class ParaProperty
    {
        /// <summary>
        /// Fields are assigned only in the constructor and exposed through getters alone, so an
        /// instance stays fixed once built.
        /// </summary>
        private System.String _name;//参数名
        private ParameterDirection _iotype;//参数类型
        private SqlDbType _paradatatype;//参数数据类型

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="v_name">参数名</param>
        /// <param name="v_iotype">参数类型</param>
        /// <param name="v_paradatatype">参数数据类型</param>
        public ParaProperty(string v_name, ParameterDirection v_iotype, SqlDbType v_paradatatype)
        {
            _name = v_name;
            _iotype = v_iotype;
            _paradatatype = v_paradatatype;
        }

        /// <summary>
        /// 参数名
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// 参数类型
        /// </summary>
        public ParameterDirection IoType
        {
            get { return _iotype; }
        }

        /// <summary>
        /// 参数数据类型
        /// </summary>
        public SqlDbType DataType
        {
            get { return _paradatatype; }
        }
    }
}
