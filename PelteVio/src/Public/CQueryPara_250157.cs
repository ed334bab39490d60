/*
 * Describes the view Property_Tables_Dict as fifteen typed columns and turns the show and where
 * entries a caller registers into SQL text run against it. A caller takes a new object from
 * Instance, adds output columns and conditions through the Add overloads, then calls one Query
 * overload. The unpaged pair writes a complete select statement. The paged pair passes the column
 * list, condition text and sort to a paged runner, which also reports the total row count. The
 * overloads without a connection create their own SqlConnection from the current environment's
 * connection string and dispose it once the inner call has returned.
 */
namespace PelteVio.Public
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using EvlaRa.DataLib  ;
	using EvlaRa.WebAppPlat;
	using DataComponent.SqlServer ;
		

	#region    CQueryPara 
	public class CQueryPara_250157:CQueryParaBase
	{

		/// <summary>
		/// Each access builds a new CTableColumn holding the column name, an empty second argument,
		/// the SQL type name and an ordinal; ordinals run from 1 to 15 in the same order the
		/// constructor registers them.
		/// </summary>
		public static CTableColumn ID{ get { return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn ModuleID{ get { return new CTableColumn("ModuleID","","Int",2);}}
		public static CTableColumn DictName{ get { return new CTableColumn("DictName","","VarChar",3);}}
		public static CTableColumn DictCName{ get { return new CTableColumn("DictCName","","VarChar",4);}}
		public static CTableColumn TableName{ get { return new CTableColumn("TableName","","VarChar",5);}}
		public static CTableColumn TableDesc{ get { return new CTableColumn("TableDesc","","VarChar",6);}}
		public static CTableColumn KeyField{ get { return new CTableColumn("KeyField","","VarChar",7);}}
		public static CTableColumn ValueField{ get { return new CTableColumn("ValueField","","VarChar",8);}}
		public static CTableColumn DictType{ get { return new CTableColumn("DictType","","Int",9);}}
		public static CTableColumn CommDict{ get { return new CTableColumn("CommDict","","Char",10);}}
		public static CTableColumn ItemMode{ get { return new CTableColumn("ItemMode","","Char",11);}}
		public static CTableColumn SaveMode{ get { return new CTableColumn("SaveMode","","Char",12);}}
		public static CTableColumn EditNum{ get { return new CTableColumn("EditNum","","Int",13);}}
		public static CTableColumn SortID{ get { return new CTableColumn("SortID","","Int",14);}}
		public static CTableColumn Status{ get { return new CTableColumn("Status","","Char",15);}}
								

		/// <summary>
		/// Fills three structures per column: _arraylist keeps the declaration order, _column_list
		/// maps the name to its label text, and _list maps the name to a CTableColumn equal to the
		/// static property. Hashtable.Add throws on a duplicate key, so each name can be registered
		/// only once.
		/// </summary>
		private CQueryPara_250157()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The same table name is written literally into the Query strings below, so a rename
			// has to change those strings as well as this field.
			_viewname="Property_Tables_Dict";
						_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
						_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));
						_arraylist.Add("DictName");
			_column_list.Add("DictName","字典名称");
			_list.Add("DictName",new CTableColumn("DictName","","VarChar",3));
						_arraylist.Add("DictCName");
			_column_list.Add("DictCName","字典中文名");
			_list.Add("DictCName",new CTableColumn("DictCName","","VarChar",4));
						_arraylist.Add("TableName");
			_column_list.Add("TableName","自定义表名称");
			_list.Add("TableName",new CTableColumn("TableName","","VarChar",5));
						_arraylist.Add("TableDesc");
			_column_list.Add("TableDesc","自定义表描述");
			_list.Add("TableDesc",new CTableColumn("TableDesc","","VarChar",6));
						_arraylist.Add("KeyField");
			_column_list.Add("KeyField","Key字段名称");
			_list.Add("KeyField",new CTableColumn("KeyField","","VarChar",7));
						_arraylist.Add("ValueField");
			_column_list.Add("ValueField","Value字段名称");
			_list.Add("ValueField",new CTableColumn("ValueField","","VarChar",8));
						_arraylist.Add("DictType");
			_column_list.Add("DictType","字典类型");
			_list.Add("DictType",new CTableColumn("DictType","","Int",9));
						_arraylist.Add("CommDict");
			_column_list.Add("CommDict","通用字典");
			_list.Add("CommDict",new CTableColumn("CommDict","","Char",10));
						_arraylist.Add("ItemMode");
			_column_list.Add("ItemMode","字典项类型");
			_list.Add("ItemMode",new CTableColumn("ItemMode","","Char",11));
						_arraylist.Add("SaveMode");
			_column_list.Add("SaveMode","保存模式");
			_list.Add("SaveMode",new CTableColumn("SaveMode","","Char",12));
						_arraylist.Add("EditNum");
			_column_list.Add("EditNum","版本号");
			_list.Add("EditNum",new CTableColumn("EditNum","","Int",13));
						_arraylist.Add("SortID");
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",14));
						_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",15));
			
		}

		/// <summary>
		/// The constructor is private, so this is the only way to get an object, and each call
		/// returns a separate one with its own collections.
		/// </summary>
		public static CQueryPara_250157 Instance()
		{
			return new CQueryPara_250157();
		}
		
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Registers a condition (column, value, operation) rather than an output column.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The cast is not range-checked, so an int outside OperationMark's defined members is
			// passed on unchanged to ConvertOperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string  v_showcolumname)
		{
            // Registers an output column under the given alias; the alias is later written after "
            // as ".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
            // Output column without an explicit alias; what ShowColumName holds in that case is
            // decided by CQueryShowPara.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
				
		public override DataTable Query(string v_sort)
		{
            // The connection lives only for this call; the using block disposes it after the inner
            // Query has produced the DataTable.
            using (SqlConnection curConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, curConnection);
            }
		}
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			System.Text.StringBuilder sqlstring = new System.Text.StringBuilder();
			System.Text.StringBuilder wherestring = new System.Text.StringBuilder();			
			string[] strshows = ParaDescription.ShowKeys;
            string[] strwheres = ParaDescription.WhereKeys;
						
			// With show entries ID aliased Num and DictName aliased Name, the loop writes "select
			// ID as Num,DictName as Name," and the Remove drops the final comma before the from
			// clause.
			if (strshows.Length >0)
			{
				sqlstring.Append("select ");
				for (int i=0;i<strshows.Length;i++)
				{
                    CQueryShowPara showpara = ParaDescription.GetShowPara(strshows[i]);
					sqlstring.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				sqlstring.Remove(sqlstring.Length-1,1);
				sqlstring.Append(" from Property_Tables_Dict with (nolock) ");
			}
			else
			{
				sqlstring.Append("select * from Property_Tables_Dict with (nolock) ");
			}

			if (strwheres.Length>0)
			{
				wherestring.Append(" where ");
				for (int i=0;i<strwheres.Length;i++)
				{
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(strwheres[i]);
					// ColumValue is inserted exactly as given, so a string value must already
					// carry its own quotes.
					wherestring.Append(wherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue+" and ");
				}
				// Removing 4 characters strips the trailing "and " but leaves a space, e.g. "
				// where ID op 5 and Status op 1 " for two conditions, where op is the converted
				// operation mark.
				wherestring.Remove(wherestring.Length-4,4);
			}
			// OtherWhere is joined with " and " after existing conditions, or opens the where
			// clause itself when there are none.
			if(OtherWhere.Trim()!="")
			{
				if (wherestring.Length>0)
				{
					wherestring.Append(" and "+OtherWhere);
				}
				else
				{
					wherestring.Append(" where "+OtherWhere);
				}
			}
			// v_sort follows a single space verbatim, so it must be a complete trailing clause,
			// such as an order by, or empty.
			DataTable  dt = CSqlServerDataQueryAcess.Instance().Run(sqlstring.ToString() + wherestring.ToString() + " " + v_sort, v_connection);
			return dt;
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
            using (SqlConnection curConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, curConnection);
            }
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{			
			// An out parameter has to be definitely assigned before it can be passed by ref to the
			// runner below.
			o_allrecord_cnt=0;
			// The direction word is appended to v_sort, so v_sort should hold only the sort
			// column(s); with none it is used as given.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			System.Text.StringBuilder sqlstring = new System.Text.StringBuilder();
			System.Text.StringBuilder wherestring = new System.Text.StringBuilder();			
			string[] strshows = ParaDescription.ShowKeys;
            string[] strwheres = ParaDescription.WhereKeys;
						
			// Only the column list is built here, with no select or from, because the runner takes
			// the table name separately; "*" stands in when nothing is shown.
			if (strshows.Length >0)
			{
				for (int i=0;i<strshows.Length;i++)
				{
                    CQueryShowPara showpara = ParaDescription.GetShowPara(strshows[i]);
					sqlstring.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				sqlstring.Remove(sqlstring.Length-1,1);
			}
			else
			{
				sqlstring.Append("*");
			}

			// Unlike the unpaged overload, the condition text carries no where keyword; the runner
			// receives it bare.
			if (strwheres.Length>0)
			{
				for (int i=0;i<strwheres.Length;i++)
				{
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(strwheres[i]);
					wherestring.Append(wherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue+" and ");
				}
				wherestring.Remove(wherestring.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if (wherestring.Length>0)
				{
					wherestring.Append(" and "+OtherWhere);
				}
				else
				{
					// With no other conditions, OtherWhere becomes the whole condition text, again
					// without " where ".
					wherestring.Append(OtherWhere);
				}
			}
			// The runner receives the table name, condition text, column list, sort, page size and
			// page index, and writes the total matching row count into o_allrecord_cnt.
			DataTable  dt = CSqlServerDataQueryAcess.Instance().Run("Property_Tables_Dict",wherestring.ToString(),sqlstring.ToString() ,v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
	#endregion
}
