// =================================================
// 工程：EvlaRa	组件名称：CPara_250036
// 功能描述： 公共平台数据层
// 数据表：T_QuerySchemeField
// 数据库：dsdbase
// 编码日期：2004-07-20
// 版本：1.0
// =================================================
using EvlaRa;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	/// <summary>
	/// Parameter set with five properties, each registered in the constructor with a direction, SQL
	/// type, caption and column ordinal from 1 to 5.
	/// </summary>
	public class CPara_250036:CParaBase
	{
	
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
						
		/// <summary>
		/// ID is this class's InputOutput parameter. Its value is sent, and the command can also
		/// set it.
		/// </summary>
		private int _ID;
		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}
						
		/// <summary>
		/// SchemeID is registered here as an input only, unlike CPara_250035, where it is
		/// InputOutput.
		/// </summary>
		private int _SchemeID;
		public int SchemeID
		{
			get{return _SchemeID;}
			set{_SchemeID=value;}
		}
						
		private int _QueryFieldID;
		public int QueryFieldID
		{
			get{return _QueryFieldID;}
			set{_QueryFieldID=value;}
		}
						
		/// <summary>
		/// Inside the setter, the lowercase value is the C# setter keyword, not this property. The
		/// assignment copies the incoming string into _Value.
		/// </summary>
		private string _Value="";
		public string Value
		{
			get{return _Value;}
			set{_Value=value;}
		}
						

		/// <summary>
		/// Private constructor used only by Instance. Each object gets its own Hashtable and
		/// ArrayList instances.
		/// </summary>
		private CPara_250036()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();


			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("EditMode")==false)
				{
					_arraylist.Add("EditMode");
				}
				if(_column_list.ContainsKey("EditMode")==false)
				{
					_column_list.Add("EditMode","EditMode");
				}
				if(_list.ContainsKey("EditMode")==false)
				{
					_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
				}
			// ID is registered with an empty caption in _column_list, while every other property
			// here has a non-empty one.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
				if(_arraylist.Contains("ID")==false)
				{
					_arraylist.Add("ID");
				}
				if(_column_list.ContainsKey("ID")==false)
				{
					_column_list.Add("ID","");
				}
				if(_list.ContainsKey("ID")==false)
				{
					_list.Add("ID",new CTableColumn("ID","","Int",2));
				}
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("SchemeID")==false)
				{
					_arraylist.Add("SchemeID");
				}
				if(_column_list.ContainsKey("SchemeID")==false)
				{
					_column_list.Add("SchemeID","方案ID");
				}
				if(_list.ContainsKey("SchemeID")==false)
				{
					_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));
				}
			_propertycollection.Add(new ParaProperty("QueryFieldID",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("QueryFieldID")==false)
				{
					_arraylist.Add("QueryFieldID");
				}
				if(_column_list.ContainsKey("QueryFieldID")==false)
				{
					_column_list.Add("QueryFieldID","查询字段ID");
				}
				if(_list.ContainsKey("QueryFieldID")==false)
				{
					_list.Add("QueryFieldID",new CTableColumn("QueryFieldID","","Int",4));
				}
			// Value is registered last, as a VarChar input, with ordinal 5.
			_propertycollection.Add(new ParaProperty("Value",ParameterDirection.Input,SqlDbType.VarChar));
				if(_arraylist.Contains("Value")==false)
				{
					_arraylist.Add("Value");
				}
				if(_column_list.ContainsKey("Value")==false)
				{
					_column_list.Add("Value","条件值");
				}
				if(_list.ContainsKey("Value")==false)
				{
					_list.Add("Value",new CTableColumn("Value","","VarChar",5));
				}
		}
		/// <summary>
		/// Returns a newly built object with all five parameters registered, on every call.
		/// </summary>
		public static CPara_250036 Instance()
		{			
			return(new CPara_250036());
		}
	}
}
