/*
 * Declares a parameter object with eight entries. They carry a table name and a key column name,
 * two local maxima for id and version, three SQL text values and a remote maximum version. The
 * first four are Input, while insertwheresql, updatewheresql, deletewheresql and remotemaxver are
 * InputOutput. Every registered name matches a property of the same name, and its SqlDbType
 * matches the C# type: Int for int, VarChar for string. The constructor registers them at
 * positions 1 to 8 in declaration order. Each name gets an unguarded ParaProperty add followed by
 * three guarded table adds.
 */
#region Package PelteVio.Public{250250}

using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
     /// <summary>
	///CPara_250250
	/// </summary>
	public class CPara_250250 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Holds an empty string rather than null until set, like the other string fields in this
		/// class.
		/// </summary>
		private string _tablename = "";
        /// <summary>
        /// tablename  
        ///</summary>
        public string tablename
        {
            get { return this._tablename; }
            set { this._tablename = value; }
        }

		private string _idname = "";
        /// <summary>
        /// idname  
        ///</summary>
        public string idname
        {
            get { return this._idname; }
            set { this._idname = value; }
        }

		/// <summary>
		/// Registered as SqlDbType.Int, in step with this int field. CPara_250253 uses long and
		/// BigInt for its maxima instead.
		/// </summary>
		private int _localmaxid;
        /// <summary>
        /// localmaxid  
        ///</summary>
        public int localmaxid
        {
            get { return this._localmaxid; }
            set { this._localmaxid = value; }
        }

		private int _localmaxver;
        /// <summary>
        /// localmaxver  
        ///</summary>
        public int localmaxver
        {
            get { return this._localmaxver; }
            set { this._localmaxver = value; }
        }

		/// <summary>
		/// This and the next two string fields back the InputOutput VarChar entries registered at
		/// positions 5 to 7.
		/// </summary>
		private string _insertwheresql = "";
        /// <summary>
        /// insertwheresql  
        ///</summary>
        public string insertwheresql
        {
            get { return this._insertwheresql; }
            set { this._insertwheresql = value; }
        }

		private string _updatewheresql = "";
        /// <summary>
        /// updatewheresql  
        ///</summary>
        public string updatewheresql
        {
            get { return this._updatewheresql; }
            set { this._updatewheresql = value; }
        }

		private string _deletewheresql = "";
        /// <summary>
        /// deletewheresql  
        ///</summary>
        public string deletewheresql
        {
            get { return this._deletewheresql; }
            set { this._deletewheresql = value; }
        }

		/// <summary>
		/// remotemaxver is the only InputOutput Int and is registered last, at position 8.
		/// </summary>
		private int _remotemaxver;
        /// <summary>
        /// remotemaxver  
        ///</summary>
        public int remotemaxver
        {
            get { return this._remotemaxver; }
            set { this._remotemaxver = value; }
        }

		private CPara_250250()
		{
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Inputs come first: tablename and idname as VarChar, then localmaxid and localmaxver
			// as Int, at positions 1 to 4.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("tablename", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("tablename"))
				_arraylist.Add("tablename");
			if (!_column_list.ContainsKey("tablename"))
					_column_list.Add("tablename", "表名称");
			if (!_list.ContainsKey("tablename"))
					_list.Add("tablename", new EvlaRa.DataLib.CTableColumn("tablename", "","VarChar" ,1));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("idname", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("idname"))
				_arraylist.Add("idname");
			if (!_column_list.ContainsKey("idname"))
					_column_list.Add("idname", "主键字段");
			if (!_list.ContainsKey("idname"))
					_list.Add("idname", new EvlaRa.DataLib.CTableColumn("idname", "","VarChar" ,2));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("localmaxid", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("localmaxid"))
				_arraylist.Add("localmaxid");
			if (!_column_list.ContainsKey("localmaxid"))
					_column_list.Add("localmaxid", "本地最大id");
			if (!_list.ContainsKey("localmaxid"))
					_list.Add("localmaxid", new EvlaRa.DataLib.CTableColumn("localmaxid", "","Int" ,3));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("localmaxver", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("localmaxver"))
				_arraylist.Add("localmaxver");
			if (!_column_list.ContainsKey("localmaxver"))
					_column_list.Add("localmaxver", "本地最大版本号");
			if (!_list.ContainsKey("localmaxver"))
					_list.Add("localmaxver", new EvlaRa.DataLib.CTableColumn("localmaxver", "","Int" ,4));

			// The direction switches to InputOutput here and stays so to the end of the list.
			// These parameters are both sent and allowed to return a value.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("insertwheresql", ParameterDirection.InputOutput, SqlDbType.VarChar));
			if (!_arraylist.Contains("insertwheresql"))
				_arraylist.Add("insertwheresql");
			if (!_column_list.ContainsKey("insertwheresql"))
					_column_list.Add("insertwheresql", "插入数据的SQL");
			if (!_list.ContainsKey("insertwheresql"))
					_list.Add("insertwheresql", new EvlaRa.DataLib.CTableColumn("insertwheresql", "","VarChar" ,5));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("updatewheresql", ParameterDirection.InputOutput, SqlDbType.VarChar));
			if (!_arraylist.Contains("updatewheresql"))
				_arraylist.Add("updatewheresql");
			if (!_column_list.ContainsKey("updatewheresql"))
					_column_list.Add("updatewheresql", "更新数据的SQL");
			if (!_list.ContainsKey("updatewheresql"))
					_list.Add("updatewheresql", new EvlaRa.DataLib.CTableColumn("updatewheresql", "","VarChar" ,6));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("deletewheresql", ParameterDirection.InputOutput, SqlDbType.VarChar));
			if (!_arraylist.Contains("deletewheresql"))
				_arraylist.Add("deletewheresql");
			if (!_column_list.ContainsKey("deletewheresql"))
					_column_list.Add("deletewheresql", "删除数据的SQL");
			if (!_list.ContainsKey("deletewheresql"))
					_list.Add("deletewheresql", new EvlaRa.DataLib.CTableColumn("deletewheresql", "","VarChar" ,7));

			// The last entry, so its position 8 equals the total number of names registered.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("remotemaxver", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("remotemaxver"))
				_arraylist.Add("remotemaxver");
			if (!_column_list.ContainsKey("remotemaxver"))
					_column_list.Add("remotemaxver", "远端最大版本号");
			if (!_list.ContainsKey("remotemaxver"))
					_list.Add("remotemaxver", new EvlaRa.DataLib.CTableColumn("remotemaxver", "","Int" ,8));

			
		}
		/// <summary>
		/// Returns a new object on each call, so the four InputOutput properties start from their
		/// defaults each time.
		/// </summary>
		public static CPara_250250 Instance()
		{
			 return new  CPara_250250();
		}
	}
}
#endregion
