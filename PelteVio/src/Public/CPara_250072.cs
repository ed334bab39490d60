/*
 * Registers three Input parameters, in the order SourceBoxID, DestBoxID and OpCode, and carries
 * their values. None is InputOutput, and all three captions in _column_list are empty strings.
 * Instance() returns a newly built object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;


namespace PelteVio.Public
{

	public class CPara_250072: CParaBase
	{
		public int SourceBoxID
		{
			get { return _SourceBoxID ; }
			set { _SourceBoxID = value; }
		}

		public int DestBoxID
		{
			get { return _DestBoxID ; }
			set { _DestBoxID = value; }
		}

		public string OpCode
		{
			get { return _OpCode ; }
			set { _OpCode = value; }
		}

        /// <summary>
        /// Starts as "" so the getter returns empty text, not null, until set.
        /// </summary>
        private string _OpCode = "";

		#region  内置成员

        private int _SourceBoxID;
        private int _DestBoxID;



		/// <summary>
		/// Each field is added to all four collections, with CTableColumn positions 1 to 3
		/// following the order names enter _arraylist.
		/// </summary>
		private CPara_250072()
		{
			_propertycollection  = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection      = CQueryParaCollection.Instance();
			_list  = new System.Collections.Hashtable();
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("SourceBoxID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SourceBoxID") )
			{
				_arraylist.Add("SourceBoxID");
			}
			if (!_column_list.ContainsKey("SourceBoxID") )
			{
				_column_list.Add("SourceBoxID" , "") ;
			}
			if (!_list.ContainsKey("SourceBoxID") )
			{
				_list.Add("SourceBoxID", new CTableColumn("SourceBoxID", "", "Int",1))  ;
			}
			
			_propertycollection.Add(new ParaProperty("DestBoxID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("DestBoxID") )
			{
				_arraylist.Add("DestBoxID");
			}
			if (!_column_list.ContainsKey("DestBoxID") )
			{
				_column_list.Add("DestBoxID" , "") ;
			}
			if (!_list.ContainsKey("DestBoxID") )
			{
				_list.Add("DestBoxID", new CTableColumn("DestBoxID", "", "Int",2))  ;
			}
			
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode") )
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode") )
			{
				_column_list.Add("OpCode" , "") ;
			}
			if (!_list.ContainsKey("OpCode") )
			{
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar",3))  ;
			}
			
		}
		/// <summary>
		/// Each call constructs a separate object with its own freshly filled collections.
		/// </summary>
		public static CPara_250072 Instance()
		{
			CPara_250072 theInstance_250072 = new  CPara_250072();
			return theInstance_250072;
		}

		#endregion
	}

}
