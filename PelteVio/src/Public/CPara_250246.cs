/*
 * Declares a parameter object with six Input entries: EditMode, ParamID, ParamName, ParamKey,
 * ParamValue and ParamDesc. The private constructor fills five collections inherited from
 * CParaBase in one fixed order. The property collection gets a ParaProperty for each name with its
 * direction and SqlDbType. _arraylist keeps the names in order, _column_list maps each name to a
 * caption, and _list maps each name to a CTableColumn with a 1-based position. Outside code can
 * only get objects through Instance and then sets the properties.
 */
#region Package PelteVio.Public{250246}

using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
     /// <summary>
	///CPara_250246(参数管理的更新参数)
	/// </summary>
	public class CPara_250246 : EvlaRa.DataLib.CParaBase
	{
        private int _EditMode;
        /// <summary>
        /// EditMode  
        ///</summary>
        public int EditMode
        {
            get { return this._EditMode; }
            set { this._EditMode = value; }
        }

				private int _ParamID;
        /// <summary>
        /// ParamID  
        ///</summary>
        public int ParamID
        {
            get { return this._ParamID; }
            set { this._ParamID = value; }
        }

		/// <summary>
		/// Starts as an empty string rather than null, as do the other string fields in this class,
		/// so an unset value reads as "".
		/// </summary>
		private string _ParamName = "";
        /// <summary>
        /// ParamName  
        ///</summary>
        public string ParamName
        {
            get { return this._ParamName; }
            set { this._ParamName = value; }
        }

		private string _ParamKey = "";
        /// <summary>
        /// ParamKey  
        ///</summary>
        public string ParamKey
        {
            get { return this._ParamKey; }
            set { this._ParamKey = value; }
        }

		private string _ParamValue = "";
        /// <summary>
        /// ParamValue  
        ///</summary>
        public string ParamValue
        {
            get { return this._ParamValue; }
            set { this._ParamValue = value; }
        }

		private string _ParamDesc = "";
        /// <summary>
        /// ParamDesc  
        ///</summary>
        public string ParamDesc
        {
            get { return this._ParamDesc; }
            set { this._ParamDesc = value; }
        }

		/// <summary>
		/// Runs once per Instance call, so every object starts with new Hashtables and a new
		/// ArrayList and registers the same six names. The Contains and ContainsKey guards skip a
		/// name already present, which on these fresh tables happens only if a name were repeated
		/// in this list.
		/// </summary>
		private CPara_250246()
		{
            // The two collections come from their own Instance factories. The three lookup tables
            // are created here before any Add, so the guarded calls below never run against null.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Each block runs the same four steps for one name. First a ParaProperty with
			// direction and SqlDbType, then the ordered name list, then the caption table, then a
			// CTableColumn whose last argument is the position, here 1. The SqlDbType follows the
			// C# field type: Int for int, VarChar for string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode"))
					_column_list.Add("EditMode", "EditMode");
			// Hashtable.Add throws on a key that is already present, so each Add sits behind
			// ContainsKey. The type string "Int" repeats the SqlDbType as text.
			if (!_list.ContainsKey("EditMode"))
					_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "","Int" ,1));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ParamID"))
				_arraylist.Add("ParamID");
			if (!_column_list.ContainsKey("ParamID"))
					_column_list.Add("ParamID", "参数ID");
			if (!_list.ContainsKey("ParamID"))
					_list.Add("ParamID", new EvlaRa.DataLib.CTableColumn("ParamID", "","Int" ,2));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ParamName"))
				_arraylist.Add("ParamName");
			if (!_column_list.ContainsKey("ParamName"))
					_column_list.Add("ParamName", "参数名称");
			if (!_list.ContainsKey("ParamName"))
					_list.Add("ParamName", new EvlaRa.DataLib.CTableColumn("ParamName", "","VarChar" ,3));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamKey", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ParamKey"))
				_arraylist.Add("ParamKey");
			if (!_column_list.ContainsKey("ParamKey"))
					_column_list.Add("ParamKey", "参数编号");
			if (!_list.ContainsKey("ParamKey"))
					_list.Add("ParamKey", new EvlaRa.DataLib.CTableColumn("ParamKey", "","VarChar" ,4));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamValue", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ParamValue"))
				_arraylist.Add("ParamValue");
			if (!_column_list.ContainsKey("ParamValue"))
					_column_list.Add("ParamValue", "参数值");
			if (!_list.ContainsKey("ParamValue"))
					_list.Add("ParamValue", new EvlaRa.DataLib.CTableColumn("ParamValue", "","VarChar" ,5));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParamDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ParamDesc"))
				_arraylist.Add("ParamDesc");
			if (!_column_list.ContainsKey("ParamDesc"))
					_column_list.Add("ParamDesc", "参数说明");
			// The last position is 6, equal to the number of names, so positions run 1 to 6 in
			// insertion order with no gaps.
			if (!_list.ContainsKey("ParamDesc"))
					_list.Add("ParamDesc", new EvlaRa.DataLib.CTableColumn("ParamDesc", "","VarChar" ,6));

			
		}
		/// <summary>
		/// Returns a new object on each call, never a shared one, so property values set on one
		/// instance stay on that instance.
		/// </summary>
		public static CPara_250246 Instance()
		{
			 return new  CPara_250246();
		}
	}
}
#endregion
