/*
 * Describes the parameter set for a call that carries a mark record tied to a bill: its ID, type,
 * image bytes, memo text and size. Each value sits in a plain property whose name matches a string
 * registered in the private constructor. For each name the constructor adds a direction and SQL
 * type to `_propertycollection`, a display label to `_column_list`, a `CTableColumn` with an
 * ordinal to `_list`, and the name itself to `_arraylist`, all inherited from `CParaBase`. Callers
 * get an object only through `Instance`, which runs that registration every time.
 */
using System;
using System.Data;
using System.Collections;
using Microsoft.VisualBasic;
using EvlaRa;
using System.Net.Sockets;

namespace PelteVio.Common
{
    /// <summary>
    /// Pairs settable values with the registration data built in its constructor, so a caller fills
    /// the properties and the inherited collections describe how each one is passed.
    /// </summary>
    public class CPara_270001 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Registered first, with ordinal 1. Its `_column_list` label is its own name rather than a
        /// caption like the other entries. Starts at 0 unless set.
        /// </summary>
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// The only property here registered twice, once as InputOutput and once as ReturnValue.
        /// That makes it the one value whose registered directions let a result flow back from the
        /// call.
        /// </summary>
        private int _MarkID;

        public int MarkID
        {
            get { return _MarkID; }
            set { _MarkID = value; }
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

        private int _MarkTypeID;

        public int MarkTypeID
        {
            get { return _MarkTypeID; }
            set { _MarkTypeID = value; }
        }

        /// <summary>
        /// Starts as an empty array rather than null, so a new instance never holds null here until
        /// a caller assigns it.
        /// </summary>
        private byte[] _MarkImage = new byte[0];

        public byte[] MarkImage
        {
            get { return _MarkImage; }
            set { _MarkImage = value; }
        }

        /// <summary>
        /// Starts as an empty string, not null, like the other string properties in this group.
        /// </summary>
        private string _MarkMemo = "";

        public string MarkMemo
        {
            get { return _MarkMemo; }
            set { _MarkMemo = value; }
        }

        private int _MarkWidth;

        public int MarkWidth
        {
            get { return _MarkWidth; }
            set { _MarkWidth = value; }
        }

        private int _MarkHeight;

        public int MarkHeight
        {
            get { return _MarkHeight; }
            set { _MarkHeight = value; }
        }


        /// <summary>
        /// Private, so `Instance` is the only way to build one. The five inherited collections must
        /// be created before the first registration below uses them.
        /// </summary>
        private CPara_270001()
        {
            // `_propertycollection` takes the name, ADO.NET direction and SQL type of each
            // parameter. `_qurycollection` is created but receives nothing in this class.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();		
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // `_list` maps each name to a `CTableColumn`, `_column_list` maps each name to a
            // display label, and `_arraylist` keeps names in registration order.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
            // Every block follows the same order: describe the parameter, then add it to the three
            // lookups only if the name is absent, because `Hashtable.Add` throws on a duplicate
            // key.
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

			
            // InputOutput lets a caller send a `MarkID` value in and read a value back under the
            // same name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MarkID",ParameterDirection.InputOutput,SqlDbType.Int));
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
                _list.Add("MarkID", new EvlaRa.DataLib.CTableColumn("MarkID", "", "Int", 2));
            }

			
            // Second `MarkID` registration. `_propertycollection.Add` is still called, but all
            // three guards find `MarkID` already present, so the ordinal-3 `CTableColumn` is never
            // stored and `_list` keeps ordinal 2. The result is ten `Add` calls on
            // `_propertycollection` but only nine names in `_arraylist`.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MarkID",ParameterDirection.ReturnValue,SqlDbType.Int));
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
                _list.Add("MarkID", new EvlaRa.DataLib.CTableColumn("MarkID", "", "Int", 3));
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

			
            // `SqlDbType.Image` and the "Image" type string in the `_list` entry pair with the
            // `byte[]` `MarkImage` property.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MarkImage",ParameterDirection.Input,SqlDbType.Image));
            if (!_arraylist.Contains("MarkImage"))
            {
                _arraylist.Add("MarkImage");
            }
            if (!_column_list.ContainsKey("MarkImage"))
            {
                _column_list.Add("MarkImage", "唛头图片");
            }
            if (!_list.ContainsKey("MarkImage"))
            {
                _list.Add("MarkImage", new EvlaRa.DataLib.CTableColumn("MarkImage", "", "Image", 7));
            }

			
            // The string memo is sent as VarChar. Its `_list` entry carries the matching "VarChar"
            // type string and ordinal 8.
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
                _list.Add("MarkMemo", new EvlaRa.DataLib.CTableColumn("MarkMemo", "", "VarChar", 8));
            }

			
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MarkWidth",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("MarkWidth"))
            {
                _arraylist.Add("MarkWidth");
            }
            if (!_column_list.ContainsKey("MarkWidth"))
            {
                _column_list.Add("MarkWidth", "唛头宽度");
            }
            if (!_list.ContainsKey("MarkWidth"))
            {
                _list.Add("MarkWidth", new EvlaRa.DataLib.CTableColumn("MarkWidth", "", "Int", 9));
            }

			
            // Last registration, ordinal 10, so `MarkHeight` ends both `_arraylist` and the
            // ordinal sequence.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MarkHeight",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("MarkHeight"))
            {
                _arraylist.Add("MarkHeight");
            }
            if (!_column_list.ContainsKey("MarkHeight"))
            {
                _column_list.Add("MarkHeight", "唛头高度");
            }
            if (!_list.ContainsKey("MarkHeight"))
            {
                _list.Add("MarkHeight", new EvlaRa.DataLib.CTableColumn("MarkHeight", "", "Int", 10));
            }
		
        }
        /// <summary>
        /// Returns a new instance on every call, so each caller gets its own property values and
        /// its own `Hashtable` and `ArrayList` instances.
        /// </summary>
        public static CPara_270001 Instance()
        {
            return new CPara_270001();
        }
    }
}
