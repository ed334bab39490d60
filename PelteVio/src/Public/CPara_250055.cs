/*
 * Holds six values for a parameter set and registers them in the constructor, in the order
 * EditMode, ID, BoxID, QueryFieldID, Value, SortID. Each name gets a typed ParaProperty, an entry
 * in the ordered name list, a caption in the name-to-caption map and a CTableColumn with positions
 * 1 to 6. ID is the only InputOutput parameter and the rest are Input. Instance() builds a new
 * object on each call, and the properties simply read and write their fields.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;


namespace PelteVio.Public
{

	public class CPara_250055: CParaBase
	{
		public int EditMode
		{
			get { return _EditMode ; }
			set { _EditMode = value; }
		}

		/// <summary>
		/// Registered InputOutput, unlike the other five fields, so its value can go into a command
		/// built from this set and come back from it.
		/// </summary>
		public int ID
		{
			get { return _ID ; }
			set { _ID = value; }
		}

		public int BoxID
		{
			get { return _BoxID ; }
			set { _BoxID = value; }
		}

		public int QueryFieldID
		{
			get { return _QueryFieldID ; }
			set { _QueryFieldID = value; }
		}

		/// <summary>
		/// Defaults to "" and is registered as VarChar with no length given here.
		/// </summary>
		public string Value
		{
			get { return _Value ; }
			set { _Value = value; }
		}

		public int SortID
		{
			get { return _SortID ; }
			set { _SortID = value; }
		}

        private string _Value = "";

		#region  内置成员

        private int _EditMode;
        private int _ID;
        private int _BoxID;
        private int _QueryFieldID;
        private int _SortID;



		private CPara_250055()
		{
			_propertycollection  = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection      = CQueryParaCollection.Instance();
			// Fresh collections per object; the duplicate guards below keep Hashtable.Add from
			// throwing if a name ever repeats.
			_list  = new System.Collections.Hashtable();
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// EditMode's caption is its own name, while ID and SortID get empty captions, so any
			// display of _column_list text shows nothing for those two.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode") )
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode") )
			{
				_column_list.Add("EditMode" , "EditMode") ;
			}
			if (!_list.ContainsKey("EditMode") )
			{
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1))  ;
			}
			
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("ID") )
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID") )
			{
				_column_list.Add("ID" , "") ;
			}
			if (!_list.ContainsKey("ID") )
			{
				_list.Add("ID", new CTableColumn("ID", "", "Int",2))  ;
			}
			
			_propertycollection.Add(new ParaProperty("BoxID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("BoxID") )
			{
				_arraylist.Add("BoxID");
			}
			if (!_column_list.ContainsKey("BoxID") )
			{
				_column_list.Add("BoxID" , "箱子ID") ;
			}
			if (!_list.ContainsKey("BoxID") )
			{
				_list.Add("BoxID", new CTableColumn("BoxID", "", "Int",3))  ;
			}
			
			_propertycollection.Add(new ParaProperty("QueryFieldID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("QueryFieldID") )
			{
				_arraylist.Add("QueryFieldID");
			}
			if (!_column_list.ContainsKey("QueryFieldID") )
			{
				_column_list.Add("QueryFieldID" , "查询字段ID") ;
			}
			if (!_list.ContainsKey("QueryFieldID") )
			{
				_list.Add("QueryFieldID", new CTableColumn("QueryFieldID", "", "Int",4))  ;
			}
			
			// Value is fifth in registration order, so its CTableColumn position is 5; reordering
			// these blocks means renumbering the positions to keep them matched.
			_propertycollection.Add(new ParaProperty("Value", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("Value") )
			{
				_arraylist.Add("Value");
			}
			if (!_column_list.ContainsKey("Value") )
			{
				_column_list.Add("Value" , "条件值") ;
			}
			if (!_list.ContainsKey("Value") )
			{
				_list.Add("Value", new CTableColumn("Value", "", "VarChar",5))  ;
			}
			
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID") )
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID") )
			{
				_column_list.Add("SortID" , "") ;
			}
			if (!_list.ContainsKey("SortID") )
			{
				_list.Add("SortID", new CTableColumn("SortID", "", "Int",6))  ;
			}
			
		}
		/// <summary>
		/// Each call reruns the whole constructor and fills new collections.
		/// </summary>
		public static CPara_250055 Instance()
		{
			CPara_250055 theInstance_250055 = new  CPara_250055();
			return theInstance_250055;
		}

		#endregion
	}

}
