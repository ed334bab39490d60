/*
 * Holds the values for one record (EditMode, ID, ModuleID, four text fields, SortID and Status)
 * and describes the same ten names as typed database command parameters. Callers get an instance
 * only through Instance(), which runs the private constructor. The constructor registers each
 * name, in a fixed order, in the inherited property collection, the ordered name list, the
 * name-to-caption table and the name-to-column table. The properties are plain backing fields and
 * never touch those collections, so the two sides are linked only by the name strings.
 */
namespace PelteVio.Common
{
	#region C# 参数模型
	public class CPara_270244 : EvlaRa.DataLib.CParaBase 
	{ 
        /// <summary>
        /// Integer fields start at 0 and string fields at an empty string, so a new instance
        /// carries those values until a caller assigns them.
        /// </summary>
        private int _EditMode = 0;
        private int _ID = 0;
        private int _ModuleID = 0;
		private string _GroupField = "";
		private string _TempGroupField = "";
		private string _BoxCaption = "";
		private string _CalueField = "";
		private string _ViewField = "";
        private int _SortID = 0;
		private string _Status = "";

        public int EditMode{get{return _EditMode;}set{_EditMode = value;}}
        public int ID{get{return _ID;}set{_ID = value;}}
        public int ModuleID{get{return _ModuleID;}set{_ModuleID = value;}}
        public string GroupField { get { return _GroupField; } set { _GroupField = value; } }
        public string TempGroupField { get { return _TempGroupField; } set { _TempGroupField = value; } }
        public string BoxCaption { get { return _BoxCaption; } set { _BoxCaption = value; } }
        public string CalueField { get { return _CalueField; } set { _CalueField = value; } }
        public string ViewField { get { return _ViewField; } set { _ViewField = value; } }
        public int SortID{get{return _SortID;}set{_SortID = value;}}
        public string Status { get { return _Status; } set { _Status = value; } }

        /// <summary>
        /// Private, so that instances come only from Instance(). The five inherited collection
        /// fields are assigned first because every registration block below adds to them.
        /// </summary>
        private CPara_270244()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list		= new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist	= new System.Collections.ArrayList();
			// Each block spells the name identically in four places: the ParaProperty with its
			// direction and SqlDbType, the ordered list, the caption table and the column table.
			// Renaming a property therefore means changing every occurrence of its string here as
			// well.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			// Hashtable.Add throws ArgumentException on a duplicate key, and these guards prevent
			// that if a name is registered twice. The property collection Add above has no such
			// guard.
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
				// In CTableColumn the type string mirrors the SqlDbType name, here "Int" for
				// SqlDbType.Int. The last argument is the position, running 1 for EditMode through
				// 10 for Status, so a newly added name should take the next number.
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
			}

			// ID is the only name in this class marked InputOutput, so its parameter can carry a
			// value back from the command. Every other name is Input.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("ID")) 
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID")) 
			{
				_column_list.Add("ID", "主键");
			}

			if (!_list.ContainsKey("ID")) 
			{
				_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("ModuleID")) 
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID")) 
			{
				_column_list.Add("ModuleID", "模块ID");
			}

			if (!_list.ContainsKey("ModuleID")) 
			{
				_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 3));
			}

			// The string fields are declared as SqlDbType.VarChar, paired with the "VarChar" type
			// string in their CTableColumn entry.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GroupField", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("GroupField")) 
			{
				_arraylist.Add("GroupField");
			}
			if (!_column_list.ContainsKey("GroupField")) 
			{
				_column_list.Add("GroupField", "分组字段");
			}

			if (!_list.ContainsKey("GroupField")) 
			{
				_list.Add("GroupField", new EvlaRa.DataLib.CTableColumn("GroupField", "", "VarChar", 4));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TempGroupField", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("TempGroupField")) 
			{
				_arraylist.Add("TempGroupField");
			}
			if (!_column_list.ContainsKey("TempGroupField")) 
			{
				// TempGroupField gets the same caption as GroupField, so only the key tells these
				// two apart in the caption table.
				_column_list.Add("TempGroupField", "分组字段");
			}

			if (!_list.ContainsKey("TempGroupField")) 
			{
				_list.Add("TempGroupField", new EvlaRa.DataLib.CTableColumn("TempGroupField", "", "VarChar", 5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxCaption", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("BoxCaption")) 
			{
				_arraylist.Add("BoxCaption");
			}
			if (!_column_list.ContainsKey("BoxCaption")) 
			{
				_column_list.Add("BoxCaption", "箱子标题");
			}

			if (!_list.ContainsKey("BoxCaption")) 
			{
				_list.Add("BoxCaption", new EvlaRa.DataLib.CTableColumn("BoxCaption", "", "VarChar", 6));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CalueField", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("CalueField")) 
			{
				_arraylist.Add("CalueField");
			}
			if (!_column_list.ContainsKey("CalueField")) 
			{
				_column_list.Add("CalueField", "计算字段");
			}

			if (!_list.ContainsKey("CalueField")) 
			{
				_list.Add("CalueField", new EvlaRa.DataLib.CTableColumn("CalueField", "", "VarChar", 7));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ViewField", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("ViewField")) 
			{
				_arraylist.Add("ViewField");
			}
			if (!_column_list.ContainsKey("ViewField")) 
			{
				_column_list.Add("ViewField", "显示字段");
			}

			if (!_list.ContainsKey("ViewField")) 
			{
				_list.Add("ViewField", new EvlaRa.DataLib.CTableColumn("ViewField", "", "VarChar", 8));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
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
				_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 9));
			}

			// Status is registered as fixed-length Char, not VarChar, although the property holds
			// an ordinary string of any length.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char)); 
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
				_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 10));
			}

        }

        /// <summary>
        /// Despite the name, this is not a singleton: every call constructs a new object, and
        /// property values set on one instance do not appear on another.
        /// </summary>
        public static CPara_270244 Instance()
        {
            return new CPara_270244()  ;
        }
	}
	#endregion
}
