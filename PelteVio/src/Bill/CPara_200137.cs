/*
 * Describes six result values of a SQL command, each registered with
 * ParameterDirection.ReturnValue. The class declares no properties, so these values are described
 * only through the base-class collections that the constructor fills. Instance builds a fresh
 * object each time. The registration order sets the list order and the ordinals 1 through 6.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;


namespace PelteVio.Bill
{
	public class CPara_200137 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Private constructor: the base collections are assigned first, and then each name gets a
		/// ReturnValue ParaProperty, an entry in _arraylist, a caption in _column_list and a
		/// CTableColumn in _list.
		/// </summary>
		private CPara_200137()
		{
			_propertycollection				= EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection					= EvlaRa.DataLib.CQueryParaCollection.Instance() ;
			_list									= new Hashtable();
			_column_list						= new Hashtable();
			_arraylist							= new ArrayList();
	
			//数据初始化	
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.ReturnValue ,SqlDbType.Int) );
			// The guards keep each name once in _arraylist, _column_list and _list, so a repeated
			// block would leave these three unchanged instead of throwing.
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add( "ID" );				
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add( "ID","自动ID" );
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add( "ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SchemeName", ParameterDirection.ReturnValue ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("SchemeName"))
			{
				_arraylist.Add( "SchemeName" );				
			}
			if (!_column_list.ContainsKey("SchemeName"))
			{
				_column_list.Add( "SchemeName","方案名称" );
			}
			if (!_list.ContainsKey("SchemeName"))
			{
				_list.Add( "SchemeName",new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",2) );
			}
			
			// GatherECondition and GatherCCondition are separate keys that share one caption text,
			// so the caption cannot tell them apart; both tables are keyed by name.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GatherECondition", ParameterDirection.ReturnValue ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("GatherECondition"))
			{
				_arraylist.Add( "GatherECondition" );				
			}
			if (!_column_list.ContainsKey("GatherECondition"))
			{
				_column_list.Add( "GatherECondition","汇总条件" );
			}
			if (!_list.ContainsKey("GatherECondition"))
			{
				_list.Add( "GatherECondition",new EvlaRa.DataLib.CTableColumn("GatherECondition","","VarChar",3) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GatherCCondition", ParameterDirection.ReturnValue ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("GatherCCondition"))
			{
				_arraylist.Add( "GatherCCondition" );				
			}
			if (!_column_list.ContainsKey("GatherCCondition"))
			{
				_column_list.Add( "GatherCCondition","汇总条件" );
			}
			if (!_list.ContainsKey("GatherCCondition"))
			{
				_list.Add( "GatherCCondition",new EvlaRa.DataLib.CTableColumn("GatherCCondition","","VarChar",4) );
			}
			
			// sNeedSumField and scNeedSumField also differ only by the letter c and share one
			// caption; both are VarChar, with ordinals 5 and 6.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("sNeedSumField", ParameterDirection.ReturnValue ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("sNeedSumField"))
			{
				_arraylist.Add( "sNeedSumField" );				
			}
			if (!_column_list.ContainsKey("sNeedSumField"))
			{
				_column_list.Add( "sNeedSumField","需累加字段" );
			}
			if (!_list.ContainsKey("sNeedSumField"))
			{
				_list.Add( "sNeedSumField",new EvlaRa.DataLib.CTableColumn("sNeedSumField","","VarChar",5) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("scNeedSumField", ParameterDirection.ReturnValue ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("scNeedSumField"))
			{
				_arraylist.Add( "scNeedSumField" );				
			}
			if (!_column_list.ContainsKey("scNeedSumField"))
			{
				_column_list.Add( "scNeedSumField","需累加字段" );
			}
			if (!_list.ContainsKey("scNeedSumField"))
			{
				_list.Add( "scNeedSumField",new EvlaRa.DataLib.CTableColumn("scNeedSumField","","VarChar",6) );
			}
		}

		/// <summary>
		/// Each call runs the private constructor again and returns a new object.
		/// </summary>
		public static CPara_200137 Instance()
		{
			return new CPara_200137() ;
		}
	}
}
