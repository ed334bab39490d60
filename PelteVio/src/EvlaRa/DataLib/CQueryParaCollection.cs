/*
 * Holds the column choices for one query: filter conditions, the columns to display, and which
 * display columns are backed by a dictionary table. Each column is described by a CTableColumn,
 * and CQueryWherePara and CQueryShowPara wrap that column with a filter value or a display name.
 * CQueryParaCollection keeps filters keyed by a generated id. It keeps display columns keyed by
 * trimmed column name, with a display-name index and an insertion-ordered key list beside them.
 * Adding a display column with a non-blank dictionary table also records that column-to-table
 * pairing, and ShowRemove drops a column from the show list, the ordered key list and the
 * dictionary map.
 */
using System;
using System.Collections;
namespace EvlaRa.DataLib
{
	[Serializable]
	public class CTableColumn
	{

		private string _columname;
		private string _dictable;
		private string _datatype;
		private int _sortid;
		private string _multiselect_row_height;
		private string _multiselect_col_cnt;
		/// <summary>
		/// The two multi-select settings start as empty strings and Flag starts at 0, so a new
		/// column keeps filter values as they are until Flag is set.
		/// </summary>
		public CTableColumn(string v_columname,string v_dictable,string v_datatype,int v_sortid)
		{
			_columname=v_columname;
			_dictable=v_dictable;
			_datatype=v_datatype;
			_multiselect_row_height="";
			_multiselect_col_cnt="";
			_sortid=v_sortid;
		}
		public string Name
		{
			get{return _columname;}
		}
		public string Dictable
		{
			get{return _dictable;}
		}
		/// <summary>
		/// 字典名（即字典表）
		/// </summary>
		public string DicName
		{
			get{return _dictable;}
		}
		/// <summary>
		/// 列在SQL中的全名
		/// </summary>
		public string FullName
		{
			// Returns the same stored string as Name, so the SQL full name is whatever column text
			// the caller passed in.
			get{return _columname;}
		}
		/// <summary>
		/// 筛选值的处理方式：0 原样，1 转成字符串常量（ConvertClass.ConvertDiBian）
		/// </summary>
		public int Flag
		{
			get{return _flag;}
			set{_flag=value;}
		}
		private int _flag;
		public string DataType
		{
			get{return _datatype;}
			set{_datatype=value;}
		}
		public int SortId
		{
			get{return _sortid;}
			set{_sortid=value;}
		}
		public string MultiSelectRowHeight
		{
			get{return _multiselect_row_height;}
			set{_multiselect_row_height=value;}
		}
		public string MultiSelectColCnt
		{
			get{return _multiselect_col_cnt;}
			set{_multiselect_col_cnt=value;}
		}
	}


	[Serializable]
	public class CQueryWherePara
	{
		private CTableColumn _columname;
		private OperationMark _operation;
		private string _value;
		private string _id;
		/// <summary>
		/// Only the id is set here, leaving the value null and the operation at its default until
		/// they are assigned.
		/// </summary>
		private CQueryWherePara(CTableColumn v_columname)
		{
			_columname=v_columname;
			_id=createkey();
		}
		private CQueryWherePara(CTableColumn v_columname ,string v_value,OperationMark v_operation)
		{
			_columname=v_columname;
			_value=v_value;
			_operation=v_operation;
			_id=createkey();
		}
		
		private string createkey()
		{
			// The "N" format gives 32 hex digits with no hyphens, and each instance gets a new id,
			// so two filters on the same column never share a key.
			return System.Guid.NewGuid().ToString("N");
		}


		public static CQueryWherePara Instance(CTableColumn v_columname)
		{
			return new CQueryWherePara(v_columname);
		}
		public static CQueryWherePara Instance(CTableColumn v_columname,string v_value,OperationMark v_operation)
		{
			return new CQueryWherePara(v_columname,v_value,v_operation);
		}
		public string Id
		{
			get{return _id;}
		}
		public CTableColumn ColumName
		{
			get{return _columname;}
		}
		
		public string ColumValue
		{
			get{return _value;}
			set{_value=value;}
		}
		public OperationMark Operation
		{
			get{return _operation;}
			set{_operation=value;}
		}
	}

	[Serializable]
	public class CQueryShowPara
	{
		private CTableColumn _columname;
		private string _showcolumname;
		private CQueryShowPara(CTableColumn v_columname,string v_showcolumname)
		{
			_columname=v_columname;
			_showcolumname=v_showcolumname;
		}
		public static CQueryShowPara Instance(CTableColumn v_columname,string v_showcolumname)
		{
			return new CQueryShowPara(v_columname,v_showcolumname);
		}
		
		public static CQueryShowPara Instance(CTableColumn v_columname)
		{
			// With no display name given, the column name is shown as is.
			return new CQueryShowPara(v_columname,v_columname.Name);
		}
		
		public CTableColumn ColumName
		{
			get{return _columname;}
			set{_columname=value;}
		}

		public string ShowColumName
		{
			get{return _showcolumname;}
			set{_showcolumname=value;}
		}
	}

	[Serializable]
	public class CQueryParaCollection
	{
		/// <summary>
		/// Filters keyed by their generated id.
		/// </summary>
		private Hashtable _where_containers;
		/// <summary>
		/// Display parameters keyed by trimmed column name.
		/// </summary>
		private Hashtable _show_containers;
		/// <summary>
		/// Maps a display name to its column name, so GetShowPara can be called with either name.
		/// </summary>
		private Hashtable _byshowname_containers;
		/// <summary>
		/// Maps a trimmed column name to its trimmed dictionary table name, holding only columns
		/// whose dictionary table is non-blank.
		/// </summary>
		private Hashtable _dic_containers;
		/// <summary>
		/// Keeps first-insertion order, which a Hashtable does not. For example, adding A, then B,
		/// then A again yields A, B.
		/// </summary>
		private ArrayList _show_key_list;

		private CQueryParaCollection()
		{
			_where_containers=new Hashtable();
			_show_containers=new Hashtable();
			_dic_containers=new Hashtable();
			_byshowname_containers=new Hashtable();
			
			_show_key_list=new ArrayList();
			
		}
		public string[] DicCols
		{
			get
			{
				string [] list=new string[_dic_containers.Count];
				_dic_containers.Keys.CopyTo(list,0);
				return list;
			}
		}
		public string[] WhereKeys
		{
			get
			{
				string [] list=new string[_where_containers.Count];
				_where_containers.Keys.CopyTo(list,0);
				return list;
			}
		}
		public int WhereCount
		{
			get{return _where_containers.Count;}
		}
		public string[] ShowKeys
		{
			get
			{
				string [] list=new string[_show_key_list.Count];
				_show_key_list.CopyTo(list);
				return list;
			}
		}
		public int ShowCount
		{
			get{return _show_containers.Count;}
		}

		public static CQueryParaCollection Instance()
		{
			return new CQueryParaCollection();
		}

		/// <summary>
		/// 查询的视图，由CQueryParaBase.ParaDescription带入
		/// </summary>
		public string ViewName
		{
			get{return _viewname;}
			set{_viewname=value;}
		}
		private string _viewname;

		/// <summary>
		/// 未指定显示列时，显示给出的全部列
		/// </summary>
		public void CheckHavingShowColumn(CQueryShowPara[] v_paras)
		{
			// Runs only when no display column exists yet; once any has been added, the given
			// defaults are ignored.
			if(_show_containers.Count==0)
			{
				for(int i=0;i<v_paras.Length;i++)
				{
					Add(v_paras[i]);
				}
			}
		}

		public void Add(object v_para)
		{
			// Anything that is not a filter is cast to a display parameter, and that cast throws
			// InvalidCastException for any other type.
			if(v_para is CQueryWherePara)
			{
				Add((CQueryWherePara)v_para);
			}
			else
			{
				Add((CQueryShowPara)v_para);
			}
		}



		public string GetDicTable(string v_diccol)
		{
			if(_dic_containers.ContainsKey(v_diccol))
			{
				// Returns an empty string, not null, when the column has no dictionary table.
				return _dic_containers[v_diccol].ToString();
			}
			return "";
		}
		public CQueryWherePara GetWherePara(string v_id)
		{
			if(_where_containers.ContainsKey(v_id))
			{
				return _where_containers[v_id] as CQueryWherePara;
			}
			return null;
			
		}
		public CQueryShowPara GetShowPara(string v_name)
		{
			if(_show_containers.ContainsKey(v_name))
			{
				return _show_containers[v_name] as CQueryShowPara;
			}
			// When the name is not a column key, it is treated as a display name and mapped to its
			// column name, which is trimmed before the second lookup.
			if(_byshowname_containers.ContainsKey(v_name)&&_show_containers.ContainsKey(_byshowname_containers[v_name].ToString().Trim()))
			{
				return _show_containers[_byshowname_containers[v_name].ToString().Trim()] as CQueryShowPara;
			}
			
			return null;
			
		}
		public void Add(CQueryWherePara v_para)
		{
			// Ids are fresh GUIDs, so the replace branch is taken only when the same instance is
			// added again.
			if(_where_containers.ContainsKey(v_para.Id.Trim()))
			{
				_where_containers[v_para.Id.Trim()]=v_para;
			}else{
				_where_containers.Add(v_para.Id.Trim(),v_para);
			}
			
		}

		public void Add(CQueryShowPara v_para)
		{
			if(_show_containers.ContainsKey(v_para.ColumName.Name.Trim()))
			{
				_show_containers[v_para.ColumName.Name.Trim()]=v_para;
			}else{
				_show_containers.Add(v_para.ColumName.Name.Trim(),v_para);
				// The display-name index is written only when the column is first added.
				_byshowname_containers[v_para.ShowColumName]=v_para.ColumName.Name;
			}
			
			if(!_show_key_list.Contains(v_para.ColumName.Name.Trim()))
			{
				_show_key_list.Add(v_para.ColumName.Name.Trim());
			}
			

			// Dictable must be non-null here because Trim is called on it.
			if(v_para.ColumName.Dictable.Trim()!="")
			{
				if(_dic_containers.ContainsKey(v_para.ColumName.Name.Trim()))
				{
					_dic_containers[v_para.ColumName.Name.Trim()]=v_para.ColumName.Dictable.Trim();
				}else{
					_dic_containers.Add(v_para.ColumName.Name.Trim(),v_para.ColumName.Dictable.Trim());
				}
			}
		}
		public void WhereRemove(string v_id)
		{
			_where_containers.Remove(v_id);
		}

		public void ShowRemove(string v_columname)
		{
			// Keys are stored trimmed, so the argument must already be trimmed to match. Removing
			// a missing key is a no-op in each collection.
			_show_containers.Remove(v_columname);
			_show_key_list.Remove(v_columname);
			_dic_containers.Remove(v_columname);
		}
		
		public void Clear()
		{
			_where_containers.Clear();
			_show_containers.Clear();
			_show_key_list.Clear();
			_dic_containers.Clear();
		}
		
	}
	
}
