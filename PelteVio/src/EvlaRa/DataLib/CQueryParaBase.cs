/*
 * Abstract base for query parameter objects: derived classes supply the Query overloads (sorted,
 * optionally on a given connection, or paged with a total count) and the Add overloads that
 * register columns. The base keeps three collections that derived classes fill: _list maps a
 * column name to its CTableColumn, _column_list maps the name to a caption, and _arraylist holds
 * the names in display order. Contains and the indexer look names up in _list only.
 * CopyAllColumnsToShowPara walks _arraylist and feeds each column back into the abstract Add.
 */
namespace EvlaRa.DataLib {

using System;
using System.Data;
using System.Data.SqlClient;

    /*
	*    查询参数类          							
	*		  1、该版本支持对表的单列排序
	*
	*/
    /// <summary>
	/// CQueryParaBase 的摘要说明。
    /// 数据查询参数类
	/// </summary>
	public abstract class CQueryParaBase{
        public abstract DataTable Query(string v_sort);
        public  abstract DataTable Query(string v_sort,SqlConnection v_connection);
        /// <summary>
        /// The paged overload returns one page of rows and reports the total matching record count
        /// through o_allrecord_cnt.
        /// </summary>
        public  abstract DataTable Query(
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt);
        public abstract DataTable Query(
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt,
            SqlConnection v_connection);
        public abstract void Add(CTableColumn v_columnname,
            string v_columnvalue,
            OperationMark v_operation);
        /// <summary>
        /// Same as the OperationMark overload, but takes the operation as a raw integer.
        /// </summary>
        public abstract void Add(CTableColumn v_columnname,
            string v_columnvalue,int v_operation);
        public abstract void   Add(CTableColumn v_columnname,
            string v_showcolumname);
        public abstract void Add(CTableColumn v_columnname);
        #region 属性

        //其他where参数，即   正常where 把数据转成 参数的where加上这里的语句 组成where
        public string OtherWhere
		{
			get{return _other_where;}
            set { _other_where = value; }
		}

		//视图
		public string ViewName
		{
			get{return _viewname;}
            set { _viewname = value; }
		}
        //属性类
        public System.Collections.Hashtable ColumnCaptionList
		{
			get{return _column_list;}
		}
		//class   ArrayList   可用来<返回>显示顺序   <返回>AllColumns
		public System.Collections.ArrayList ColumnList
		{ 
			get{return _arraylist;}
		}

		//业务值描述
		public CQueryParaCollection ParaDescription
		{											
			get
			{
				// Pushes the current view name into the collection on every read, so a ViewName
				// set after construction still reaches it; a null collection is returned as null.
				if(_propertycollection!=null){_propertycollection.ViewName=_viewname;}
				return _propertycollection;
			}
		}

		//是否包含某一列
		public bool Contains(string v_column_name)
		{
			// Only _list is checked, so a name present just in _column_list or _arraylist counts
			// as absent.
			if(_list.ContainsKey(v_column_name))
				return true;
			return false;
		}
        //列
        public CTableColumn this[string v_column_name]
		{
			get
			{
				// An unknown name yields null instead of throwing, and so does a stored value that
				// is not a CTableColumn, because of the as cast.
				CTableColumn _Column = null;
				if(_list.ContainsKey(v_column_name))
					_Column = _list[v_column_name] as CTableColumn;
				return _Column;
			}
		}
        #endregion

        #region 方法
        public void CopyAllColumnsToShowPara()
        {
            // Walking _arraylist keeps display order; a name missing from _list passes null to
            // Add.
            for (int i = 0; i < _arraylist.Count; i++)
            {
                Add((CTableColumn)_list[_arraylist[i]]);
            }
        }
        public void ModifyShowPara(string v_columnname, CTableColumn v_column)
        {
            // The name is trimmed only for the lookup; a new show entry is created through the
            // abstract Add when none exists, otherwise the existing one is updated in place.
            CQueryShowPara ShowPara = this.ParaDescription.GetShowPara(v_columnname.Trim());
            if (ShowPara == null)
            {
                this.Add(v_column, v_columnname);
            }
            else
            {
                ShowPara.ColumName = v_column;
                ShowPara.ShowColumName = v_columnname;
            }
        }
        #endregion

        #region 字段
        /// <summary>
        /// Starts empty, so nothing extra is appended to the where clause unless OtherWhere is set.
        /// </summary>
        protected string _other_where = "";
		protected System.Collections.Hashtable _list;
		protected System.Collections.Hashtable _column_list;
		protected System.Collections.ArrayList _arraylist;
		protected string _viewname;
        protected CQueryParaCollection _propertycollection;
        #endregion

    }
}
