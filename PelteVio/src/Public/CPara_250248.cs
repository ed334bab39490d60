/*
 * Declares a parameter object with four Input entries: OpCode, Year, Month and ReportType. The
 * constructor builds CParaBase's collections and registers OpCode as VarChar and the three
 * integers as Int, at positions 1 to 4 in insertion order, with a caption stored for every name.
 * Year and Month have no range checks. Each property stores whatever is assigned, including 0.
 */
#region Package PelteVio.Public{250248}

using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
     /// <summary>
	///CPara_250248(本月统计)
	/// </summary>
	public class CPara_250248 : EvlaRa.DataLib.CParaBase
	{
		private string _OpCode = "";
        /// <summary>
        /// OpCode  
        ///</summary>
        public string OpCode
        {
            get { return this._OpCode; }
            set { this._OpCode = value; }
        }

		/// <summary>
		/// Plain int with no validation. It stays 0 if the caller never sets it.
		/// </summary>
		private int _Year;
        /// <summary>
        /// Year  
        ///</summary>
        public int Year
        {
            get { return this._Year; }
            set { this._Year = value; }
        }

		private int _Month;
        /// <summary>
        /// Month  
        ///</summary>
        public int Month
        {
            get { return this._Month; }
            set { this._Month = value; }
        }

				/// <summary>
				/// Registered below as an Int input at position 4. Nothing in this class limits
				/// which values it may take.
				/// </summary>
				private int _ReportType;
        /// <summary>
        /// ReportType  
        ///</summary>
        public int ReportType
        {
            get { return this._ReportType; }
            set { this._ReportType = value; }
        }

		private CPara_250248()
		{
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// OpCode is the first name here, so its CTableColumn position is 1, and its type
			// string is "VarChar" to match SqlDbType.VarChar.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if (!_column_list.ContainsKey("OpCode"))
					_column_list.Add("OpCode", "操作员");
			if (!_list.ContainsKey("OpCode"))
					_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "","VarChar" ,1));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Year", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("Year"))
				_arraylist.Add("Year");
			if (!_column_list.ContainsKey("Year"))
					_column_list.Add("Year", "年份");
			if (!_list.ContainsKey("Year"))
					_list.Add("Year", new EvlaRa.DataLib.CTableColumn("Year", "","Int" ,2));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Month", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("Month"))
				_arraylist.Add("Month");
			if (!_column_list.ContainsKey("Month"))
					_column_list.Add("Month", "月份");
			if (!_list.ContainsKey("Month"))
					_list.Add("Month", new EvlaRa.DataLib.CTableColumn("Month", "","Int" ,3));

			// Last of the four entries. Its position 4 equals the count of registered names.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReportType", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ReportType"))
				_arraylist.Add("ReportType");
			if (!_column_list.ContainsKey("ReportType"))
					_column_list.Add("ReportType", "统计类型");
			if (!_list.ContainsKey("ReportType"))
					_list.Add("ReportType", new EvlaRa.DataLib.CTableColumn("ReportType", "","Int" ,4));

			
		}
		/// <summary>
		/// Builds a fresh object on each call, with its own collections and default values.
		/// </summary>
		public static CPara_250248 Instance()
		{
			 return new  CPara_250248();
		}
	}
}
#endregion
