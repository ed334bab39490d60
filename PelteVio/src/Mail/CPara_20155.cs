/*
 * Describes the parameter set of a stored procedure and carries the values for it, one property
 * per parameter: a mode, a role number and name, a public flag, a remark and a login account. The
 * private constructor fills the base class's collections by calling RegisterPara once per
 * parameter, so a ready object is only available through Instance. Each registration records the
 * parameter's name, direction, SQL type, display caption and position, all keyed by the parameter
 * name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Mail
{
    #region Stored Procedure CPara_20155

    /// <summary>
    /// 存储构建BLL对象操作参数结构信息。Table Type:Stored Procedure"
    /// </summary>
    public class CPara_20155 : CParaBase
    {
        private int _EditMode =0;
        //0保存  1修改
        /// <summary>
        ///0保存  1修改
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// TermID is the only parameter registered as InputOutput, so it is the one value the
        /// procedure can write back; it starts at 0.
        /// </summary>
        private int _TermID =0;
        //(角色序号)
        /// <summary>
        ///(角色序号)
        /// </summary>
        public int TermID
        {
            get { return _TermID; }
            set { _TermID = value; }
        }

        private string _TermName ="";
        //(角色名称)
        /// <summary>
        ///(角色名称)
        /// </summary>
        public string TermName
        {
            get { return _TermName; }
            set { _TermName = value; }
        }

        /// <summary>
        /// Held as a string although its parameter is registered as SqlDbType.Char; it starts as an
        /// empty string.
        /// </summary>
        private string _IsPublic ="";
        //是否公共使用
        /// <summary>
        ///是否公共使用
        /// </summary>
        public string IsPublic
        {
            get { return _IsPublic; }
            set { _IsPublic = value; }
        }

        private string _Summary ="";
        //(备注)
        /// <summary>
        ///(备注)
        /// </summary>
        public string Summary  
        {
            get { return _Summary; }
            set { _Summary = value; }
        }

        private string _OpCode ="";
        //登录帐户
        /// <summary>
        ///登录帐户
        /// </summary>
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        /// <summary>
        /// The collections must be assigned before the registration calls, because RegisterPara
        /// adds to the property collection, the name list, the caption table and the column table.
        /// The positions 1 to 6 follow the call order.
        /// </summary>
        private CPara_20155()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Captions are display text only; EditMode uses its own name as its caption.
            RegisterPara("EditMode", ParameterDirection.Input, SqlDbType.Int, "EditMode", 1);
            RegisterPara("TermID", ParameterDirection.InputOutput, SqlDbType.Int, "唯一编号", 2);
            RegisterPara("TermName", ParameterDirection.Input, SqlDbType.VarChar, "组名", 3);
            RegisterPara("IsPublic", ParameterDirection.Input, SqlDbType.Char, "公用", 4);
            RegisterPara("Summary", ParameterDirection.Input, SqlDbType.VarChar, "备注", 5);
            RegisterPara("OpCode", ParameterDirection.Input, SqlDbType.VarChar, "创建人", 6);
        }

        /// <summary>
        /// Adds an entry to the property collection on every call, but adds to the name list,
        /// caption table and column table only when the name is new. A repeated name therefore
        /// keeps its first caption and position. The column's type text is the enum name, so
        /// SqlDbType.VarChar becomes "VarChar".
        /// </summary>
        private void RegisterPara(string name, ParameterDirection direction, SqlDbType dbType, string caption, int order)
        {
            _propertycollection.Add(new ParaProperty(name, direction, dbType));
            if (!_arraylist.Contains(name))
            {
                _arraylist.Add(name);
            }
            if (!_column_list.ContainsKey(name))
            {
                _column_list.Add(name, caption);
            }
            if (!_list.ContainsKey(name))
            {
                _list.Add(name, new CTableColumn(name, "", dbType.ToString(), order));
            }
        }
       
        /// <summary>
        /// Builds a new, fully registered object on each call, so two calls give two separate
        /// objects.
        /// </summary>
        public static CPara_20155 Instance()
        {
            return new CPara_20155(); 
        }
    }
    #endregion
}
