/*
 * Defines the parameter set for table 260001 as typed properties, and registers the same fifteen
 * names in several collections so that shared base-class code can work with them by name. The
 * private constructor first assigns the five collections, then registers each name in a fixed
 * order. Each registration adds a ParaProperty with its direction and SQL type, appends the name
 * to _arraylist, maps it to a display label in _column_list, and stores a CTableColumn with its
 * ordinal in _list. Callers get objects only through Instance(), which builds a fully registered
 * object each time.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Desktop
{
#region CPara_260001
	/// <summary>
	/// DataClass For ::表(260001) 工作台来源显示表
	/// </summary>
	public class CPara_260001 : CParaBase
	{
        /// <summary>
        /// Backing int starts at 0 until set. It is registered first, as an Input Int at ordinal 1,
        /// and it is the only entry whose label is its own name rather than a descriptive caption.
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
        /// SourceID is the only one of the fifteen parameters registered as InputOutput, so a value
        /// can travel out through it and come back through the same parameter.
        /// </summary>
        private int _SourceID;
        /// <summary>
        /// 来源ID
        /// <summary>
        public int SourceID
        {
            set { _SourceID = value; }
            get { return _SourceID; }
        }
        private int _SourceType;
        /// <summary>
        /// 来源类型
        /// <summary>
        public int SourceType
        {
            set { _SourceType = value; }
            get { return _SourceType; }
        }
        private int _DefineSourceID;
        /// <summary>
        /// 工作台来源编号
        /// <summary>
        public int DefineSourceID
        {
            set { _DefineSourceID = value; }
            get { return _DefineSourceID; }
        }
        /// <summary>
        /// String fields start as "" rather than null, so reading a property that was never set
        /// returns an empty string. The setter does not stop a caller from assigning null
        /// afterwards.
        /// </summary>
        private string _SourceName = "";
        /// <summary>
        /// 来源名称
        /// <summary>
        public string SourceName
        {
            set { _SourceName = value; }
            get { return _SourceName; }
        }
        /// <summary>
        /// Info is stored as a plain string, and its VarChar registration below gives no length.
        /// Any size limit therefore lies outside this class.
        /// </summary>
        private string _Info = "";
        /// <summary>
        /// 来源SQL
        /// <summary>
        public string Info
        {
            set { _Info = value; }
            get { return _Info; }
        }
        private string _HeadShow = "";
        /// <summary>
        /// 来源显示标题
        /// <summary>
        public string HeadShow
        {
            set { _HeadShow = value; }
            get { return _HeadShow; }
        }
        private string _InfoEx = "";
        /// <summary>
        /// 来源信息附加
        /// <summary>
        public string InfoEx
        {
            set { _InfoEx = value; }
            get { return _InfoEx; }
        }
        private int _ModuleID;
        /// <summary>
        /// 来源模块
        /// <summary>
        public int ModuleID
        {
            set { _ModuleID = value; }
            get { return _ModuleID; }
        }
        /// <summary>
        /// FontColor, FontSize and FontStyle are plain ints whose setters accept any value,
        /// including 0 and negatives. No range is enforced here.
        /// </summary>
        private int _FontColor;
        /// <summary>
        /// 字体颜色
        /// <summary>
        public int FontColor
        {
            set { _FontColor = value; }
            get { return _FontColor; }
        }
        private string _FontName = "";
        /// <summary>
        /// 字体名称
        /// <summary>
        public string FontName
        {
            set { _FontName = value; }
            get { return _FontName; }
        }
        private int _FontSize;
        /// <summary>
        /// 字体大小
        /// <summary>
        public int FontSize
        {
            set { _FontSize = value; }
            get { return _FontSize; }
        }
        private int _FontStyle;
        /// <summary>
        /// 字体样式
        /// <summary>
        public int FontStyle
        {
            set { _FontStyle = value; }
            get { return _FontStyle; }
        }
        private int _SortID;
        /// <summary>
        /// 排序ID
        /// <summary>
        public int SortID
        {
            set { _SortID = value; }
            get { return _SortID; }
        }
        /// <summary>
        /// Status is a string property, but it is registered below as SqlDbType.Char rather than
        /// VarChar. It is the only Char parameter in this class.
        /// </summary>
        private string _Status = "";
        /// <summary>
        /// 状态
        /// <summary>
        public string Status
        {
            set { _Status = value; }
            get { return _Status; }
        }
        
		/// <summary>
		/// Being private, this constructor can only be reached through Instance(). The collections
		/// must be assigned before the first Add, because every registration block below writes
		/// into them.
		/// </summary>
		private CPara_260001()
		{
			 // The parameter and query collections come from their own Instance() factories. The
			 // query collection receives no entries in this constructor.
			 _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
			 // The three local collections serve different lookups: _arraylist keeps names in
			 // registration order, _column_list maps a name to its display label, and _list maps a
			 // name to its CTableColumn.
			 _list = new Hashtable();
			_column_list = new Hashtable();
			 _arraylist = new ArrayList();                        	
			
            // Each block repeats one pattern: the ParaProperty is added without a check, then each
            // local collection is updated only if the name is not already there. The names are
            // matched as strings and are spelled exactly like the properties above, so a renamed
            // property needs its string renamed here too.
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            // Hashtable.Add throws ArgumentException on a duplicate key, and ArrayList would
            // accept duplicates silently. These guards make a repeated name a no-op for the local
            // collections. The unguarded _propertycollection.Add gets no such protection.
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // Registering SourceID as InputOutput is what lets a value come back through the
            // SourceID parameter. Every other parameter here is Input only.
            _propertycollection.Add(new ParaProperty("SourceID", System.Data.ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("SourceID"))
            {
                _arraylist.Add("SourceID");
            }
            if (!_column_list.ContainsKey("SourceID"))
            {
                _column_list.Add("SourceID", "来源ID");
            }
            if (!_list.ContainsKey("SourceID"))
            {
                // The last CTableColumn argument numbers the columns 1 to 15 in block order.
                // Inserting a new block in the middle means renumbering every block after it.
                _list.Add("SourceID", new CTableColumn("SourceID", "", "Int", 2));
            }

            _propertycollection.Add(new ParaProperty("SourceType", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SourceType"))
            {
                _arraylist.Add("SourceType");
            }
            if (!_column_list.ContainsKey("SourceType"))
            {
                // _column_list stores the label given here. That is the text a lookup by
                // "SourceType" returns, whatever the property's own summary says.
                _column_list.Add("SourceType", "显示类型");
            }
            if (!_list.ContainsKey("SourceType"))
            {
                _list.Add("SourceType", new CTableColumn("SourceType", "", "Int", 3));
            }

            _propertycollection.Add(new ParaProperty("DefineSourceID", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("DefineSourceID"))
            {
                _arraylist.Add("DefineSourceID");
            }
            if (!_column_list.ContainsKey("DefineSourceID"))
            {
                _column_list.Add("DefineSourceID", "工作台来源编号");
            }
            if (!_list.ContainsKey("DefineSourceID"))
            {
                _list.Add("DefineSourceID", new CTableColumn("DefineSourceID", "", "Int", 4));
            }

            // String properties register as VarChar and int properties as Int. The type text
            // passed to CTableColumn ("VarChar", "Int") is kept in step with the SqlDbType on the
            // line above.
            _propertycollection.Add(new ParaProperty("SourceName", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SourceName"))
            {
                _arraylist.Add("SourceName");
            }
            if (!_column_list.ContainsKey("SourceName"))
            {
                _column_list.Add("SourceName", "来源名称");
            }
            if (!_list.ContainsKey("SourceName"))
            {
                _list.Add("SourceName", new CTableColumn("SourceName", "", "VarChar", 5));
            }

            _propertycollection.Add(new ParaProperty("Info", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Info"))
            {
                _arraylist.Add("Info");
            }
            if (!_column_list.ContainsKey("Info"))
            {
                _column_list.Add("Info", "来源SQL");
            }
            if (!_list.ContainsKey("Info"))
            {
                _list.Add("Info", new CTableColumn("Info", "", "VarChar", 6));
            }

            _propertycollection.Add(new ParaProperty("HeadShow", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("HeadShow"))
            {
                _arraylist.Add("HeadShow");
            }
            if (!_column_list.ContainsKey("HeadShow"))
            {
                _column_list.Add("HeadShow", "来源显示标题");
            }
            if (!_list.ContainsKey("HeadShow"))
            {
                _list.Add("HeadShow", new CTableColumn("HeadShow", "", "VarChar", 7));
            }

            _propertycollection.Add(new ParaProperty("InfoEx", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("InfoEx"))
            {
                _arraylist.Add("InfoEx");
            }
            if (!_column_list.ContainsKey("InfoEx"))
            {
                _column_list.Add("InfoEx", "来源信息附加");
            }
            if (!_list.ContainsKey("InfoEx"))
            {
                _list.Add("InfoEx", new CTableColumn("InfoEx", "", "VarChar", 8));
            }

            _propertycollection.Add(new ParaProperty("ModuleID", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if (!_column_list.ContainsKey("ModuleID"))
            {
                _column_list.Add("ModuleID", "来源模块");
            }
            if (!_list.ContainsKey("ModuleID"))
            {
                _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 9));
            }

            _propertycollection.Add(new ParaProperty("FontColor", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("FontColor"))
            {
                _arraylist.Add("FontColor");
            }
            if (!_column_list.ContainsKey("FontColor"))
            {
                _column_list.Add("FontColor", "字体颜色");
            }
            if (!_list.ContainsKey("FontColor"))
            {
                _list.Add("FontColor", new CTableColumn("FontColor", "", "Int", 10));
            }

            _propertycollection.Add(new ParaProperty("FontName", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FontName"))
            {
                _arraylist.Add("FontName");
            }
            if (!_column_list.ContainsKey("FontName"))
            {
                _column_list.Add("FontName", "字体名称");
            }
            if (!_list.ContainsKey("FontName"))
            {
                _list.Add("FontName", new CTableColumn("FontName", "", "VarChar", 11));
            }

            _propertycollection.Add(new ParaProperty("FontSize", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("FontSize"))
            {
                _arraylist.Add("FontSize");
            }
            if (!_column_list.ContainsKey("FontSize"))
            {
                _column_list.Add("FontSize", "字体大小");
            }
            if (!_list.ContainsKey("FontSize"))
            {
                _list.Add("FontSize", new CTableColumn("FontSize", "", "Int", 12));
            }

            _propertycollection.Add(new ParaProperty("FontStyle", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("FontStyle"))
            {
                _arraylist.Add("FontStyle");
            }
            if (!_column_list.ContainsKey("FontStyle"))
            {
                _column_list.Add("FontStyle", "字体样式");
            }
            if (!_list.ContainsKey("FontStyle"))
            {
                _list.Add("FontStyle", new CTableColumn("FontStyle", "", "Int", 13));
            }

            _propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "排序ID");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 14));
            }

            // Status is the only Char parameter, even though its property holds a whole string.
            _propertycollection.Add(new ParaProperty("Status", System.Data.ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status", "状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                // Status is the last entry, at ordinal 15, so a column appended after it would
                // take 16.
                _list.Add("Status", new CTableColumn("Status", "", "Char", 15));
            }

		}
		/// <summary>
		/// 创建一个CPara_260001实例
		/// </summary>
		public static CPara_260001 Instance()
		{
			 // Each call constructs a new object with freshly assigned collections. Nothing is
			 // cached, and property values set on one object are not seen by another.
			 return new CPara_260001();
		}
	}
#endregion
}
