/*
 * Carries a source type and a source ID as inputs, plus a list ID registered as InputOutput, so
 * that one parameter travels both ways through the database call. The private constructor
 * registers all three with the CParaBase collections, and Instance returns a new object each time.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	public class CPara_110095 : CParaBase
	{
		private int _BillType;
		private int _SourceID;
		/// <summary>
		/// This is the only field backing a parameter that is not Input-only; its direction is
		/// declared where it is registered below.
		/// </summary>
		private int _BillListID;

		/// <summary>来源类型</summary>
		public int BillType
		{
			get{return _BillType;}
			set{_BillType=value;}
		}

		/// <summary>来源ID</summary>
		public int SourceID
		{
			get{return _SourceID;}
			set{_SourceID=value;}
		}

		/// <summary>列表ID</summary>
		public int BillListID
		{
			get{return _BillListID;}
			set{_BillListID=value;}
		}

		private CPara_110095()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// BillType and SourceID are plain Int inputs at ordinals 1 and 2.
			_propertycollection.Add(new ParaProperty("BillType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillType"))
				_arraylist.Add("BillType");
			if(!this._column_list.ContainsKey("BillType"))
				_column_list.Add("BillType","来源类型");
			if(!_list.ContainsKey("BillType"))
				_list.Add("BillType",new CTableColumn(@"BillType","",@"Int",1));

			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceID"))
				_arraylist.Add("SourceID");
			if(!this._column_list.ContainsKey("SourceID"))
				_column_list.Add("SourceID","来源ID");
			if(!_list.ContainsKey("SourceID"))
				_list.Add("SourceID",new CTableColumn(@"SourceID","",@"Int",2));

			// This registration is InputOutput, while every other registration in these classes
			// uses Input; ordinal 3 places it last.
			_propertycollection.Add(new ParaProperty("BillListID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("BillListID"))
				_arraylist.Add("BillListID");
			if(!this._column_list.ContainsKey("BillListID"))
				_column_list.Add("BillListID","列表ID");
			if(!_list.ContainsKey("BillListID"))
				_list.Add("BillListID",new CTableColumn(@"BillListID","",@"Int",3));

		}
		public static CPara_110095 Instance()	
		{
			return new CPara_110095();
		}
	}

}
