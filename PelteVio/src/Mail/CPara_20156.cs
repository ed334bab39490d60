/*
 * Describes the parameter set of a second stored procedure and carries its values: a mode, a
 * record ID, a group ID, an operator code and an internal-user flag. The private constructor
 * registers the five parameters into the base class's collections through RegisterPara, in
 * positions 1 to 5, and Instance is the only way to obtain an object. ID is the only parameter
 * registered as InputOutput, so it is the one value the procedure can return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Mail
{
    #region Stored Procedure CPara_20156

    /// <summary>
    /// 存储构建BLL对象操作参数结构信息。Table Type:Stored Procedure"
    /// </summary>
    public class CPara_20156 : CParaBase
    {
        private int _EditMode =0;
        //0插入操作，1 修改操作
        /// <summary>
        ///0插入操作，1 修改操作
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        private int _ID =0;
        //记录号
        /// <summary>
        ///记录号
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _TermID =0;
        //组ID
        /// <summary>
        ///组ID
        /// </summary>
        public int TermID
        {
            get { return _TermID; }
            set { _TermID = value; }
        }

        private string _OpCode ="";
        //操作员
        /// <summary>
        ///操作员
        /// </summary>
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        /// <summary>
        /// A char rather than a string, matching its SqlDbType.Char registration; it starts as the
        /// character '0'.
        /// </summary>
        private char _IsFTUser ='0';
        //是否为内部用户
        /// <summary>
        ///是否为内部用户
        /// </summary>
        public char IsFTUser
        {
            get { return _IsFTUser; }
            set { _IsFTUser = value; }
        }

        /// <summary>
        /// Registration must follow the collection setup, because RegisterPara writes to the
        /// property collection, the name list, the caption table and the column table.
        /// </summary>
        private CPara_20156()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            RegisterPara("EditMode", ParameterDirection.Input, SqlDbType.Int, "EditMode", 1);
            RegisterPara("ID", ParameterDirection.InputOutput, SqlDbType.Int, "唯一编号", 2);
            RegisterPara("TermID", ParameterDirection.Input, SqlDbType.Int, "组号", 3);
            RegisterPara("OpCode", ParameterDirection.Input, SqlDbType.VarChar, "用户", 4);
            RegisterPara("IsFTUser", ParameterDirection.Input, SqlDbType.Char, "是否为示例公司用户", 5);
        }

        /// <summary>
        /// The property collection gets an entry on every call. The other three tables skip a name
        /// that is already present, so that name keeps its first caption and position.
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
        /// Returns a new object with all five parameters registered, on each call.
        /// </summary>
        public static CPara_20156 Instance()
        {
            return new CPara_20156(); 
        }
    }
    #endregion
}
