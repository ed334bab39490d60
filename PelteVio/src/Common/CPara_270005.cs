/*
 * Describes the parameters for an item that belongs to a theme: item ID, theme ID, item type and
 * item text. Each property name matches a string that the private constructor registers in
 * `_propertycollection` with a direction and SQL type. Each name is then added to the inherited
 * lookups only when absent. `ItemID` is registered as InputOutput and again as ReturnValue.
 * `ThemeID` here is a plain input referring to a theme. Callers obtain objects only through
 * `Instance`.
 */
using System;
using System.Data;
using System.Collections;
using Microsoft.VisualBasic;
using EvlaRa;
using System.Net.Sockets;

namespace PelteVio.Common
{
    public class CPara_270005 : EvlaRa.DataLib.CParaBase
    {
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// Registered twice, as InputOutput and ReturnValue, so it is the value the call can
        /// return.
        /// </summary>
        private int _ItemID;

        public int ItemID
        {
            get { return _ItemID; }
            set { _ItemID = value; }
        }

        /// <summary>
        /// A plain Input here, pointing to a theme. In `CPara_270004`, `ThemeID` is instead the
        /// InputOutput key.
        /// </summary>
        private int _ThemeID;

        public int ThemeID
        {
            get { return _ThemeID; }
            set { _ThemeID = value; }
        }

        private int _ItemTypeID;

        public int ItemTypeID
        {
            get { return _ItemTypeID; }
            set { _ItemTypeID = value; }
        }

        /// <summary>
        /// Starts as an empty string so a new instance never holds null text.
        /// </summary>
        private string _ItemText = "";

        public string ItemText
        {
            get { return _ItemText; }
            set { _ItemText = value; }
        }


        /// <summary>
        /// Private, so `Instance` is the only way in. The collections are created before any
        /// registration uses them.
        /// </summary>
        private CPara_270005()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();		
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
            // Each block describes the parameter, then inserts into every lookup only if the name
            // is missing, because `Hashtable.Add` throws on duplicates.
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

			
            // InputOutput lets an `ItemID` be passed in and read back under the same name.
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

			
            // Repeat registration of `ItemID`. Only `_propertycollection.Add` takes effect, since
            // the guards skip. `_list` keeps ordinal 2, leaving ordinals 1, 2, 4, 5 and 6 in
            // `_list`, and seven `Add` calls against six names in `_arraylist`.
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

			
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ThemeID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("ThemeID"))
            {
                _arraylist.Add("ThemeID");
            }
            if (!_column_list.ContainsKey("ThemeID"))
            {
                _column_list.Add("ThemeID", "条款方案ID");
            }
            if (!_list.ContainsKey("ThemeID"))
            {
                _list.Add("ThemeID", new EvlaRa.DataLib.CTableColumn("ThemeID", "", "Int", 4));
            }

			
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemTypeID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("ItemTypeID"))
            {
                _arraylist.Add("ItemTypeID");
            }
            if (!_column_list.ContainsKey("ItemTypeID"))
            {
                _column_list.Add("ItemTypeID", "条款类别ID");
            }
            if (!_list.ContainsKey("ItemTypeID"))
            {
                _list.Add("ItemTypeID", new EvlaRa.DataLib.CTableColumn("ItemTypeID", "", "Int", 5));
            }

			
            // The text is a VarChar input, registered last with ordinal 6.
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
                _list.Add("ItemText", new EvlaRa.DataLib.CTableColumn("ItemText", "", "VarChar", 6));
            }
		
        }
        /// <summary>
        /// Returns a fresh instance on every call, so no property values or lookup tables are
        /// shared.
        /// </summary>
        public static CPara_270005 Instance()
        {
            return new CPara_270005();
        }
    }
}
