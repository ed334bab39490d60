/*
 * Describes the parameters for a named theme record: its ID, bill type, operator code, contract
 * kind, name and a default-status flag. Each property name matches a string the private
 * constructor registers in `_propertycollection` with a direction and SQL type. Each name is then
 * added to `_arraylist`, `_column_list` and `_list` only when not already there. `ThemeID` is
 * registered both as InputOutput and as ReturnValue, so it is the value the call can return.
 * Objects are created only through `Instance`.
 */
using System;
using System.Data;
using System.Collections;
using Microsoft.VisualBasic;
using EvlaRa;
using System.Net.Sockets;

namespace PelteVio.Common
{
    public class CPara_270004 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Registered first with ordinal 1, labelled with its own name in `_column_list`.
        /// </summary>
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// The theme's own key. It is registered twice, so it can be passed in and read back.
        /// </summary>
        private int _ThemeID;

        public int ThemeID
        {
            get { return _ThemeID; }
            set { _ThemeID = value; }
        }

        private int _BillType;

        public int BillType
        {
            get { return _BillType; }
            set { _BillType = value; }
        }

        /// <summary>
        /// Operator code held as a string and sent as VarChar. It starts as an empty string rather
        /// than null.
        /// </summary>
        private string _OpCode = "";

        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        private int _ContractKindID;

        public int ContractKindID
        {
            get { return _ContractKindID; }
            set { _ContractKindID = value; }
        }

        private string _ThemeName = "";

        public string ThemeName
        {
            get { return _ThemeName; }
            set { _ThemeName = value; }
        }

        /// <summary>
        /// Held as a string but registered as `SqlDbType.Char` with the "Char" type string, unlike
        /// the VarChar strings in this class. It starts as an empty string.
        /// </summary>
        private string _DefaultStatus = "";

        public string DefaultStatus
        {
            get { return _DefaultStatus; }
            set { _DefaultStatus = value; }
        }


        /// <summary>
        /// Private, so only `Instance` creates objects. The five collections must be assigned
        /// before the registrations below.
        /// </summary>
        private CPara_270004()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();		
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
            // Every block describes the parameter, then guards each lookup insertion, because
            // `Hashtable.Add` throws on a key that is already present.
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

			
            // InputOutput lets a `ThemeID` go in and a value come back under the same name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ThemeID",ParameterDirection.InputOutput,SqlDbType.Int));
            if (!_arraylist.Contains("ThemeID"))
            {
                _arraylist.Add("ThemeID");
            }
            if (!_column_list.ContainsKey("ThemeID"))
            {
                _column_list.Add("ThemeID", "方案ID");
            }
            if (!_list.ContainsKey("ThemeID"))
            {
                _list.Add("ThemeID", new EvlaRa.DataLib.CTableColumn("ThemeID", "", "Int", 2));
            }

			
            // Second `ThemeID` registration. `_propertycollection.Add` is still called, but all
            // three guards skip. `_list` therefore keeps ordinal 2, and eight `Add` calls leave
            // seven names in `_arraylist`.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ThemeID",ParameterDirection.ReturnValue,SqlDbType.Int));
            if (!_arraylist.Contains("ThemeID"))
            {
                _arraylist.Add("ThemeID");
            }
            if (!_column_list.ContainsKey("ThemeID"))
            {
                _column_list.Add("ThemeID", "方案ID");
            }
            if (!_list.ContainsKey("ThemeID"))
            {
                _list.Add("ThemeID", new EvlaRa.DataLib.CTableColumn("ThemeID", "", "Int", 3));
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

			
            // `OpCode` is the first string parameter, registered as VarChar with ordinal 5.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "操作员编号");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 5));
            }

			
            // `ContractKindID` is an Int input with ordinal 6.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractKindID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("ContractKindID"))
            {
                _arraylist.Add("ContractKindID");
            }
            if (!_column_list.ContainsKey("ContractKindID"))
            {
                _column_list.Add("ContractKindID", "合同类型ID");
            }
            if (!_list.ContainsKey("ContractKindID"))
            {
                _list.Add("ContractKindID", new EvlaRa.DataLib.CTableColumn("ContractKindID", "", "Int", 6));
            }

			
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ThemeName",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("ThemeName"))
            {
                _arraylist.Add("ThemeName");
            }
            if (!_column_list.ContainsKey("ThemeName"))
            {
                _column_list.Add("ThemeName", "方案名称");
            }
            if (!_list.ContainsKey("ThemeName"))
            {
                _list.Add("ThemeName", new EvlaRa.DataLib.CTableColumn("ThemeName", "", "VarChar", 7));
            }

			
            // The only Char parameter here. Its `_list` entry also uses the "Char" type string so
            // the two descriptions agree.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefaultStatus",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("DefaultStatus"))
            {
                _arraylist.Add("DefaultStatus");
            }
            if (!_column_list.ContainsKey("DefaultStatus"))
            {
                _column_list.Add("DefaultStatus", "是否默认");
            }
            if (!_list.ContainsKey("DefaultStatus"))
            {
                _list.Add("DefaultStatus", new EvlaRa.DataLib.CTableColumn("DefaultStatus", "", "Char", 8));
            }
		
        }
        /// <summary>
        /// Creates a new instance per call, each with its own property values and lookup tables.
        /// </summary>
        public static CPara_270004 Instance()
        {
            return new CPara_270004();
        }
    }
}
