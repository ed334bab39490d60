/*
 * Holds the fourteen settings of one report data source in a CParaBase subclass, and describes
 * each one to the base class's metadata collections. These settings include its SQL text, filter,
 * sort options, field aliases, attachment flag and position in a parent/root hierarchy. The
 * private constructor creates fresh lookup tables and then registers the properties one by one, in
 * the same order as the fields. Each registration records the SqlDbType, a display caption and an
 * ordinal from 1 to 14. RptSourceID is the only property registered as InputOutput; all others are
 * Input. Instances come only from Instance().
 */
using System;
using System.Collections;
using System.Data;
using PelteVio;
using EvlaRa.DataLib;
namespace PelteVio.Report
{
	///<summary>
	///CPara_4031 
	///用于数据存储的类；
	///<summary>
	public class CPara_4031: CParaBase
	{
		#region 实例属性
		/// <summary>
		/// Integer fields default to 0. String fields start as empty strings rather than null, and
		/// the char flag starts as '0'.
		/// </summary>
		private int _EditMode;
		private int _RptSourceID;//ID
		private int _CatalogID;//目录ID
		private int _ParentID;//上级数据源ID
		private string  _SourceName = "" ;//数据源名称
		private string  _ExecSQL = "" ;//SQL
		private string  _Filter = "" ;//过滤条件
		private string  _EnableSort = "" ;//是否允许用户设置排序
		private string  _OrderFields = "" ;//排序字段
		private string  _FieldAliases = "" ;//字段别名
		/// <summary>
		/// The attachment flag is a single char, not a bool, so it maps straight to the
		/// SqlDbType.Char registration below. Its default is '0'.
		/// </summary>
		private char  _IsAttachMent = '0' ;//是否附件
		private string  _AttachMentField = "" ;//附件字段名称
		private int _RootID;//最顶层ID
		private int _SortID;//排序号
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
		/// <summary> 目录ID </summary>
		public int CatalogID
		{
			
			get{return _CatalogID;}
			set{_CatalogID=value;}
		}
		/// <summary> 上级数据源ID </summary>
		public int ParentID
		{
			
			get{return _ParentID;}
			set{_ParentID=value;}
		}
		/// <summary> 数据源名称 </summary>
		public string SourceName
		{
			
			get{return _SourceName;}
			set{_SourceName=value;}
		}
		/// <summary> SQL </summary>
		public string ExecSQL
		{
			
			get{return _ExecSQL;}
			set{_ExecSQL=value;}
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
		/// <summary> 是否附件 </summary>
		public char IsAttachMent
		{
			
			get{return _IsAttachMent;}
			set{_IsAttachMent=value;}
		}
		/// <summary> 附件字段名称 </summary>
		public string AttachMentField
		{
			
			get{return _AttachMentField;}
			set{_AttachMentField=value;}
		}
		/// <summary> 最顶层ID </summary>
		public int RootID
		{
			
			get{return _RootID;}
			set{_RootID=value;}
		}
		/// <summary> 排序号 </summary>
		public int SortID
		{
			
			get{return _SortID;}
			set{_SortID=value;}
		}
		#endregion
		
		#region 构造函数
		/// <summary>
		/// Assigns the five base-class collections first, because every registration block below
		/// reads or writes them. The Hashtables and ArrayList are new for each instance.
		/// </summary>
		private CPara_4031()
		{
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list= new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			
			
			
			
			// Each block checks before each Add. Hashtable.Add throws ArgumentException when the
			// key already exists. With freshly created tables the checks only matter if a name is
			// registered twice. In that case the first caption and column are kept, while
			// _propertycollection.Add still runs again, because it has no check.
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
			   // The ordinal argument follows registration order. EditMode is 1 and SortID is 14.
			   // A property inserted in the middle means renumbering the blocks after it to keep
			   // the sequence.
			   _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			
			// RptSourceID is registered as InputOutput, so it alone can carry a value back after
			// the call. For example, it could carry back the ID of a newly created data source.
			_propertycollection.Add(new ParaProperty("RptSourceID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(_arraylist.Contains("RptSourceID")==false)
			{
				_arraylist.Add("RptSourceID");
		    }
			if(_column_list.ContainsKey("RptSourceID")==false)
			{
			   // Its caption is just "ID". Where the other properties have a Chinese caption, it
			   // comes from the field comment.
			   _column_list.Add("RptSourceID","ID");
			}
			if(_list.ContainsKey("RptSourceID")==false)
			{
			   _list.Add("RptSourceID",new CTableColumn("RptSourceID","","Int",2));
			}
			
			
			_propertycollection.Add(new ParaProperty("CatalogID",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("CatalogID")==false)
			{
				_arraylist.Add("CatalogID");
		    }
			if(_column_list.ContainsKey("CatalogID")==false)
			{
			   _column_list.Add("CatalogID","目录ID");
			}
			if(_list.ContainsKey("CatalogID")==false)
			{
			   _list.Add("CatalogID",new CTableColumn("CatalogID","","Int",3));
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
			   _list.Add("ParentID",new CTableColumn("ParentID","","Int",4));
			}
			
			
			// String properties are registered as VarChar. The column type is given as the text
			// "VarChar", which matches the SqlDbType name.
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
			
			
			_propertycollection.Add(new ParaProperty("ExecSQL",ParameterDirection.Input,SqlDbType.VarChar));
			if(_arraylist.Contains("ExecSQL")==false)
			{
				_arraylist.Add("ExecSQL");
		    }
			if(_column_list.ContainsKey("ExecSQL")==false)
			{
			   _column_list.Add("ExecSQL","SQL");
			}
			if(_list.ContainsKey("ExecSQL")==false)
			{
			   _list.Add("ExecSQL",new CTableColumn("ExecSQL","","VarChar",6));
			}
			
			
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
			   _list.Add("Filter",new CTableColumn("Filter","","VarChar",7));
			}
			
			
			// EnableSort is held as a string but is registered as SqlDbType.Char, with column type
			// "Char".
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
			   _list.Add("EnableSort",new CTableColumn("EnableSort","","Char",8));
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
			   _list.Add("OrderFields",new CTableColumn("OrderFields","","VarChar",9));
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
			   _list.Add("FieldAliases",new CTableColumn("FieldAliases","","VarChar",10));
			}
			
			
			// IsAttachMent is a char property, and it is registered as SqlDbType.Char with column
			// type "Char".
			_propertycollection.Add(new ParaProperty("IsAttachMent",ParameterDirection.Input,SqlDbType.Char));
			if(_arraylist.Contains("IsAttachMent")==false)
			{
				_arraylist.Add("IsAttachMent");
		    }
			if(_column_list.ContainsKey("IsAttachMent")==false)
			{
			   _column_list.Add("IsAttachMent","是否附件");
			}
			if(_list.ContainsKey("IsAttachMent")==false)
			{
			   _list.Add("IsAttachMent",new CTableColumn("IsAttachMent","","Char",11));
			}
			
			
			_propertycollection.Add(new ParaProperty("AttachMentField",ParameterDirection.Input,SqlDbType.VarChar));
			if(_arraylist.Contains("AttachMentField")==false)
			{
				_arraylist.Add("AttachMentField");
		    }
			if(_column_list.ContainsKey("AttachMentField")==false)
			{
			   _column_list.Add("AttachMentField","附件字段名称");
			}
			if(_list.ContainsKey("AttachMentField")==false)
			{
			   _list.Add("AttachMentField",new CTableColumn("AttachMentField","","VarChar",12));
			}
			
			
			// RootID and ParentID are both plain Input integers. This class does not work out
			// either of them from the other.
			_propertycollection.Add(new ParaProperty("RootID",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("RootID")==false)
			{
				_arraylist.Add("RootID");
		    }
			if(_column_list.ContainsKey("RootID")==false)
			{
			   _column_list.Add("RootID","最顶层ID");
			}
			if(_list.ContainsKey("RootID")==false)
			{
			   _list.Add("RootID",new CTableColumn("RootID","","Int",13));
			}
			
			
			// SortID is the last block, with ordinal 14. So _arraylist ends with 14 names in the
			// same order as the fields.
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
			   _list.Add("SortID",new CTableColumn("SortID","","Int",14));
			}
			
			
		}
		#endregion
		
		#region 公共方法
		/// <summary>
		/// Each call returns a newly built, fully registered object, not a shared one.
		/// </summary>
		public static CPara_4031 Instance()
		{
			return new CPara_4031();
		}
		#endregion
	}
}
