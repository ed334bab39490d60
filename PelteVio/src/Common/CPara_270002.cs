/*
 * Describes the parameters for linking a customer to a mark: a record `ID`, the customer, the
 * mark, its type and a memo. Each property name matches a string that the private constructor
 * registers with a direction and SQL type in `_propertycollection` and adds to the three inherited
 * lookups. Unlike the other parameter classes here, it registers no ReturnValue entry; the `ID`
 * parameter is InputOutput instead. Callers obtain objects only through `Instance`.
 */
using System;
using System.Web;
using System.Data;
using System.Data.Common;
using System.Collections;
using Microsoft.VisualBasic;
using EvlaRa;

using System.Net.Sockets;

namespace PelteVio.Common
{
    /// <summary>
    /// Holds plain values for each registered parameter; the constructor fills the inherited
    /// collections that describe them.
    /// </summary>
    public class CPara_270002 : EvlaRa.DataLib.CParaBase
    {
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// The record's own key. It is the only InputOutput parameter in this class, so it is the
        /// value that can come back from the call.
        /// </summary>
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _CustID;

        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }

        /// <summary>
        /// Here `MarkID` is a plain Input that refers to a mark, while `ID` carries the record's
        /// own key.
        /// </summary>
        private int _MarkID;

        public int MarkID
        {
            get { return _MarkID; }
            set { _MarkID = value; }
        }

        /// <summary>
        /// Defaults to an empty string, never null, until a caller sets it.
        /// </summary>
        private string _MarkMemo = "";

        public string MarkMemo
        {
            get { return _MarkMemo; }
            set { _MarkMemo = value; }
        }

        private int _MarkTypeID;

        public int MarkTypeID
        {
            get { return _MarkTypeID; }
            set { _MarkTypeID = value; }
        }


        /// <summary>
        /// Private, so only `Instance` can create one. The collections must exist before the
        /// registration blocks run.
        /// </summary>
        private CPara_270002()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();		
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
            // Each block registers the parameter and then guards every lookup insertion, because
            // `Hashtable.Add` throws on a duplicate key. In this class no name repeats, so all six
            // names reach `_arraylist`.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
            }

			
            // InputOutput lets the caller pass an `ID` in and read a value back under the same
            // name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "唛头ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
            }

			
            // `CustID` ties the record to a customer and is sent as an Int input.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID", "客户ID");
            }
            if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 3));
            }

			
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MarkID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("MarkID"))
            {
                _arraylist.Add("MarkID");
            }
            if (!_column_list.ContainsKey("MarkID"))
            {
                _column_list.Add("MarkID", "唛头ID");
            }
            if (!_list.ContainsKey("MarkID"))
            {
                _list.Add("MarkID", new EvlaRa.DataLib.CTableColumn("MarkID", "", "Int", 4));
            }

			
            // The string memo is registered as VarChar with the matching "VarChar" type string in
            // its `_list` entry.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MarkMemo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("MarkMemo"))
            {
                _arraylist.Add("MarkMemo");
            }
            if (!_column_list.ContainsKey("MarkMemo"))
            {
                _column_list.Add("MarkMemo", "唛头说明");
            }
            if (!_list.ContainsKey("MarkMemo"))
            {
                _list.Add("MarkMemo", new EvlaRa.DataLib.CTableColumn("MarkMemo", "", "VarChar", 6));
            }

			
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MarkTypeID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("MarkTypeID"))
            {
                _arraylist.Add("MarkTypeID");
            }
            if (!_column_list.ContainsKey("MarkTypeID"))
            {
                _column_list.Add("MarkTypeID", "唛头类型ID");
            }
            if (!_list.ContainsKey("MarkTypeID"))
            {
                _list.Add("MarkTypeID", new EvlaRa.DataLib.CTableColumn("MarkTypeID", "", "Int", 6));
            }
		
        }
        /// <summary>
        /// Builds a fresh instance each call, with its own property values and lookup tables.
        /// </summary>
        public static CPara_270002 Instance()
        {
            return new CPara_270002();
        }
    }
}
