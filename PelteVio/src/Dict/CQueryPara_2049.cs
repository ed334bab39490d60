/*
 * Describes the thirteen columns of v_CustomDictList and builds SQL Server queries over it from
 * the show columns and where conditions registered on an instance. Instance returns a new object,
 * the Add overloads queue entries into _propertycollection, and the Query overloads turn the show
 * and where keys exposed by ParaDescription into SQL text. The two non-paged overloads produce one
 * full statement that is passed to Run with a connection. The two paged overloads instead pass the
 * view name, column list, where text and sort separately, together with page size and index, and
 * receive a record count back through a ref argument. Overloads without a connection create one
 * from the environment's current connection string.
 */
using System;
using EvlaRa.DataLib;
namespace PelteVio.Dict
{
	public class CQueryPara_2049:CQueryParaBase
	{
		/// <summary>
		/// Every read of a static column property returns a new CTableColumn. The trailing number
		/// is the column's position, numbered from 1 to 13 in declaration order.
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

		private CQueryPara_2049()
		{
			// Every later Add call lands in _propertycollection, which the Query methods read back
			// through ParaDescription.
			_propertycollection = CQueryParaCollection.Instance();
			// The constructor fills three parallel collections by column name: _arraylist keeps
			// the order, _column_list stores the caption, and _list stores the descriptor. A
			// repeated name would make Hashtable.Add throw.
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// _viewname matches the view name that the Query methods write literally, so changing
			// one without the other splits them.
			this._viewname = "v_CustomDictList";
			this._arraylist.Add("ID");
			// For ID and SortID, the caption is simply the column name itself.
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			this._arraylist.Add("DictName");
			this._column_list.Add("DictName","字典名称");
			this._list.Add("DictName",new EvlaRa.DataLib.CTableColumn("DictName","","VarChar",2));
			this._arraylist.Add("DictCName");
			this._column_list.Add("DictCName","字典中文名称");
			this._list.Add("DictCName",new EvlaRa.DataLib.CTableColumn("DictCName","","VarChar",3));
			this._arraylist.Add("TableName");
			this._column_list.Add("TableName","表名称");
			this._list.Add("TableName",new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",4));
			this._arraylist.Add("CommDict");
			this._column_list.Add("CommDict","通用字典");
			this._list.Add("CommDict",new EvlaRa.DataLib.CTableColumn("CommDict","","Char",5));
			this._arraylist.Add("ItemMode");
			this._column_list.Add("ItemMode","字典项类型");
			this._list.Add("ItemMode",new EvlaRa.DataLib.CTableColumn("ItemMode","","Char",6));
			this._arraylist.Add("DictType");
			this._column_list.Add("DictType","字典类型");
			this._list.Add("DictType",new EvlaRa.DataLib.CTableColumn("DictType","","Int",7));
			this._arraylist.Add("KeyField");
			this._column_list.Add("KeyField","Key字段名称");
			this._list.Add("KeyField",new EvlaRa.DataLib.CTableColumn("KeyField","","VarChar",8));
			this._arraylist.Add("ValueField");
			this._column_list.Add("ValueField","Value字段名称");
			this._list.Add("ValueField",new EvlaRa.DataLib.CTableColumn("ValueField","","VarChar",9));
			this._arraylist.Add("SaveMode");
			this._column_list.Add("SaveMode","保存模式");
			this._list.Add("SaveMode",new EvlaRa.DataLib.CTableColumn("SaveMode","","Char",10));
			this._arraylist.Add("EditNum");
			this._column_list.Add("EditNum","编辑次数");
			this._list.Add("EditNum",new EvlaRa.DataLib.CTableColumn("EditNum","","Int",11));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","SortID");
			this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",12));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",13));

		}

		/// <summary>
		/// The private constructor leaves this as the only way to create an instance, and each call
		/// builds a new one.
		/// </summary>
		public static CQueryPara_2049 Instance()
		{
			return new CQueryPara_2049();
		}
		/// <summary>
		/// The where overloads store the value string as given. It is later concatenated into the
		/// SQL, so text values must carry their own quotes.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast directly to OperationMark without a range check.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// The show overloads add a select-list entry, aliased by v_showcolumname when that
		/// argument is supplied.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override System.Data.DataTable Query(string v_sort)
		{
			// The connection created here is disposed by the using block as soon as the delegated
			// call finishes, whether it succeeds or throws.
			using(System.Data.SqlClient.SqlConnection yconn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,yconn);
			}
		}
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder yshow = new System.Text.StringBuilder();
			System.Text.StringBuilder ywhere = new System.Text.StringBuilder();
			string[] key_show = ParaDescription.ShowKeys;
			string[] key_where = ParaDescription.WhereKeys;
			// Each show entry becomes "Name as Alias," and the last comma is removed. With entries
			// DictName and TableName aliased A and B, the result is "select DictName as
			// A,TableName as B from v_CustomDictList with (nolock) ".
			if(key_show.Length>0)
			{
				yshow.Append("select ");
				for (int i =0;i<key_show.Length;i++)
				{
					CQueryShowPara ydd =	ParaDescription.GetShowPara( key_show[i]);
					yshow.Append(ydd.ColumName.Name+" as "+ydd.ShowColumName+",");
				}
				yshow.Remove( yshow.Length-1,1);
				yshow.Append(" from v_CustomDictList with (nolock) ");
			}
			else
			{
				// If nothing was registered for display, the query selects every column.
				yshow.Append("select * from v_CustomDictList with (nolock) ");
			}
			if(key_where.Length>0)
			{
				ywhere.Append(" where ");
				for(int i=0;i<key_where.Length;i++)
				{
					CQueryWherePara ydd = ParaDescription.GetWherePara(key_where[i]);
					ywhere.Append(ydd.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(ydd.Operation)+" "+ydd.ColumValue +" and ");
				}
				// The loop leaves a trailing "and " (four characters) after the last condition,
				// and this removal leaves only the space before it.
				ywhere.Remove( ywhere.Length-4,4);
			}
			// If OtherWhere is not blank, it is joined with " and " after the built conditions, or
			// it becomes the whole clause after " where ".
			if(this.OtherWhere.Trim()!="")
			{
				if(ywhere.Length>0)
				{
					ywhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					ywhere.Append(" where "+this.OtherWhere);
				}
			}
      // The sort text follows a single space verbatim, so callers pass a complete clause such as
      // "order by SortID", or an empty string.
      System.Data.DataTable ydatatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(yshow.ToString()+ywhere.ToString()+" "+v_sort, v_connection);
			return ydatatable;
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter is set here only to satisfy the compiler before the delegated
			// call.
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection yconn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,yconn);
			}
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Direction none leaves v_sort untouched, desc appends " desc", and every other value
			// appends " asc". For example, "DictName" with asc becomes "DictName asc".
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}

			System.Text.StringBuilder yshow = new System.Text.StringBuilder();
			System.Text.StringBuilder ywhere = new System.Text.StringBuilder();
			string[] key_show = ParaDescription.ShowKeys;
			string[] key_where = ParaDescription.WhereKeys;
			// Only the bare column list is built here, "*" when empty, because Run takes the view
			// name separately.
			if(key_show.Length>0)
			{

				for (int i =0;i<key_show.Length;i++)
				{
					CQueryShowPara ydd =	ParaDescription.GetShowPara( key_show[i]);
					yshow.Append(ydd.ColumName.Name+" as "+ydd.ShowColumName+",");
				}
				yshow.Remove( yshow.Length-1,1);
			}
			else
			{
				yshow.Append("*");
			}
			if(key_where.Length>0)
			{

				// The conditions are joined the same way as in the non-paged overload but without
				// the " where " keyword. OtherWhere is appended bare when no conditions were
				// registered.
				for(int i=0;i<key_where.Length;i++)
				{
					CQueryWherePara ydd = ParaDescription.GetWherePara(key_where[i]);
					ywhere.Append(ydd.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(ydd.Operation)+" "+ydd.ColumValue +" and ");
				}
				ywhere.Remove( ywhere.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(ywhere.Length>0)
				{
					ywhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					ywhere.Append(this.OtherWhere);
				}
			}
      // Run receives o_allrecord_cnt by ref and may overwrite the 0 set at the start.
      System.Data.DataTable ydatatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_CustomDictList",ywhere.ToString(),yshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return ydatatable;
		}
	}
}
