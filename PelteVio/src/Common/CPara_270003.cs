/*
 * Describes the parameters for a text item attached to a bill: its ID, bill type and bill ID, item
 * type and text. Each property name matches a string the private constructor registers in
 * `_propertycollection` with a direction and SQL type, then adds to `_arraylist`, `_column_list`
 * and `_list` when the name is not yet present. `ItemID` is registered twice, as InputOutput and
 * as ReturnValue. `ItemTypeID` is the only parameter also given an entry in `_qurycollection`.
 * Callers obtain objects only through `Instance`.
 */
using System;
using System.Data;
using System.Collections;
using Microsoft.VisualBasic;
using EvlaRa;
using System.Net.Sockets;

namespace PelteVio.Common
{
    public class CPara_270003 : EvlaRa.DataLib.CParaBase
    {
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// Registered as both InputOutput and ReturnValue, so it is the value the call can hand
        /// back.
        /// </summary>
        private int _ItemID;

        public int ItemID
        {
            get { return _ItemID; }
            set { _ItemID = value; }
        }

        private int _BillType;

        public int BillType
        {
            get { return _BillType; }
            set { _BillType = value; }
        }

        private int _BillID;

        public int BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }

        /// <summary>
        /// The one property that also gets a `CQueryShowPara` entry in `_qurycollection`, with
        /// "DictItemType" in the column description.
        /// </summary>
        private int _ItemTypeID;

        public int ItemTypeID
        {
            get { return _ItemTypeID; }
            set { _ItemTypeID = value; }
        }

        private string _ItemText = "";

        public string ItemText
        {
            get { return _ItemText; }
            set { _ItemText = value; }
        }


        /// <summary>
        /// Private, so `Instance` is the only entry point. The five collections are created before
        /// any registration touches them.
        /// </summary>
        private CPara_270003()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();		
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
            // Same order in every block: describe the parameter, then insert into each lookup only
            // if the name is absent, since `Hashtable.Add` throws on duplicates.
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

			
            // InputOutput lets an `ItemID` go in and a value come back under the same name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemID",ParameterDirection.InputOutput,SqlDbType.Int));
            if (!_arraylist.Contains("ItemID"))
            {
                _arraylist.Add("ItemID");
            }
            if (!_column_list.ContainsKey("ItemID"))
            {
                _column_list.Add("ItemID", "条款ID");
            }
            if (!_list.ContainsKey("ItemID"))
            {
                _list.Add("ItemID", new EvlaRa.DataLib.CTableColumn("ItemID", "", "Int", 2));
            }

			
            // Second `ItemID` registration. `_propertycollection.Add` runs, but all three guards
            // skip, so `_list` keeps ordinal 2 and the ordinal-3 column is dropped. That gives
            // seven `Add` calls but six names in `_arraylist`.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemID",ParameterDirection.ReturnValue,SqlDbType.Int));
            if (!_arraylist.Contains("ItemID"))
            {
                _arraylist.Add("ItemID");
            }
            if (!_column_list.ContainsKey("ItemID"))
            {
                _column_list.Add("ItemID", "条款ID");
            }
            if (!_list.ContainsKey("ItemID"))
            {
                _list.Add("ItemID", new EvlaRa.DataLib.CTableColumn("ItemID", "", "Int", 3));
            }

			
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillType",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("BillType"))
            {
                _arraylist.Add("BillType");
            }
            if (!_column_list.ContainsKey("BillType"))
            {
                _column_list.Add("BillType", "单据类别");
            }
            if (!_list.ContainsKey("BillType"))
            {
                _list.Add("BillType", new EvlaRa.DataLib.CTableColumn("BillType", "", "Int", 4));
            }

			
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }
            if (!_column_list.ContainsKey("BillID"))
            {
                _column_list.Add("BillID", "单据ID");
            }
            if (!_list.ContainsKey("BillID"))
            {
                _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 5));
            }

			
            // Besides the parameter description, this entry registers a `CTableColumn` with
            // "DictItemType" as its second argument through `CQueryShowPara.Instance`. Every other
            // parameter in this class leaves that argument empty and adds nothing to
            // `_qurycollection`.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemTypeID",ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ItemTypeID","DictItemType","Int",6)));
            if (!_arraylist.Contains("ItemTypeID"))
            {
                _arraylist.Add("ItemTypeID");
            }
            if (!_column_list.ContainsKey("ItemTypeID"))
            {
                _column_list.Add("ItemTypeID", "条款类型ID");
            }
            // The `_list` entry repeats the same column arguments, "DictItemType" and ordinal 6,
            // that were given to `_qurycollection` above.
            if (!_list.ContainsKey("ItemTypeID"))
            {
                _list.Add("ItemTypeID", new EvlaRa.DataLib.CTableColumn("ItemTypeID", "DictItemType", "Int", 6));
            }

			
            // The item text is a VarChar input, registered last with ordinal 7.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemText",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("ItemText"))
            {
                _arraylist.Add("ItemText");
            }
            if (!_column_list.ContainsKey("ItemText"))
            {
                _column_list.Add("ItemText", "条款内容");
            }
            if (!_list.ContainsKey("ItemText"))
            {
                _list.Add("ItemText", new EvlaRa.DataLib.CTableColumn("ItemText", "", "VarChar", 7));
            }
		
        }
        /// <summary>
        /// Returns a new instance on every call, so property values and lookup tables are never
        /// shared between callers.
        /// </summary>
        public static CPara_270003 Instance()
        {
            return new CPara_270003();
        }
    }
}
