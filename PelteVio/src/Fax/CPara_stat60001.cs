/*
 * Describes the parameters of a fax-volume statistics stored procedure so the shared base-class
 * code can build the call and label its results. The private constructor, reached only through
 * Instance, registers four input parameters backed by the string properties and three ReturnValue
 * outputs. Each one goes into four parallel places: the parameter collection with its direction
 * and SQL type, an ordered name list, a caption table and a column table keyed by name. Column
 * ordinals run 0 to 6 in registration order, and custtype is the only entry also added to the
 * query collection, tied to DictCustType.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	/// <summary>
	/// 传真量统计存储过程参数
	/// </summary>
	public class CPara_stat60001:CParaBase
	{
		/// <summary>
		/// 操作员
		/// </summary>
		public string OpCodes
		{
			get
			{
				return _OpCodes;
			}
			set
			{
				_OpCodes = value;
			}
		}

		/// <summary>
		/// 客户类型
		/// </summary>
		public string custtype
		{
			get
			{
				return _custtype;
			}
			set
			{
				_custtype = value;
			}
		}

		/// <summary>
		/// 日期开始
		/// </summary>
		public string DateBegin
		{
			get
			{
				return _DateBegin;
			}
			set
			{
				_DateBegin = value;
			}
		}

		/// <summary>
		/// 日期结束
		/// </summary>
		public string DateEnd
		{
			get
			{
				return _DateEnd;
			}
			set
			{
				_DateEnd = value;
			}
		}

		/// <summary>
		/// Defaults are empty text for the two filters and the text 1999-1-1 for both dates, which
		/// are strings here although they are registered below as SqlDbType.DateTime.
		/// </summary>
		private string _OpCodes="";
		private string _custtype="";
		private string _DateBegin="1999-1-1";
		private string _DateEnd="1999-1-1";
		private CPara_stat60001()
		{
			// Each instance creates its own name list and hashtables, so the Contains guards below
			// only matter if a name were registered twice in this constructor; Hashtable.Add
			// throws ArgumentException on a duplicate key.
			_propertycollection = ParaPropertyCollection.Instance(); 
			_qurycollection = CQueryParaCollection.Instance(); 
			_list = new Hashtable();
			_column_list = new Hashtable();   
			_arraylist = new ArrayList();
			
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar)); 
			if(!_arraylist.Contains("OpCodes"))
			{
				_arraylist.Add("OpCodes");
			}  
			if(!_column_list.ContainsKey("OpCodes")) 
			{
				_column_list.Add("OpCodes","操作员");
			}
			if(!_list.ContainsKey("OpCodes"))
			{
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));
			}


			_propertycollection.Add(new ParaProperty("custtype",ParameterDirection.Input,SqlDbType.VarChar)); 
			// custtype is also registered as a show parameter linked to DictCustType, with the
			// same CTableColumn arguments as its column-table entry, ordinal 1.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("custtype","DictCustType","VarChar",1))); 
			if(!_arraylist.Contains("custtype"))
			{
				_arraylist.Add("custtype");
			}  
			if(!_column_list.ContainsKey("custtype")) 
			{
				_column_list.Add("custtype","客户类型");
			}
			if(!_list.ContainsKey("custtype"))
			{
				_list.Add("custtype",new CTableColumn("custtype","DictCustType","VarChar",1));
			}


			_propertycollection.Add(new ParaProperty("DateBegin",ParameterDirection.Input,SqlDbType.DateTime)); 
			if(!_arraylist.Contains("DateBegin"))
			{
				_arraylist.Add("DateBegin");
			}  
			if(!_column_list.ContainsKey("DateBegin")) 
			{
				_column_list.Add("DateBegin","开始日期");
			}
			if(!_list.ContainsKey("DateBegin"))
			{
				_list.Add("DateBegin",new CTableColumn("DateBegin","","DateTime",2));
			}


			_propertycollection.Add(new ParaProperty("DateEnd",ParameterDirection.Input,SqlDbType.DateTime)); 
			if(!_arraylist.Contains("DateEnd"))
			{
				_arraylist.Add("DateEnd");
			}  
			if(!_column_list.ContainsKey("DateEnd")) 
			{
				_column_list.Add("DateEnd","结束日期");
			}
			if(!_list.ContainsKey("DateEnd"))
			{
				_list.Add("DateEnd",new CTableColumn("DateEnd","","DateTime",3));
			}


			// From here on the entries are ReturnValue outputs; OpCode (singular) is a result
			// column separate from the OpCodes input, though both carry the same caption.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar)); 
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}  
			if(!_column_list.ContainsKey("OpCode")) 
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
			}


			_propertycollection.Add(new ParaProperty("RecNum",ParameterDirection.ReturnValue,SqlDbType.Int)); 
			if(!_arraylist.Contains("RecNum"))
			{
				_arraylist.Add("RecNum");
			}  
			if(!_column_list.ContainsKey("RecNum")) 
			{
				_column_list.Add("RecNum","接收数量");
			}
			if(!_list.ContainsKey("RecNum"))
			{
				_list.Add("RecNum",new CTableColumn("RecNum","","Int",5));
			}


			_propertycollection.Add(new ParaProperty("SendNum",ParameterDirection.ReturnValue,SqlDbType.Int)); 
			if(!_arraylist.Contains("SendNum"))
			{
				_arraylist.Add("SendNum");
			}  
			if(!_column_list.ContainsKey("SendNum")) 
			{
				_column_list.Add("SendNum","发送数量");
			}
			if(!_list.ContainsKey("SendNum"))
			{
				_list.Add("SendNum",new CTableColumn("SendNum","","Int",6));
			}

		}

		/// <summary>
		/// 获取实例
		/// </summary> 
		/// <returns>返回一个CPara_stat60001实例</returns>
		public static CPara_stat60001 Instance()
		{
			// Each call runs the constructor again, so every registration above is repeated;
			// nothing is cached here.
			return new CPara_stat60001();
		}
	}
}
