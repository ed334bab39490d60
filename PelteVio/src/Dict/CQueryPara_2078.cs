/*
 * Describes the columns of the view v_ChildDict and builds SQL text to query it. Each column is
 * available two ways: a static property that returns a fresh CTableColumn, and an entry the
 * constructor places in three lookups keyed by field name. Callers add show columns or where
 * conditions through the Add overloads, which wrap them as CQueryShowPara or CQueryWherePara in
 * _propertycollection. The Query overloads then read the show and where keys from ParaDescription
 * and the extra text in OtherWhere. They either run one complete select statement or pass table
 * name, conditions, column list, sort and page values to a paged Run that also reports a record
 * count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Dict
{
    ///<summary>
    ///属性辅助类，返回该表所有字段的属性集
    ///</summary>
    public class CQueryPara_2078: CQueryParaBase
    {
		#region 定义属性

		/// <summary>
		/// Every access builds a new CTableColumn; the name, type and fourth number repeat those in
		/// the constructor's _list entry, so a change must be made in both places.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}

		public static CTableColumn DictName
		{
			get
			{
				return new CTableColumn("DictName","","VarChar",2);
			}
		}

		public static CTableColumn DictCName
		{
			get
			{
				return new CTableColumn("DictCName","","VarChar",3);
			}
		}

		public static CTableColumn TableName
		{
			get
			{
				return new CTableColumn("TableName","","VarChar",4);
			}
		}

		public static CTableColumn CommDict
		{
			get
			{
				return new CTableColumn("CommDict","","Char",5);
			}
		}

		public static CTableColumn ItemMode
		{
			get
			{
				return new CTableColumn("ItemMode","","Char",6);
			}
		}

		public static CTableColumn DictType
		{
			get
			{
				return new CTableColumn("DictType","","Int",7);
			}
		}

		public static CTableColumn KeyField
		{
			get
			{
				return new CTableColumn("KeyField","","VarChar",8);
			}
		}

		public static CTableColumn ValueField
		{
			get
			{
				return new CTableColumn("ValueField","","VarChar",9);
			}
		}

		public static CTableColumn SaveMode
		{
			get
			{
				return new CTableColumn("SaveMode","","Char",10);
			}
		}

		public static CTableColumn EditNum
		{
			get
			{
				return new CTableColumn("EditNum","","Int",11);
			}
		}

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",12);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",13);
			}
		}

		public static CTableColumn IsAutoNumDict
		{
			get
			{
				return new CTableColumn("IsAutoNumDict","","Char",14);
			}
		}

		public static CTableColumn ParentDict
		{
			get
			{
				return new CTableColumn("ParentDict","","VarChar",15);
			}
		}

		/// <summary>
		/// The fourth value is not the position in _arraylist: HaveHide is the sixteenth field
		/// added but carries 17, and later fields skip again, so never derive it from order.
		/// </summary>
		public static CTableColumn HaveHide
		{
			get
			{
				return new CTableColumn("HaveHide","","Char",17);
			}
		}

		public static CTableColumn ImageField
		{
			get
			{
				return new CTableColumn("ImageField","","VarChar",18);
			}
		}

		public static CTableColumn SrvCacheTime
		{
			get
			{
				return new CTableColumn("SrvCacheTime","","DateTime",19);
			}
		}

		public static CTableColumn PropertyTables
		{
			get
			{
				return new CTableColumn("PropertyTables","","VarChar",21);
			}
		}

		public static CTableColumn UseFastCache
		{
			get
			{
				return new CTableColumn("UseFastCache","","Char",22);
			}
		}

		public static CTableColumn NowVersion
		{
			get
			{
				return new CTableColumn("NowVersion","","Int",23);
			}
		}

		public static CTableColumn ParentDictCName
		{
			get
			{
				return new CTableColumn("ParentDictCName","","VarChar",24);
			}
		}

		#endregion

			

        #region 构造函数
        /// <summary>
        /// Private constructor, reached only through Instance. Each field takes three Add calls:
        /// _arraylist records it in order, _column_list maps it to its display label and _list to
        /// its descriptor. Hashtable.Add throws on a duplicate key, so adding a field twice fails
        /// at construction.
        /// </summary>
        private CQueryPara_2078()
        {
			//初始化变量
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			// Both Query methods write v_ChildDict as literal text instead of reading _viewname,
			// so renaming the view means changing all three.
			_viewname = "v_ChildDict";

			//创建属性描述
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			_arraylist.Add("DictName");
			_column_list.Add("DictName","字典名称");
			_list.Add("DictName",new CTableColumn("DictName","","VarChar",2));

			_arraylist.Add("DictCName");
			_column_list.Add("DictCName","字典中文名称");
			_list.Add("DictCName",new CTableColumn("DictCName","","VarChar",3));

			_arraylist.Add("TableName");
			_column_list.Add("TableName","表名称");
			_list.Add("TableName",new CTableColumn("TableName","","VarChar",4));

			_arraylist.Add("CommDict");
			_column_list.Add("CommDict","通用字典");
			_list.Add("CommDict",new CTableColumn("CommDict","","Char",5));

			_arraylist.Add("ItemMode");
			_column_list.Add("ItemMode","字典项类型");
			_list.Add("ItemMode",new CTableColumn("ItemMode","","Char",6));

			_arraylist.Add("DictType");
			_column_list.Add("DictType","字典类型");
			_list.Add("DictType",new CTableColumn("DictType","","Int",7));

			_arraylist.Add("KeyField");
			_column_list.Add("KeyField","Key字段名称");
			_list.Add("KeyField",new CTableColumn("KeyField","","VarChar",8));

			_arraylist.Add("ValueField");
			_column_list.Add("ValueField","Value字段名称");
			_list.Add("ValueField",new CTableColumn("ValueField","","VarChar",9));

			_arraylist.Add("SaveMode");
			_column_list.Add("SaveMode","保存模式");
			_list.Add("SaveMode",new CTableColumn("SaveMode","","Char",10));

			_arraylist.Add("EditNum");
			_column_list.Add("EditNum","编辑次数");
			_list.Add("EditNum",new CTableColumn("EditNum","","Int",11));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",12));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",13));

			_arraylist.Add("IsAutoNumDict");
			_column_list.Add("IsAutoNumDict","是否是自动编码使用的字典");
			_list.Add("IsAutoNumDict",new CTableColumn("IsAutoNumDict","","Char",14));

			_arraylist.Add("ParentDict");
			_column_list.Add("ParentDict","父字典");
			_list.Add("ParentDict",new CTableColumn("ParentDict","","VarChar",15));

			_arraylist.Add("HaveHide");
			_column_list.Add("HaveHide","是否有隐藏的数据");
			_list.Add("HaveHide",new CTableColumn("HaveHide","","Char",17));

			_arraylist.Add("ImageField");
			_column_list.Add("ImageField","图片字段名称");
			_list.Add("ImageField",new CTableColumn("ImageField","","VarChar",18));

			_arraylist.Add("SrvCacheTime");
			_column_list.Add("SrvCacheTime","上次服务器缓存时间");
			_list.Add("SrvCacheTime",new CTableColumn("SrvCacheTime","","DateTime",19));

			_arraylist.Add("PropertyTables");
			_column_list.Add("PropertyTables","自定义表");
			_list.Add("PropertyTables",new CTableColumn("PropertyTables","","VarChar",21));

			_arraylist.Add("UseFastCache");
			_column_list.Add("UseFastCache","是否使用新缓存");
			_list.Add("UseFastCache",new CTableColumn("UseFastCache","","Char",22));

			_arraylist.Add("NowVersion");
			_column_list.Add("NowVersion","当前版本号");
			_list.Add("NowVersion",new CTableColumn("NowVersion","","Int",23));

			_arraylist.Add("ParentDictCName");
			_column_list.Add("ParentDictCName","父字典名称");
			_list.Add("ParentDictCName",new CTableColumn("ParentDictCName","","VarChar",24));
		}
        #endregion

		#region 外部接口
		/// <summary>
		/// Not a singleton; each call constructs a new object with fresh lookups and a
		/// _propertycollection taken from CQueryParaCollection.Instance.
		/// </summary>
		public static CQueryPara_2078 Instance()
		{
			return new CQueryPara_2078();
		}
		#endregion
		#region 实现接口函数
		/// <summary>
		/// Records a condition: the column, its value text and the comparison are wrapped as a
		/// CQueryWherePara.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)//添加索引项
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, but the comparison arrives as an int and is cast to
		/// OperationMark without a range check, so an unnamed number passes through.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)//添加索引项
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column to show under the given display name.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)//添加索引项
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)//添加索引项
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Creates a connection from the current connection string; the using block disposes it
		/// after the inner Query returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}

		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_showcol=new StringBuilder();
			StringBuilder v_wherecol=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// With show keys, builds "select col as label, ..." and the from clause; with none,
			// falls back to selecting every column.
			if(v_showkeys.Length>0)
			{
				v_showcol.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					
					CQueryShowPara v_temp=ParaDescription.GetShowPara(v_showkeys[i]);
					v_showcol.Append(v_temp.ColumName.Name+" as "+v_temp.ShowColumName+",");
				}
				// Removes the comma left after the last column, e.g. "ID as ID,DictName as 字典名称,"
				// ends as "ID as ID,DictName as 字典名称".
				v_showcol.Remove(v_showcol.Length-1,1);
				v_showcol.Append(" from v_ChildDict with (nolock) ");
			}
			
			else
				v_showcol.Append("select * from v_ChildDict with (nolock) ");
			if(v_wherekeys.Length>0)
			{
				v_wherecol.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_temp=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherecol.Append(v_temp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_temp.Operation)+" "+v_temp.ColumValue+" and ");
				}
				// Each condition is followed by " and "; cutting four characters drops "and " but
				// keeps a trailing space, e.g. "Status = 1 and " becomes "Status = 1 " when the
				// operator text is =.
				v_wherecol.Remove(v_wherecol.Length-4,4);
			}
			// OtherWhere is appended after the key conditions with "and", or starts the where
			// clause when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(v_wherecol.Length>0)
				{
					v_wherecol.Append(" and "+OtherWhere);
				}
				else
				{
					v_wherecol.Append(" where "+OtherWhere);
				}
			}
			// Statement order is select list, where text, then v_sort after one space, so v_sort
			// must be a full clause like "order by SortID desc" or empty.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run(v_showcol.ToString()+v_wherecol.ToString()+" "+v_sort,v_connection);
			return v_result;
		}
		/// <summary>
		/// o_allrecord_cnt is assigned before the call because an out parameter must be set on
		/// every path.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Only a direction other than none changes v_sort, e.g. "SortID" with asc becomes
			// "SortID asc"; the caller passes a column expression, not a full order-by clause.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			StringBuilder v_showcol=new StringBuilder();
			StringBuilder v_wherecol=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// Builds just the column list here, with no select or from, or "*" when no show keys
			// exist.
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					
					CQueryShowPara v_temp=ParaDescription.GetShowPara(v_showkeys[i]);
					v_showcol.Append(v_temp.ColumName.Name+" as "+v_temp.ShowColumName+",");
				}
				v_showcol.Remove(v_showcol.Length-1,1);
			}	
			else
				v_showcol.Append("*");
			// Conditions are joined as in the unpaged query but without a leading "where", since
			// Run receives them as a separate argument.
			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_temp=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherecol.Append(v_temp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_temp.Operation)+" "+v_temp.ColumValue+" and ");
				}
				v_wherecol.Remove(v_wherecol.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_wherecol.Length>0)
				{
					v_wherecol.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere alone becomes the condition text when no key conditions were
					// added.
					v_wherecol.Append(OtherWhere);
				}
			}
			// Passes the view name, conditions, columns, sort, page size and page index
			// separately; o_allrecord_cnt goes by ref and stays 0 unless Run changes it.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run("v_ChildDict",v_wherecol.ToString(),v_showcol.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_result;
		}
		#endregion
    }
}
