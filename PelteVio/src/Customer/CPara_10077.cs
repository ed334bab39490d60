/*
 * Describes nine parameters for a database call, with ID as the single InputOutput entry. Seven
 * are Int or VarChar properties defaulting to 0 or an empty string. ModuleIsNotAll and EditCtInfo
 * are char flags defaulting to '0' and registered as SqlDbType.Char. The private constructor
 * enters every parameter, in declaration order, into the four inherited collections with ordinals
 * 1 to 9. Instance() returns a new object per call.
 */
using System;
using System.Data;
using BranoMex.SDK;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10077 : CParaBase
    {
        /// <summary>
        /// Registered first, with ordinal 1, and uses its own name as its label.
        /// </summary>
        private int _EditMode = 0;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// ID is InputOutput: the value set here goes in, and the same parameter can carry a value
        /// back. Its label entry is an empty string.
        /// </summary>
        private int _ID = 0;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _CustID = 0;
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }

        private int _MemberType = 0;
        public int MemberType
        {
            get { return _MemberType; }
            set { _MemberType = value; }
        }

        private int _UserGroupID = 0;
        public int UserGroupID
        {
            get { return _UserGroupID; }
            set { _UserGroupID = value; }
        }

        private string _OpCode = "";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        private int _SortID = 0;
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }

        /// <summary>
        /// This flag is a char, not a bool. The default '0' is the digit character, not the null
        /// character '\0'. The same applies to EditCtInfo below.
        /// </summary>
        private char _ModuleIsNotAll = '0';
        public char ModuleIsNotAll
        {
            get { return _ModuleIsNotAll; }
            set { _ModuleIsNotAll = value; }
        }

        private char _EditCtInfo = '0';
        public char EditCtInfo
        {
            get { return _EditCtInfo; }
            set { _EditCtInfo = value; }
        }

        /// <summary>
        /// Each block keeps one fixed order: an unguarded ParaProperty add, then guarded adds to
        /// the ordered name list, the label table and the column table. The guards matter because
        /// Hashtable.Add throws ArgumentException on a repeated key. With nine distinct names here,
        /// none is skipped, so the ordinals run 1 to 9 without a gap.
        /// </summary>
        private CPara_10077()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            // EditMode's label is its own name, while ID and SortID get empty labels further down.
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
            
            _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID","");
            if (!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",2));
            
            _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
            if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID","客户ID");
            if (!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",3));
            
            _propertycollection.Add(new ParaProperty("MemberType",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("MemberType")) _arraylist.Add("MemberType");
            if (!_column_list.ContainsKey("MemberType")) _column_list.Add("MemberType","共享类型");
            if (!_list.ContainsKey("MemberType")) _list.Add("MemberType",new CTableColumn("MemberType","","Int",4));
            
            _propertycollection.Add(new ParaProperty("UserGroupID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("UserGroupID")) _arraylist.Add("UserGroupID");
            if (!_column_list.ContainsKey("UserGroupID")) _column_list.Add("UserGroupID","用户组ID");
            if (!_list.ContainsKey("UserGroupID")) _list.Add("UserGroupID",new CTableColumn("UserGroupID","","Int",5));
            
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","用户编号");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",6));
            
            _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID","");
            if (!_list.ContainsKey("SortID")) _list.Add("SortID",new CTableColumn("SortID","","Int",7));
            
            // The type strings passed to CTableColumn follow the SqlDbType names, so "Char" here
            // pairs with SqlDbType.Char on the line above. Changing one without the other would
            // leave the two collections describing different types for the same name.
            _propertycollection.Add(new ParaProperty("ModuleIsNotAll",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("ModuleIsNotAll")) _arraylist.Add("ModuleIsNotAll");
            if (!_column_list.ContainsKey("ModuleIsNotAll")) _column_list.Add("ModuleIsNotAll","共享指定模块");
            if (!_list.ContainsKey("ModuleIsNotAll")) _list.Add("ModuleIsNotAll",new CTableColumn("ModuleIsNotAll","","Char",8));
            
            _propertycollection.Add(new ParaProperty("EditCtInfo",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("EditCtInfo")) _arraylist.Add("EditCtInfo");
            if (!_column_list.ContainsKey("EditCtInfo")) _column_list.Add("EditCtInfo","编辑客户资料");
            if (!_list.ContainsKey("EditCtInfo")) _list.Add("EditCtInfo",new CTableColumn("EditCtInfo","","Char",9));
            
        }

        /// <summary>
        /// Creates a new instance on every call; nothing is cached between calls.
        /// </summary>
        public static CPara_10077 Instance()
        {
            return new CPara_10077();
        }
    }
}
