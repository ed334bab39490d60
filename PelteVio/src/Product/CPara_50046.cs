/*
 * Declares two VarChar parameters, FieldName and FieldCaption, both with ReturnValue direction,
 * for a call whose results are a field name and its caption; the class has no input properties.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
// 获取PDS更新被修改的字段删除参数对象类:CPara_50046
namespace PelteVio.Product
{
	public class CPara_50046 : CParaBase
	{
		
		private CPara_50046()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			///字段名称
			_propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.ReturnValue, SqlDbType.VarChar ));
			if(!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if(!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName", "字段名称");
			}
			if(!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName", new CTableColumn("FieldName","","VarChar",1 ) );
			}
			
			///字段中文名
			_propertycollection.Add(new ParaProperty("FieldCaption", ParameterDirection.ReturnValue, SqlDbType.VarChar ));
			if(!_arraylist.Contains("FieldCaption"))
			{
				_arraylist.Add("FieldCaption");
			}
			if(!_column_list.ContainsKey("FieldCaption"))
			{
				_column_list.Add("FieldCaption", "字段中文名");
			}
			if(!_list.ContainsKey("FieldCaption"))
			{
				_list.Add("FieldCaption", new CTableColumn("FieldCaption","","VarChar",2 ) );
			}
		}
		
		/// <summary>
		/// Returns a new object whose lookups already hold both names.
		/// </summary>
		public static CPara_50046 Instance()
		{
		
			return new CPara_50046();		
		}	
	}
}
