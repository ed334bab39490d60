/*
 * Holds the eleven parameters for table 260004 as typed properties and registers the same names,
 * with directions, SQL types, display labels and column ordinals, in the collections inherited
 * from CParaBase. The private constructor assigns the collections first and then adds one block
 * per name in a fixed order, which fixes the ordinals 1 to 11. DeskSetID is the one InputOutput
 * parameter. The two char flags register as SqlDbType.Char, the strings as VarChar and the rest as
 * Int. Instance() returns a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Desktop
{
#region CPara_260004
	/// <summary>
	/// DataClass For ::表(260004) 工作台设置
	/// </summary>
	public class CPara_260004 : CParaBase
	{
        /// <summary>
        /// EditMode starts at 0 and is registered first, at ordinal 1, with its own name as its
        /// label.
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// 模式
        /// <summary>
        public int EditMode
        {
            set { _EditMode = value; }
            get { return _EditMode; }
        }
        /// <summary>
        /// DeskSetID is registered below as InputOutput, so it can carry a value back through the
        /// same parameter. The other ten are Input.
        /// </summary>
        private int _DeskSetID;
        /// <summary>
        /// 工作台设置ID
        /// <summary>
        public int DeskSetID
        {
            set { _DeskSetID = value; }
            get { return _DeskSetID; }
        }
        private int _DeskSourceID;
        /// <summary>
        /// 工作台来源ID
        /// <summary>
        public int DeskSourceID
        {
            set { _DeskSourceID = value; }
            get { return _DeskSourceID; }
        }
        private string _SetName = "";
        /// <summary>
        /// 显示名称
        /// <summary>
        public string SetName
        {
            set { _SetName = value; }
            get { return _SetName; }
        }
        /// <summary>
        /// String fields default to "" so that an unset value reads as empty rather than null.
        /// Assigning null later is not blocked.
        /// </summary>
        private string _OpCode = "";
        /// <summary>
        /// 用户
        /// <summary>
        public string OpCode
        {
            set { _OpCode = value; }
            get { return _OpCode; }
        }
        /// <summary>
        /// ShowHeight and ShowWidth accept any int; no minimum or maximum is checked here, and both
        /// start at 0.
        /// </summary>
        private int _ShowHeight;
        /// <summary>
        /// 高度
        /// <summary>
        public int ShowHeight
        {
            set { _ShowHeight = value; }
            get { return _ShowHeight; }
        }
        private int _ShowWidth;
        /// <summary>
        /// 宽度
        /// <summary>
        public int ShowWidth
        {
            set { _ShowWidth = value; }
            get { return _ShowWidth; }
        }
        /// <summary>
        /// ParaValues is a single VarChar string with no length given at registration. Any format
        /// inside it is not parsed by this class.
        /// </summary>
        private string _ParaValues = "";
        /// <summary>
        /// 来源参数取值
        /// <summary>
        public string ParaValues
        {
            set { _ParaValues = value; }
            get { return _ParaValues; }
        }
        /// <summary>
        /// Both flags are chars that start as the character '0', not the null character. They map
        /// to SqlDbType.Char below.
        /// </summary>
        private char _IsShow = '0';
        /// <summary>
        /// 是否显示
        /// <summary>
        public char IsShow
        {
            set { _IsShow = value; }
            get { return _IsShow; }
        }
        private char _IsCollapse = '0';
        /// <summary>
        /// 是否折叠
        /// <summary>
        public char IsCollapse
        {
            set { _IsCollapse = value; }
            get { return _IsCollapse; }
        }
        private int _SortID;
        /// <summary>
        /// 排序
        /// <summary>
        public int SortID
        {
            set { _SortID = value; }
            get { return _SortID; }
        }
        
		/// <summary>
		/// The constructor is private, so Instance() is the entry point. The five collections must
		/// be assigned before the registration blocks that add to them.
		/// </summary>
		private CPara_260004()
		{
			 _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
			 _list = new Hashtable();
			_column_list = new Hashtable();
			 _arraylist = new ArrayList();                        	
			
            // Each block adds the ParaProperty unconditionally, then adds the name to _arraylist,
            // _column_list and _list only if it is absent there. That avoids the ArgumentException
            // Hashtable.Add throws on a duplicate key.
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, SqlDbType.Int));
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
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // InputOutput lets DeskSetID carry a value both ways, unlike every other parameter in
            // this class.
            _propertycollection.Add(new ParaProperty("DeskSetID", System.Data.ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("DeskSetID"))
            {
                _arraylist.Add("DeskSetID");
            }
            if (!_column_list.ContainsKey("DeskSetID"))
            {
                _column_list.Add("DeskSetID", "工作台设置ID");
            }
            if (!_list.ContainsKey("DeskSetID"))
            {
                _list.Add("DeskSetID", new CTableColumn("DeskSetID", "", "Int", 2));
            }

            _propertycollection.Add(new ParaProperty("DeskSourceID", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("DeskSourceID"))
            {
                _arraylist.Add("DeskSourceID");
            }
            if (!_column_list.ContainsKey("DeskSourceID"))
            {
                _column_list.Add("DeskSourceID", "工作台来源ID");
            }
            if (!_list.ContainsKey("DeskSourceID"))
            {
                _list.Add("DeskSourceID", new CTableColumn("DeskSourceID", "", "Int", 3));
            }

            _propertycollection.Add(new ParaProperty("SetName", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SetName"))
            {
                _arraylist.Add("SetName");
            }
            if (!_column_list.ContainsKey("SetName"))
            {
                _column_list.Add("SetName", "显示名称");
            }
            if (!_list.ContainsKey("SetName"))
            {
                _list.Add("SetName", new CTableColumn("SetName", "", "VarChar", 4));
            }

            // OpCode is registered as VarChar, with the type text "VarChar" repeated in its
            // CTableColumn so the two descriptions agree.
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "用户");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 5));
            }

            _propertycollection.Add(new ParaProperty("ShowHeight", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ShowHeight"))
            {
                _arraylist.Add("ShowHeight");
            }
            if (!_column_list.ContainsKey("ShowHeight"))
            {
                _column_list.Add("ShowHeight", "高度");
            }
            if (!_list.ContainsKey("ShowHeight"))
            {
                _list.Add("ShowHeight", new CTableColumn("ShowHeight", "", "Int", 6));
            }

            _propertycollection.Add(new ParaProperty("ShowWidth", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ShowWidth"))
            {
                _arraylist.Add("ShowWidth");
            }
            if (!_column_list.ContainsKey("ShowWidth"))
            {
                _column_list.Add("ShowWidth", "宽度");
            }
            if (!_list.ContainsKey("ShowWidth"))
            {
                _list.Add("ShowWidth", new CTableColumn("ShowWidth", "", "Int", 7));
            }

            _propertycollection.Add(new ParaProperty("ParaValues", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ParaValues"))
            {
                _arraylist.Add("ParaValues");
            }
            if (!_column_list.ContainsKey("ParaValues"))
            {
                _column_list.Add("ParaValues", "来源参数取值");
            }
            if (!_list.ContainsKey("ParaValues"))
            {
                _list.Add("ParaValues", new CTableColumn("ParaValues", "", "VarChar", 8));
            }

            // IsShow and IsCollapse use SqlDbType.Char, matching their char properties, and their
            // CTableColumn type text is "Char".
            _propertycollection.Add(new ParaProperty("IsShow", System.Data.ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsShow"))
            {
                _arraylist.Add("IsShow");
            }
            if (!_column_list.ContainsKey("IsShow"))
            {
                _column_list.Add("IsShow", "是否显示");
            }
            if (!_list.ContainsKey("IsShow"))
            {
                _list.Add("IsShow", new CTableColumn("IsShow", "", "Char", 9));
            }

            _propertycollection.Add(new ParaProperty("IsCollapse", System.Data.ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsCollapse"))
            {
                _arraylist.Add("IsCollapse");
            }
            if (!_column_list.ContainsKey("IsCollapse"))
            {
                _column_list.Add("IsCollapse", "是否折叠");
            }
            if (!_list.ContainsKey("IsCollapse"))
            {
                _list.Add("IsCollapse", new CTableColumn("IsCollapse", "", "Char", 10));
            }

            _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "排序");
            }
            if (!_list.ContainsKey("SortID"))
            {
                // SortID closes the list at ordinal 11, so a new block would take 12 unless it is
                // inserted earlier and the later ordinals are shifted.
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 11));
            }

		}
		/// <summary>
		/// 创建一个CPara_260004实例
		/// </summary>
		public static CPara_260004 Instance()
		{
			 // Builds a new object with fresh registrations each time; values set on one object
			 // are not shared with another.
			 return new CPara_260004();
		}
	}
#endregion
}
