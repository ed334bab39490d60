/*
 * Holds one parameter-table row (ParamID, ParamModule, name, integer value, value list, memo,
 * example text, SortID and Status) together with an EditMode value. The same ten names are
 * registered as typed command parameters. Instance() is the only way to create an object, and it
 * runs the private constructor. That constructor fills the inherited property collection, ordered
 * name list, caption table and column table in the order the properties are declared. The
 * properties keep their own backing fields and are tied to those registrations only by matching
 * name strings.
 */
namespace PelteVio.Common
{
	#region C# 参数模型
	public class CPara_270246 : EvlaRa.DataLib.CParaBase 
	{ 
        /// <summary>
        /// Defaults are 0 for the integers and an empty string for the strings, and these stay in
        /// place until a caller sets the property.
        /// </summary>
        private int _EditMode = 0;
        private int _ParamID = 0;
        private int _ParamModule = 0;
		private string _ParamName = "";
        private int _ParamValue = 0;
		private string _ParamList = "";
		private string _ParamMemo = "";
		private string _ParamCase = "";
        private int _SortID = 0;
		private string _Status = "";

        public int EditMode{get{return _EditMode;}set{_EditMode = value;}}
        public int ParamID{get{return _ParamID;}set{_ParamID = value;}}
        public int ParamModule{get{return _ParamModule;}set{_ParamModule = value;}}
        public string ParamName { get { return _ParamName; } set { _ParamName = value; } }
        public int ParamValue{get{return _ParamValue;}set{_ParamValue = value;}}
        public string ParamList { get { return _ParamList; } set { _ParamList = value; } }
        public string ParamMemo { get { return _ParamMemo; } set { _ParamMemo = value; } }
        public string ParamCase { get { return _ParamCase; } set { _ParamCase = value; } }
        public int SortID{get{return _SortID;}set{_SortID = value;}}
        public string Status { get { return _Status; } set { _Status = value; } }

        /// <summary>
        /// The constructor assigns the five inherited collection fields before any registration
        /// block adds to them.
        /// </summary>
        private CPara_270246()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list		= new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist	= new System.Collections.ArrayList();
			// Every name gets four entries with the same spelling: the ParaProperty, the ordered
			// list, the caption and the CTableColumn. A rename has to keep all four strings and
			// the property name in step.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			// These guards stop the Hashtable.Add calls below from throwing ArgumentException if a
			// name were registered twice. The ArrayList would otherwise simply hold a second copy.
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

			// Unlike the ID in CPara_270244, ParamID is registered as plain Input. Every name in
			// this class is Input, so no value is marked to come back through these parameters.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("ParamID")) 
			{
				_arraylist.Add("ParamID");
			}
			if (!_column_list.ContainsKey("ParamID")) 
			{
				_column_list.Add("ParamID", "参数表ID");
			}

			if (!_list.ContainsKey("ParamID")) 
			{
				// The final CTableColumn argument counts positions from 1 (EditMode) to 10
				// (Status) in registration order.
				_list.Add("ParamID", new EvlaRa.DataLib.CTableColumn("ParamID", "", "Int", 2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamModule", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("ParamModule")) 
			{
				_arraylist.Add("ParamModule");
			}
			if (!_column_list.ContainsKey("ParamModule")) 
			{
				_column_list.Add("ParamModule", "模块ID");
			}

			if (!_list.ContainsKey("ParamModule")) 
			{
				_list.Add("ParamModule", new EvlaRa.DataLib.CTableColumn("ParamModule", "", "Int", 3));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("ParamName")) 
			{
				_arraylist.Add("ParamName");
			}
			if (!_column_list.ContainsKey("ParamName")) 
			{
				_column_list.Add("ParamName", "参数名称");
			}

			if (!_list.ContainsKey("ParamName")) 
			{
				_list.Add("ParamName", new EvlaRa.DataLib.CTableColumn("ParamName", "", "VarChar", 4));
			}

			// ParamValue is an integer (SqlDbType.Int with type string "Int"), while ParamList
			// beside it is VarChar text. A value that is not a whole number fits only the list
			// field.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamValue", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("ParamValue")) 
			{
				_arraylist.Add("ParamValue");
			}
			if (!_column_list.ContainsKey("ParamValue")) 
			{
				_column_list.Add("ParamValue", "参数值");
			}

			if (!_list.ContainsKey("ParamValue")) 
			{
				_list.Add("ParamValue", new EvlaRa.DataLib.CTableColumn("ParamValue", "", "Int", 5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamList", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("ParamList")) 
			{
				_arraylist.Add("ParamList");
			}
			if (!_column_list.ContainsKey("ParamList")) 
			{
				_column_list.Add("ParamList", "参数值列表");
			}

			if (!_list.ContainsKey("ParamList")) 
			{
				_list.Add("ParamList", new EvlaRa.DataLib.CTableColumn("ParamList", "", "VarChar", 6));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamMemo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("ParamMemo")) 
			{
				_arraylist.Add("ParamMemo");
			}
			if (!_column_list.ContainsKey("ParamMemo")) 
			{
				_column_list.Add("ParamMemo", "参数说明");
			}

			if (!_list.ContainsKey("ParamMemo")) 
			{
				_list.Add("ParamMemo", new EvlaRa.DataLib.CTableColumn("ParamMemo", "", "VarChar", 7));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamCase", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("ParamCase")) 
			{
				_arraylist.Add("ParamCase");
			}
			if (!_column_list.ContainsKey("ParamCase")) 
			{
				_column_list.Add("ParamCase", "参数案例");
			}

			if (!_list.ContainsKey("ParamCase")) 
			{
				_list.Add("ParamCase", new EvlaRa.DataLib.CTableColumn("ParamCase", "", "VarChar", 8));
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

			// Status is fixed-length Char on the database side, while the property accepts any
			// string.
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
        /// Every call builds a fresh object with its own field values. Nothing is cached between
        /// calls.
        /// </summary>
        public static CPara_270246 Instance()
        {
            return new CPara_270246()  ;
        }
    }
    #endregion
}
