/*
 * Defines five typed properties and, when an object is built, registers each one under its exact
 * property name in collections inherited from CParaBase. Each registration adds a ParaProperty
 * with a direction and an SqlDbType, and puts the name in the ordered _arraylist. It also adds a
 * name-to-label pair to _column_list and a name-to-CTableColumn pair to _list. The registered
 * strings are literal copies of the property names, so renaming a property without its string
 * leaves the two out of step. Objects come only from Instance(), which builds a new one on each
 * call.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System;

namespace PelteVio.Carry
{
	public class CPara_130005:CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
		  get{return _EditMode;}
		  set{_EditMode=value;}
		}

		private int _DetailID;
		public int DetailID
		{
		  get{return _DetailID;}
		  set{_DetailID=value;}
		}

		private int _SchemeId;
		public int SchemeId
		{
		  get{return _SchemeId;}
		  set{_SchemeId=value;}
		}

		/// <summary>
		/// _Item starts as an empty string, so Item reads "" rather than null until it is assigned;
		/// assigning null still stores null.
		/// </summary>
		private string _Item="";
		public string Item
		{
			get {return _Item;}
			set {_Item=value;}
		}

		private int _SortId;
		public int SortId
        {
		  get{return _SortId;}
		  set{_SortId=value;}
		}

		/// <summary>
		/// The collections are registered in the order EditMode, DetailID, SchemeId, Item, SortId,
		/// and that is the order the names take in _arraylist.
		/// </summary>
		private CPara_130005()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws on a key that is already present, so these ContainsKey tests
			// make a repeated name keep its first entry instead of failing the constructor.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// DetailID is the only entry declared InputOutput; all the others are Input. Its
			// _column_list value is "ID" rather than its own name, unlike EditMode above.
			_propertycollection.Add(new ParaProperty("DetailID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("DetailID"))
			{
				_arraylist.Add("DetailID");
			}
			if(!_column_list.ContainsKey("DetailID"))
			{
				_column_list.Add("DetailID","ID");
			}
			if(!_list.ContainsKey("DetailID"))
			{
				_list.Add("DetailID",new CTableColumn("DetailID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("SchemeId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeId"))
			{
				_arraylist.Add("SchemeId");
			}
			if(!_column_list.ContainsKey("SchemeId"))
			{
				_column_list.Add("SchemeId","方案ID");
			}
			if(!_list.ContainsKey("SchemeId"))
			{
				_list.Add("SchemeId",new CTableColumn("SchemeId","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("Item",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Item"))
			{
				_arraylist.Add("Item");
			}
			if(!_column_list.ContainsKey("Item"))
			{
				_column_list.Add("Item","型号");
			}
			if(!_list.ContainsKey("Item"))
			{
				_list.Add("Item",new CTableColumn("Item","","VarChar",4));
			}

			_propertycollection.Add(new ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortId"))
			{
				_arraylist.Add("SortId");
			}
			if(!_column_list.ContainsKey("SortId"))
			{
				_column_list.Add("SortId","序号");
			}
			if(!_list.ContainsKey("SortId"))
			{
				_list.Add("SortId",new CTableColumn("SortId","","Int",5));
			}
		}
		public static CPara_130005 Instance()
		{
			return new CPara_130005();
		}
	}
}
