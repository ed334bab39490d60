/*
 * Registers two input values with the CParaBase tables: ImportKind as an Int and IsVisible as a
 * Char that defaults to '0'. Instance() is the only way to build an object and returns a new one
 * on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Public
{
	public class CPara_250131 : CParaBase
	{
		private int        _ImportKind;
		public int ImportKind
		{
			get
			{
				return _ImportKind; 
			}
			set
			{
				_ImportKind=value; 
			}
		}

		private char   _IsVisible='0';
		public char IsVisible
		{
			get
			{
				return _IsVisible; 
			}
			set
			{
				_IsVisible=value; 
			}
		}


		private CPara_250131()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new ParaProperty("ImportKind",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ImportKind"))
			{
				_arraylist.Add("ImportKind");
			}
			if (!_column_list.ContainsKey("ImportKind"))
			{
				_column_list.Add("ImportKind","导入类型ID");
			}
			if (!_list.ContainsKey("ImportKind"))
			{
				// The ordinals here are 2 and 4, not 1 and 2. _arraylist still records
				// registration order, ImportKind then IsVisible.
				_list.Add("ImportKind",new CTableColumn("ImportKind","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("IsVisible",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsVisible"))
			{
				_arraylist.Add("IsVisible");
			}
			if (!_column_list.ContainsKey("IsVisible"))
			{
				_column_list.Add("IsVisible","显示标志");
			}
			if (!_list.ContainsKey("IsVisible"))
			{
				_list.Add("IsVisible",new CTableColumn("IsVisible","","Char",4));
			}

		} 

		public static CPara_250131 Instance()
		{
			return new CPara_250131();
		}

	}
}
