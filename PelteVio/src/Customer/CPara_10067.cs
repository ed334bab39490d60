/*
 * Carries five parameters for a database call: CustID, LinkerID and NewCustID as Int inputs,
 * OpCode as a VarChar input, and ErrTableCName as a VarChar InputOutput. The private constructor
 * fills the four collections inherited from CParaBase for each parameter in turn, giving ordinals
 * 1 to 5. Instance() hands out a fresh object per call.
 */
using System;
using System.Data;
using BranoMex.SDK;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10067 : CParaBase
    {
        private int _CustID = 0;
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }

        /// <summary>
        /// LinkerID is registered second, with ordinal 2, between the two customer IDs. NewCustID
        /// therefore takes ordinal 3.
        /// </summary>
        private int _LinkerID = 0;
        public int LinkerID
        {
            get { return _LinkerID; }
            set { _LinkerID = value; }
        }

        private int _NewCustID = 0;
        public int NewCustID
        {
            get { return _NewCustID; }
            set { _NewCustID = value; }
        }

        private string _OpCode = "";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        /// <summary>
        /// This is the only two-way parameter here. Its field starts as an empty string, and with
        /// InputOutput direction the same slot serves both the value sent and the value returned.
        /// </summary>
        private string _ErrTableCName = "";
        public string ErrTableCName
        {
            get { return _ErrTableCName; }
            set { _ErrTableCName = value; }
        }

        /// <summary>
        /// Each parameter block first adds the ParaProperty unconditionally. It then uses
        /// Contains/ContainsKey checks, so a repeated name is skipped rather than raising an
        /// exception from Hashtable.Add.
        /// </summary>
        private CPara_10067()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The type string given to CTableColumn mirrors the SqlDbType name, for example "Int"
            // beside SqlDbType.Int. The fourth argument is the 1-based position.
            _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
            if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID","客户ID");
            if (!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",1));
            
            _propertycollection.Add(new ParaProperty("LinkerID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("LinkerID")) _arraylist.Add("LinkerID");
            if (!_column_list.ContainsKey("LinkerID")) _column_list.Add("LinkerID","联系人ID");
            if (!_list.ContainsKey("LinkerID")) _list.Add("LinkerID",new CTableColumn("LinkerID","","Int",2));
            
            _propertycollection.Add(new ParaProperty("NewCustID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("NewCustID")) _arraylist.Add("NewCustID");
            if (!_column_list.ContainsKey("NewCustID")) _column_list.Add("NewCustID","新的客户ID");
            if (!_list.ContainsKey("NewCustID")) _list.Add("NewCustID",new CTableColumn("NewCustID","","Int",3));
            
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","操作员");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
            
            _propertycollection.Add(new ParaProperty("ErrTableCName",ParameterDirection.InputOutput,SqlDbType.VarChar));
            if (!_arraylist.Contains("ErrTableCName")) _arraylist.Add("ErrTableCName");
            if (!_column_list.ContainsKey("ErrTableCName")) _column_list.Add("ErrTableCName","错误表");
            if (!_list.ContainsKey("ErrTableCName")) _list.Add("ErrTableCName",new CTableColumn("ErrTableCName","","VarChar",5));
            
        }

        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_10067 Instance()
        {
            return new CPara_10067();
        }
    }
}
