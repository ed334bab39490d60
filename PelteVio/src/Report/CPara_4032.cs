/*
 * Holds the thirteen settings of a report data source that refers to another source in a CParaBase
 * subclass. These include its parent and referenced IDs, key-link text, filter, sort and alias
 * settings, a system flag and a child prefix. The private constructor creates the base class's
 * lookup tables and then registers each property in field order. Each registration records its
 * SqlDbType, a display caption and an ordinal from 1 to 13. RptSourceID is the only InputOutput
 * property. Objects are obtained only through Instance().
 */
using System;
using System.Collections;
using System.Data;
using PelteVio;
using EvlaRa.DataLib;
namespace PelteVio.Report
{
	///<summary>
	///CPara_4032 
	///用于数据存储的类；
	///<summary>
	public class CPara_4032: CParaBase
	{
		#region 实例属性
		/// <summary>
		/// Integers default to 0, strings to empty strings, and the IsSys flag to '0'.
		/// </summary>
		private int _EditMode;
		private int _RptSourceID;//ID
		private int _ParentID;//上级数据源ID
		/// <summary>
		/// RefID and ParentID are separate Input integers. Nothing here links their values to each
		/// other or to RptSourceID.
		/// </summary>
		private int _RefID;//引用的数据源ID
		private string  _SourceName = "" ;//数据源名称
		private string  _Filter = "" ;//过滤条件
		private string  _EnableSort = "" ;//是否允许用户设置排序
		private string  _OrderFields = "" ;//排序字段
		private string  _FieldAliases = "" ;//字段别名
		private string  _RefKeys = "" ;//外键关联关系
		private int _SortID;//排序号
		/// <summary>
		/// IsSys is a char flag and is registered below as SqlDbType.Char.
		/// </summary>
		private char  _IsSys = '0' ;//是否系统
		private string  _ChildPrefix = "" ;//子数据源前缀
		/// <summary> EditMode </summary>
		public int EditMode
		{
			
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		/// <summary> ID </summary>
		public int RptSourceID
		{
			
			get{return _RptSourceID;}
			set{_RptSourceID=value;}
		}
		/// <summary> 上级数据源ID </summary>
		public int ParentID
		{
			
			get{return _ParentID;}
			set{_ParentID=value;}
		}
		/// <summary> 引用的数据源ID </summary>
		public int RefID
		{
			
			get{return _RefID;}
			set{_RefID=value;}
		}
		/// <summary> 数据源名称 </summary>
		public string SourceName
		{
			
			get{return _SourceName;}
			set{_SourceName=value;}
		}
		/// <summary> 过滤条件 </summary>
		public string Filter
		{
			
			get{return _Filter;}
			set{_Filter=value;}
		}
		/// <summary> 是否允许用户设置排序 </summary>
		public string EnableSort
		{
			
			get{return _EnableSort;}
			set{_EnableSort=value;}
		}
		/// <summary> 排序字段 </summary>
		public string OrderFields
		{
			
			get{return _OrderFields;}
			set{_OrderFields=value;}
		}
		/// <summary> 字段别名 </summary>
		public string FieldAliases
		{
			
			get{return _FieldAliases;}
			set{_FieldAliases=value;}
		}
		/// <summary> 外键关联关系 </summary>
		public string RefKeys
		{
			
			get{return _RefKeys;}
			set{_RefKeys=value;}
		}
		/// <summary> 排序号 </summary>
		public int SortID
		{
			
			get{return _SortID;}
			set{_SortID=value;}
		}
		/// <summary> 是否系统 </summary>
		public char IsSys
		{
			
			get{return _IsSys;}
			set{_IsSys=value;}
		}
		/// <summary> 子数据源前缀 </summary>
		public string ChildPrefix
		{
			
			get{return _ChildPrefix;}
			set{_ChildPrefix=value;}
		}
		#endregion
		
		#region 构造函数
		/// <summary>
		/// The collections must be assigned before the blocks below, because each block adds to all
		/// four of them. The three tables are new per instance, so registrations never carry over
		/// between objects.
		/// </summary>
		private CPara_4032()
		{
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list= new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			
			
			
			
			// In each block, the ContainsKey and Contains checks stop a repeated name from
			// reaching Hashtable.Add, which would throw ArgumentException. In that case the first
			// entry is kept, while _propertycollection.Add still runs, because it has no check.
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
			   // The fourth argument numbers the registrations in order, 1 through 13 here.
			   // Inserting a property requires renumbering the blocks after it.
			   _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			
			// Registered as InputOutput, so this ID can come back from the call. Every other
			// property here only goes in.
			_propertycollection.Add(new ParaProperty("RptSourceID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(_arraylist.Contains("RptSourceID")==false)
			{
				_arraylist.Add("RptSourceID");
		    }
			if(_column_list.ContainsKey("RptSourceID")==false)
			{
			   // Its caption is "ID". EditMode's caption is its own name, and the other properties
			   // take the Chinese text of their field comments.
			   _column_list.Add("RptSourceID","ID");
			}
			if(_list.ContainsKey("RptSourceID")==false)
			{
			   _list.Add("RptSourceID",new CTableColumn("RptSourceID","","Int",2));
			}
			
			
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("ParentID")==false)
			{
				_arraylist.Add("ParentID");
		    }
			if(_column_list.ContainsKey("ParentID")==false)
			{
			   _column_list.Add("ParentID","上级数据源ID");
			}
			if(_list.ContainsKey("ParentID")==false)
			{
			   _list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			}
			
			
			_propertycollection.Add(new ParaProperty("RefID",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("RefID")==false)
			{
				_arraylist.Add("RefID");
		    }
			if(_column_list.ContainsKey("RefID")==false)
			{
			   _column_list.Add("RefID","引用的数据源ID");
			}
			if(_list.ContainsKey("RefID")==false)
			{
			   _list.Add("RefID",new CTableColumn("RefID","","Int",4));
			}
			
			
			_propertycollection.Add(new ParaProperty("SourceName",ParameterDirection.Input,SqlDbType.VarChar));
			if(_arraylist.Contains("SourceName")==false)
			{
				_arraylist.Add("SourceName");
		    }
			if(_column_list.ContainsKey("SourceName")==false)
			{
			   _column_list.Add("SourceName","数据源名称");
			}
			if(_list.ContainsKey("SourceName")==false)
			{
			   _list.Add("SourceName",new CTableColumn("SourceName","","VarChar",5));
			}
			
			
			// The numbering differs from the similar data-source class, because this one has no
			// CatalogID or ExecSQL. So Filter is ordinal 6 here.
			_propertycollection.Add(new ParaProperty("Filter",ParameterDirection.Input,SqlDbType.VarChar));
			if(_arraylist.Contains("Filter")==false)
			{
				_arraylist.Add("Filter");
		    }
			if(_column_list.ContainsKey("Filter")==false)
			{
			   _column_list.Add("Filter","过滤条件");
			}
			if(_list.ContainsKey("Filter")==false)
			{
			   _list.Add("Filter",new CTableColumn("Filter","","VarChar",6));
			}
			
			
			// EnableSort is a string property but is registered as SqlDbType.Char, with column
			// type "Char".
			_propertycollection.Add(new ParaProperty("EnableSort",ParameterDirection.Input,SqlDbType.Char));
			if(_arraylist.Contains("EnableSort")==false)
			{
				_arraylist.Add("EnableSort");
		    }
			if(_column_list.ContainsKey("EnableSort")==false)
			{
			   _column_list.Add("EnableSort","是否允许用户设置排序");
			}
			if(_list.ContainsKey("EnableSort")==false)
			{
			   _list.Add("EnableSort",new CTableColumn("EnableSort","","Char",7));
			}
			
			
			_propertycollection.Add(new ParaProperty("OrderFields",ParameterDirection.Input,SqlDbType.VarChar));
			if(_arraylist.Contains("OrderFields")==false)
			{
				_arraylist.Add("OrderFields");
		    }
			if(_column_list.ContainsKey("OrderFields")==false)
			{
			   _column_list.Add("OrderFields","排序字段");
			}
			if(_list.ContainsKey("OrderFields")==false)
			{
			   _list.Add("OrderFields",new CTableColumn("OrderFields","","VarChar",8));
			}
			
			
			_propertycollection.Add(new ParaProperty("FieldAliases",ParameterDirection.Input,SqlDbType.VarChar));
			if(_arraylist.Contains("FieldAliases")==false)
			{
				_arraylist.Add("FieldAliases");
		    }
			if(_column_list.ContainsKey("FieldAliases")==false)
			{
			   _column_list.Add("FieldAliases","字段别名");
			}
			if(_list.ContainsKey("FieldAliases")==false)
			{
			   _list.Add("FieldAliases",new CTableColumn("FieldAliases","","VarChar",9));
			}
			
			
			// RefKeys is free text registered as VarChar. This class does not parse or check it.
			_propertycollection.Add(new ParaProperty("RefKeys",ParameterDirection.Input,SqlDbType.VarChar));
			if(_arraylist.Contains("RefKeys")==false)
			{
				_arraylist.Add("RefKeys");
		    }
			if(_column_list.ContainsKey("RefKeys")==false)
			{
			   _column_list.Add("RefKeys","外键关联关系");
			}
			if(_list.ContainsKey("RefKeys")==false)
			{
			   _list.Add("RefKeys",new CTableColumn("RefKeys","","VarChar",10));
			}
			
			
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("SortID")==false)
			{
				_arraylist.Add("SortID");
		    }
			if(_column_list.ContainsKey("SortID")==false)
			{
			   _column_list.Add("SortID","排序号");
			}
			if(_list.ContainsKey("SortID")==false)
			{
			   _list.Add("SortID",new CTableColumn("SortID","","Int",11));
			}
			
			
			// IsSys is registered as SqlDbType.Char with column type "Char", which matches its
			// char property type.
			_propertycollection.Add(new ParaProperty("IsSys",ParameterDirection.Input,SqlDbType.Char));
			if(_arraylist.Contains("IsSys")==false)
			{
				_arraylist.Add("IsSys");
		    }
			if(_column_list.ContainsKey("IsSys")==false)
			{
			   _column_list.Add("IsSys","是否系统");
			}
			if(_list.ContainsKey("IsSys")==false)
			{
			   _list.Add("IsSys",new CTableColumn("IsSys","","Char",12));
			}
			
			
			// ChildPrefix is the last block, with ordinal 13. It closes the list in the same order
			// as the fields.
			_propertycollection.Add(new ParaProperty("ChildPrefix",ParameterDirection.Input,SqlDbType.VarChar));
			if(_arraylist.Contains("ChildPrefix")==false)
			{
				_arraylist.Add("ChildPrefix");
		    }
			if(_column_list.ContainsKey("ChildPrefix")==false)
			{
			   _column_list.Add("ChildPrefix","子数据源前缀");
			}
			if(_list.ContainsKey("ChildPrefix")==false)
			{
			   _list.Add("ChildPrefix",new CTableColumn("ChildPrefix","","VarChar",13));
			}
			
			
		}
		#endregion
		
		#region 公共方法
		/// <summary>
		/// Builds a new, separately registered object on every call.
		/// </summary>
		public static CPara_4032 Instance()
		{
			return new CPara_4032();
		}
		#endregion
	}
}
