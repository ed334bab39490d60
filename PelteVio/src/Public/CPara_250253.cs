/*
 * Declares a parameter object with three Input entries: tablename as VarChar, and lastmaxver and
 * lastmaxid as BigInt. The constructor creates CParaBase's collections and registers the names at
 * positions 1 to 3 with their captions. Instance returns a new object per call.
 */
#region Package PelteVio.Public{250253}

using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
     /// <summary>
	///CPara_250253
	/// </summary>
	public class CPara_250253 : EvlaRa.DataLib.CParaBase
	{
		private string _tablename = "";
        /// <summary>
        /// tablename  
        ///</summary>
        public string tablename
        {
            get { return this._tablename; }
            set { this._tablename = value; }
        }

				/// <summary>
				/// A long field, in step with its BigInt registration below, so 64-bit values fit
				/// without narrowing.
				/// </summary>
				private long _lastmaxver;
        /// <summary>
        /// lastmaxver  
        ///</summary>
        public long lastmaxver
        {
            get { return this._lastmaxver; }
            set { this._lastmaxver = value; }
        }

				private long _lastmaxid;
        /// <summary>
        /// lastmaxid  
        ///</summary>
        public long lastmaxid
        {
            get { return this._lastmaxid; }
            set { this._lastmaxid = value; }
        }

		private CPara_250253()
		{
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("tablename", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("tablename"))
				_arraylist.Add("tablename");
			if (!_column_list.ContainsKey("tablename"))
					_column_list.Add("tablename", "表名称");
			if (!_list.ContainsKey("tablename"))
					_list.Add("tablename", new EvlaRa.DataLib.CTableColumn("tablename", "","VarChar" ,1));

			// BigInt is used both here and in the CTableColumn type string, pairing with the long
			// properties. The maxima in CPara_250250 are Int instead.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("lastmaxver", ParameterDirection.Input, SqlDbType.BigInt));
			if (!_arraylist.Contains("lastmaxver"))
				_arraylist.Add("lastmaxver");
			if (!_column_list.ContainsKey("lastmaxver"))
					_column_list.Add("lastmaxver", "最大版本号");
			if (!_list.ContainsKey("lastmaxver"))
					_list.Add("lastmaxver", new EvlaRa.DataLib.CTableColumn("lastmaxver", "","BigInt" ,2));

			// Registered last, at position 3, matching the three names in _arraylist.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("lastmaxid", ParameterDirection.Input, SqlDbType.BigInt));
			if (!_arraylist.Contains("lastmaxid"))
				_arraylist.Add("lastmaxid");
			if (!_column_list.ContainsKey("lastmaxid"))
					_column_list.Add("lastmaxid", "最大id");
			if (!_list.ContainsKey("lastmaxid"))
					_list.Add("lastmaxid", new EvlaRa.DataLib.CTableColumn("lastmaxid", "","BigInt" ,3));

			
		}
		/// <summary>
		/// Each call builds a distinct object whose long fields start at 0 and whose tablename
		/// starts as an empty string.
		/// </summary>
		public static CPara_250253 Instance()
		{
			 return new  CPara_250253();
		}
	}
}
#endregion
