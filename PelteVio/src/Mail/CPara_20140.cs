using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{
    /// <summary>
    /// Parameter set for the mail samples (Email_Sample) kept through FTSP_20140; EditMode 0 reads.
    /// </summary>
    public class CPara_20140 : CParaBase
    {
        //编辑模式
        private int _EditMode;
        /// <summary>
        /// An unset EditMode is 0.
        /// </summary>
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode = value;
            }
        }
        //ID
        private int _ID;
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        //是否共享
        private string _IsShare = "";
        public string IsShare
        {
            get
            {
                return _IsShare;
            }
            set
            {
                _IsShare = value;
            }
        }
        //范例
        private string _Sample = "";
        public string Sample
        {
            get
            {
                return _Sample;
            }
            set
            {
                _Sample = value;
            }
        }
        //排序
        private int _Sortid;
        /// <summary>
        /// The casing "Sortid" is used as it stands in the property and the registered name, and
        /// the two change together.
        /// </summary>
        public int Sortid
        {
            get
            {
                return _Sortid;
            }
            set
            {
                _Sortid = value;
            }
        }
        //操作员
        private string _OpCode = "";
        public string OpCode
        {
            get
            {
                return _OpCode;
            }
            set
            {
                _OpCode = value;
            }
        }

        /// <summary>
        /// Registers six parameters with ordinals 1 to 6 in the order EditMode, ID, IsShare,
        /// Sample, Sortid, OpCode. Each name goes into four tables and is spelled the same in all
        /// of them.
        /// </summary>
        private CPara_20140()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////EditMode/////////////////
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));

            // The tables were created empty just above, so this guard and the ones after it skip a
            // name only if it repeats within this constructor.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "编辑模式");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            ////////////////ID/////////////////
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));

            // ID is the single InputOutput parameter in this set, so its value may come back
            // changed. The other five are Input.
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            ////////////////IsShare/////////////////
            _propertycollection.Add(new ParaProperty("IsShare", ParameterDirection.Input, SqlDbType.Char));

            // IsShare is a string property sent as SqlDbType.Char, with the type text "Char" to
            // match. It starts empty, not null.
            if (!_arraylist.Contains("IsShare"))
            {
                _arraylist.Add("IsShare");
            }
            if (!_column_list.ContainsKey("IsShare"))
            {
                _column_list.Add("IsShare", "是否共享");
            }
            if (!_list.ContainsKey("IsShare"))
            {
                _list.Add("IsShare", new CTableColumn("IsShare", "", "Char", 3));
            }
            ////////////////Sample/////////////////
            _propertycollection.Add(new ParaProperty("Sample", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("Sample"))
            {
                _arraylist.Add("Sample");
            }
            if (!_column_list.ContainsKey("Sample"))
            {
                _column_list.Add("Sample", "范例");
            }
            if (!_list.ContainsKey("Sample"))
            {
                _list.Add("Sample", new CTableColumn("Sample", "", "VarChar", 4));
            }
            ////////////////Sortid/////////////////
            _propertycollection.Add(new ParaProperty("Sortid", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("Sortid"))
            {
                _arraylist.Add("Sortid");
            }
            if (!_column_list.ContainsKey("Sortid"))
            {
                _column_list.Add("Sortid", "排序");
            }
            if (!_list.ContainsKey("Sortid"))
            {
                _list.Add("Sortid", new CTableColumn("Sortid", "", "Int", 5));
            }
            ////////////////OpCode/////////////////
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "操作员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 6));
            }
            /////////////////////////////////////
        }

        public static CPara_20140 Instance()
        {
            return new CPara_20140();
        }
    }
}
