/*
 * Declares a parameter object with three entries: AttendenceID as an Int registered InputOutput,
 * and OpCode and OpName as VarChar inputs. The private constructor creates the CParaBase
 * collections and registers the names at positions 1 to 3, in the same order as the name list.
 * Instance returns a new object on each call.
 */
#region Package PelteVio.Public{250247}

using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
     /// <summary>
	///CPara_250247(重新计算考勤)
	/// </summary>
	public class CPara_250247 : EvlaRa.DataLib.CParaBase
	{
        /// <summary>
        /// Its entry is the only one here that is not plain Input.
        /// </summary>
        private int _AttendenceID;
        /// <summary>
        /// AttendenceID  
        ///</summary>
        public int AttendenceID
        {
            get { return this._AttendenceID; }
            set { this._AttendenceID = value; }
        }

		private string _OpCode = "";
        /// <summary>
        /// OpCode  
        ///</summary>
        public string OpCode
        {
            get { return this._OpCode; }
            set { this._OpCode = value; }
        }

		private string _OpName = "";
        /// <summary>
        /// OpName  
        ///</summary>
        public string OpName
        {
            get { return this._OpName; }
            set { this._OpName = value; }
        }

		private CPara_250247()
		{
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// With InputOutput, the value set on the property goes out with the command, and
			// ADO.NET also lets the parameter carry a value back after execution.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AttendenceID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("AttendenceID"))
				_arraylist.Add("AttendenceID");
			if (!_column_list.ContainsKey("AttendenceID"))
					_column_list.Add("AttendenceID", "流水号");
			if (!_list.ContainsKey("AttendenceID"))
					_list.Add("AttendenceID", new EvlaRa.DataLib.CTableColumn("AttendenceID", "","Int" ,1));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if (!_column_list.ContainsKey("OpCode"))
					_column_list.Add("OpCode", "操作员");
			if (!_list.ContainsKey("OpCode"))
					_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "","VarChar" ,2));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpName"))
				_arraylist.Add("OpName");
			if (!_column_list.ContainsKey("OpName"))
					_column_list.Add("OpName", "姓名");
			if (!_list.ContainsKey("OpName"))
					_list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "","VarChar" ,3));

			
		}
		/// <summary>
		/// Each call yields a distinct object with its own lookup tables.
		/// </summary>
		public static CPara_250247 Instance()
		{
			 return new  CPara_250247();
		}
	}
}
#endregion
