/*
 * Holds two input values, an int SchemID and a string StatsIDs, behind plain get/set properties.
 * The private constructor registers both in the CParaBase collections with the same four steps per
 * name: an input ParaProperty, the name in _arraylist, a name-to-text pair in _column_list, and a
 * CTableColumn in _list.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	public class CPara_250173:CParaBase
	{
		private int _SchemID=0;
		private string _StatsIDs=@"";
		#region public members
		public int SchemID
		{
			get
			{
				return this._SchemID;
			}
			set
			{
				this._SchemID= value;
			}
		}
		public string StatsIDs
		{
			get
			{
				return this._StatsIDs;
			}
			set
			{
				this._StatsIDs= value;
			}
		}
		#endregion
		private CPara_250173() 
		{
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			this._propertycollection.Add(new ParaProperty("SchemID", ParameterDirection.Input, SqlDbType.Int));
			if(!this._arraylist.Contains("SchemID")) this._arraylist.Add("SchemID");
			// Both names are paired with an empty text here, and both CTableColumn entries below
			// are given the position 2.
			if(!this._column_list.ContainsKey(@"SchemID")) this._column_list.Add(@"SchemID", @"");
			if(!this._list.ContainsKey("SchemID")) this._list.Add("SchemID",new CTableColumn("SchemID", "", "Int",2));
			this._propertycollection.Add(new ParaProperty("StatsIDs", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("StatsIDs")) this._arraylist.Add("StatsIDs");
			if(!this._column_list.ContainsKey(@"StatsIDs")) this._column_list.Add(@"StatsIDs", @"");
			if(!this._list.ContainsKey("StatsIDs")) this._list.Add("StatsIDs",new CTableColumn("StatsIDs", "", "VarChar",2));
		}

		/// <summary>
		/// Each call builds a new object with its own three lookups, since the constructor is
		/// private and nothing is cached.
		/// </summary>
		public static CPara_250173 Instance()
		{
			return new CPara_250173();
		}
	}
}
