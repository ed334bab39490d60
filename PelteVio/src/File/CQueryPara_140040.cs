/*
 * Describes the columns of the File_Extend source and builds SQL from the show columns and
 * conditions added to an instance. An instance from Instance collects parameters through the Add
 * overloads, and a Query overload then assembles them. The result is either a full select
 * statement or, for paged queries, a column list and condition text passed with the table name to
 * the paged Run. The constructor registers the same seven columns that the static properties
 * expose, in the same order.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.File
{
	public class CQueryPara_140040 : CQueryParaBase
	{
		/// <summary>
		/// Every read returns a new CTableColumn, built the same way as the matching entry the
		/// constructor registers.
		/// </summary>
		public static CTableColumn FileExtendId
		{
			get
			{
				return new CTableColumn("FileExtendId","","Int",1);
			}
		}

		public static CTableColumn ExtName
		{
			get
			{
				return new CTableColumn("ExtName","","VarChar",2);
			}
		}

		public static CTableColumn ExtDesc
		{
			get
			{
				return new CTableColumn("ExtDesc","","VarChar",3);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",4);
			}
		}

		public static CTableColumn HexCode
		{
			get
			{
				return new CTableColumn("HexCode","","VarChar",5);
			}
		}

		public static CTableColumn SaveVersion
		{
			get
			{
				return new CTableColumn("SaveVersion","","Char",6);
			}
		}

		public static CTableColumn VersionCount
		{
			get
			{
				return new CTableColumn("VersionCount","","Int",7);
			}
		}

		private CQueryPara_140040()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The Query methods below use the literal name File_Extend rather than this field.
			_viewname="File_Extend";
			//id值
			_arraylist.Add("FileExtendId");
			_column_list.Add("FileExtendId","id值");
			_list.Add("FileExtendId",new CTableColumn("FileExtendId","","Int",1));

			//后缀名称
			_arraylist.Add("ExtName");
			_column_list.Add("ExtName","后缀名称");
			_list.Add("ExtName",new CTableColumn("ExtName","","VarChar",2));

			//后缀说明
			_arraylist.Add("ExtDesc");
			_column_list.Add("ExtDesc","后缀说明");
			_list.Add("ExtDesc",new CTableColumn("ExtDesc","","VarChar",3));

			// Status is registered with an empty caption, unlike the other columns here.
			_arraylist.Add("Status");
			_column_list.Add("Status","");
			_list.Add("Status",new CTableColumn("Status","","Char",4));

			//16进制码
			_arraylist.Add("HexCode");
			_column_list.Add("HexCode","16进制码");
			_list.Add("HexCode",new CTableColumn("HexCode","","VarChar",5));

			//是否保存历史版本
			_arraylist.Add("SaveVersion");
			_column_list.Add("SaveVersion","是否保存历史版本");
			_list.Add("SaveVersion",new CTableColumn("SaveVersion","","Char",6));

			//保留版本个数
			_arraylist.Add("VersionCount");
			_column_list.Add("VersionCount","保留版本个数");
			_list.Add("VersionCount",new CTableColumn("VersionCount","","Int",7));

		}
		public static CQueryPara_140040 Instance()
		{
			// The constructor is private, so each call to Instance is the only route to an object
			// and yields a separate one with its own tables.
			return new CQueryPara_140040();
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue ,v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The integer is cast to OperationMark without validation, so values outside the enum
			// pass through unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue ,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override System.Data.DataTable Query(string v_sort)
		{
			System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection();
			// This overload supplies a connection built from the current environment's connection
			// string and does not open it.
			v_connection.ConnectionString=CEnvironment.Instance().CurrentConnectionStr;
			return Query(v_sort ,v_connection);
		}
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder  v_showsql=new StringBuilder ();
			StringBuilder  v_wheresql=new StringBuilder ();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// When show columns exist, the trailing comma after the last "Name as Alias" pair is
			// removed before the from clause; otherwise the query selects all columns.
			if(v_showkeys.Length>0)
			{
				v_showsql.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara cshowpara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_showsql.Append(cshowpara.ColumName.Name+" as "+cshowpara.ShowColumName+",");
				}
				v_showsql.Remove(v_showsql.Length-1,1);
				v_showsql.Append(" from File_Extend with (nolock) ");
			}
			else
			{
				v_showsql.Append("select * from File_Extend with (nolock) ");
			}
			if(v_wherekeys.Length>0)
			{
				v_wheresql.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara  cwherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
					// Null values become empty strings and embedded single quotes are doubled
					// before each value is wrapped in quotes and followed by " and ".
					v_wheresql.Append(cwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cwherepara.Operation)+"'"+(cwherepara.ColumValue ?? "").Replace("'","''")+"' and ");
				}
				// Removing the last four characters strips "and " and leaves one trailing space
				// before any further text.
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// Calling Trim means OtherWhere must be non-null; its text joins the generated
			// conditions with " and " or starts the where clause when there are none.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_wheresql.Append(" where " + this.OtherWhere);
				}
			}
			// The sort text is added after a space exactly as passed, so the caller supplies any
			// keywords it needs.
			DataTable dataTable=CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString()+v_wheresql.ToString()+" "+v_sort ,v_connection);
			return dataTable;

		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection();
			v_connection.ConnectionString=CEnvironment.Instance().CurrentConnectionStr;
			return Query(v_pagesize ,v_pageindex ,v_sort ,v_orderdirection ,out o_allrecord_cnt ,v_connection);
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Set first because the out parameter must be assigned on every path.
			o_allrecord_cnt=0;
			// asc or desc is added to v_sort here, so v_sort should hold only the column; none
			// adds nothing.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder  v_showsql=new StringBuilder ();
			StringBuilder  v_wheresql=new StringBuilder ();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// The paged overload builds only the select list, "*" if empty, because the table name
			// is given to Run separately.
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara cshowpara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_showsql.Append(cshowpara.ColumName.Name+" as "+cshowpara.ShowColumName+",");
				}
				v_showsql.Remove(v_showsql.Length-1,1);
			}
			else
			{
				v_showsql.Append("*");
			}

			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara  cwherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wheresql.Append(cwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cwherepara.Operation)+"'"+(cwherepara.ColumValue ?? "").Replace("'","''")+"' and ");
				}
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and " + this.OtherWhere);
				}
				else
				{
					// In the paged form, the condition text carries no where keyword, so
					// OtherWhere is passed on bare when it is the only condition.
					v_wheresql.Append(this.OtherWhere);
				}
			}
			// The count is passed by ref and starts at zero, so Run can overwrite it.
			DataTable dataTable=CSqlServerDataQueryAcess.Instance().Run("File_Extend" ,v_wheresql.ToString() ,v_showsql.ToString() ,v_sort ,v_pagesize ,v_pageindex ,v_connection ,ref o_allrecord_cnt);

			return dataTable;

		}
	}
}
