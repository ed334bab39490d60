/*
 * Describes one customer-type record as six typed values, following the same pattern as the other
 * CParaBase entities. The private constructor registers each property's parameter direction,
 * SqlDbType, label and CTableColumn metadata in the inherited collections. GroupType and OpCode
 * are also added to the query collection with a named second CTableColumn argument. New objects
 * come only from Instance().
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    /// <summary>
    /// 客户类型实体
    /// </summary>  
    public class CPara_10135 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// A char flag defaulting to the character '0', registered below with SqlDbType.Char.
        /// </summary>
        private char _IsAutoShare = '0';
        private string _OpCode = "";

        /// <summary>
        /// Integer fields start at 0 until assigned.
        /// </summary>
        private int _EditMode; 
        private int _ID; 
        private int _GroupType; 
        private int _SortId;

        public int EditMode
        {
            get { return _EditMode;}
            set { _EditMode = value;}
        }
        public int ID
        {
            get { return _ID;}
            set { _ID = value;}
        }
        public int GroupType
        {
            get { return _GroupType;}
            set { _GroupType = value;}
        }
        public char IsAutoShare
        {
            get { return _IsAutoShare;}
            set { _IsAutoShare = value;}
        }
        public string OpCode
        {
            get { return _OpCode;}
            set { _OpCode = value;}
        }
        public int SortId
        {
            get { return _SortId;}
            set { _SortId = value;}
        }

        /// <summary>
        /// Registers metadata for the six properties in declaration order; as in the other entity,
        /// ID alone is InputOutput.
        /// </summary>
        private CPara_10135()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list=new 
                System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if(!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode","EditMode");
            }
            if(!_list.ContainsKey("EditMode"))
            {	
                _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if(!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID","ID");
            }
            if(!_list.ContainsKey("ID"))
            {	
                _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GroupType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            // GroupType is one of only two properties added to _qurycollection, wrapped by
            // CQueryShowPara.Instance with "DictCustType" as the CTableColumn's second argument.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("GroupType","DictCustType","Int",3)));
            if(!_arraylist.Contains("GroupType"))
            {
                _arraylist.Add("GroupType");
            }
            if(!_column_list.ContainsKey("GroupType"))
            {
                _column_list.Add("GroupType","客户类型");
            }
            if(!_list.ContainsKey("GroupType"))
            {	
                // The CTableColumn stored in _list repeats the arguments given to the query entry,
                // so both collections describe GroupType the same way.
                _list.Add("GroupType",new EvlaRa.DataLib.CTableColumn("GroupType","DictCustType","Int",3));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsAutoShare",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("IsAutoShare"))
            {
                _arraylist.Add("IsAutoShare");
            }
            if(!_column_list.ContainsKey("IsAutoShare"))
            {
                _column_list.Add("IsAutoShare","自动共享");
            }
            if(!_list.ContainsKey("IsAutoShare"))
            {	
                _list.Add("IsAutoShare",new EvlaRa.DataLib.CTableColumn("IsAutoShare","","Char",4));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // OpCode is the second query entry, with "DictUser" as its second argument and
            // position 5 in both the query collection and _list.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",5)));
            if(!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if(!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode","修改人");
            }
            if(!_list.ContainsKey("OpCode"))
            {	
                _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",5));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("SortId"))
            {
                _arraylist.Add("SortId");
            }
            if(!_column_list.ContainsKey("SortId"))
            {
                _column_list.Add("SortId","SortId");
            }
            if(!_list.ContainsKey("SortId"))
            {	
                // SortId is registered with position number 7, following IsAutoShare at 4 and
                // OpCode at 5.
                _list.Add("SortId",new EvlaRa.DataLib.CTableColumn("SortId","","Int",7));
            }
        }
        /// <summary>
        /// Builds a fresh object on each call, so each caller gets its own collections and field
        /// values.
        /// </summary>
        public static CPara_10135 Instance()
        {
            return new CPara_10135();
        }
    }
}
