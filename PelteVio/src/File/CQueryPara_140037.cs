/*
 * Describes the columns of the File_MainInfo source and turns the show columns and conditions
 * collected on an instance into SQL that is run through CSqlServerDataQueryAcess. Callers obtain
 * an object from Instance, register columns and conditions with the Add overloads, then call a
 * Query overload. The unpaged Query writes a complete select statement itself. The paged Query
 * builds only the column list and condition text and hands them, with the table name, to the paged
 * Run. The constructor fills three tables keyed by column name that mirror the static column
 * properties.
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
	public class CQueryPara_140037 : CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, holding the column
		/// name, an empty second argument, the SQL type name and the same number the constructor
		/// registers for that column; these are the values passed to the Add overloads.
		/// </summary>
		public static CTableColumn Kind
		{
			get
			{
				return new CTableColumn("Kind","","Int",1);
			}
		}

		public static CTableColumn ParentId
		{
			get
			{
				return new CTableColumn("ParentId","","Int",3);
			}
		}

		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",4);
			}
		}

		public static CTableColumn FileName
		{
			get
			{
				return new CTableColumn("FileName","","VarChar",4);
			}
		}

		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",5);
			}
		}

		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color","","Int",6);
			}
		}

		public static CTableColumn EditCode
		{
			get
			{
				return new CTableColumn("EditCode","","VarChar",7);
			}
		}

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",8);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",9);
			}
		}

		public static CTableColumn FileDate
		{
			get
			{
				return new CTableColumn("FileDate","","DateTime",11);
			}
		}

		public static CTableColumn FileSize
		{
			get
			{
				return new CTableColumn("FileSize","","Int",12);
			}
		}

		public static CTableColumn EditDate
		{
			get
			{
				return new CTableColumn("EditDate","","DateTime",13);
			}
		}

		public static CTableColumn Summary
		{
			get
			{
				return new CTableColumn("Summary","","VarChar",14);
			}
		}

		public static CTableColumn NewOpCode
		{
			get
			{
				return new CTableColumn("NewOpCode","","VarChar",14);
			}
		}

		private CQueryPara_140037()
		{
			_propertycollection=CQueryParaCollection.Instance();
			// Each instance gets its own tables: _arraylist keeps names in insertion order,
			// _column_list maps a name to its caption, _list maps it to its column. Hashtable.Add
			// throws ArgumentException on a repeated key, so each name can be registered once.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The Query methods below write File_MainInfo into their SQL directly instead of
			// reading this field.
			_viewname="File_MainInfo";
			//目录类型
			_arraylist.Add("Kind");
			_column_list.Add("Kind","目录类型");
			_list.Add("Kind",new CTableColumn("Kind","","Int",1));

			//父类ID
			_arraylist.Add("ParentId");
			_column_list.Add("ParentId","父类ID");
			_list.Add("ParentId",new CTableColumn("ParentId","","Int",3));

			//目录ID
			_arraylist.Add("ID");
			_column_list.Add("ID","目录ID");
			_list.Add("ID",new CTableColumn("ID","","Int",4));

			//目录名称
			_arraylist.Add("FileName");
			_column_list.Add("FileName","目录名称");
			_list.Add("FileName",new CTableColumn("FileName","","VarChar",4));

			//客户ID
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",5));

			//颜色
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color","","Int",6));

			//修改用户
			_arraylist.Add("EditCode");
			_column_list.Add("EditCode","修改用户");
			_list.Add("EditCode",new CTableColumn("EditCode","","VarChar",7));

			//用户
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","用户");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",8));

			//删除状态
			_arraylist.Add("Status");
			_column_list.Add("Status","删除状态");
			_list.Add("Status",new CTableColumn("Status","","Char",9));

			//时间
			_arraylist.Add("FileDate");
			_column_list.Add("FileDate","时间");
			_list.Add("FileDate",new CTableColumn("FileDate","","DateTime",11));

			//文件大小
			_arraylist.Add("FileSize");
			_column_list.Add("FileSize","文件大小");
			_list.Add("FileSize",new CTableColumn("FileSize","","Int",12));

			//编辑时间
			_arraylist.Add("EditDate");
			_column_list.Add("EditDate","编辑时间");
			_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",13));

			//备注
			_arraylist.Add("Summary");
			_column_list.Add("Summary","备注");
			_list.Add("Summary",new CTableColumn("Summary","","VarChar",14));

			//创建人
			_arraylist.Add("NewOpCode");
			_column_list.Add("NewOpCode","创建人");
			_list.Add("NewOpCode",new CTableColumn("NewOpCode","","VarChar",14));

		}
		public static CQueryPara_140037 Instance()
		{
			// The constructor is private, so this is the only way to get an instance, and each
			// call returns a new one.
			return new CQueryPara_140037();
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// The condition is stored as given and only becomes SQL text when a Query method runs.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue ,v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// C# does no range check on this cast, so an integer outside OperationMark's defined
			// values is passed on unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue ,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// The second argument becomes the alias written after "as" in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override System.Data.DataTable Query(string v_sort)
		{
			System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection();
			// The connection is created with the current environment's connection string and is
			// not opened here.
			v_connection.ConnectionString=CEnvironment.Instance().CurrentConnectionStr;
			return Query(v_sort ,v_connection);
		}
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder  v_showsql=new StringBuilder ();
			StringBuilder  v_wheresql=new StringBuilder ();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// Each show column becomes "Name as Alias," and the last comma is removed, e.g.
			// "select FileName as Name,FileSize as Size from File_MainInfo with (nolock) "; with
			// no show columns all columns are selected.
			if(v_showkeys.Length>0)
			{
				v_showsql.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara cshowpara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_showsql.Append(cshowpara.ColumName.Name+" as "+cshowpara.ShowColumName+",");
				}
				v_showsql.Remove(v_showsql.Length-1,1);
				v_showsql.Append(" from File_MainInfo with (nolock) ");
			}
			else
			{
				v_showsql.Append("select * from File_MainInfo with (nolock) ");
			}
			if(v_wherekeys.Length>0)
			{
				v_wheresql.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara  cwherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
					// A null value is treated as empty and single quotes are doubled, so the value
					// it's is written as 'it''s'; each condition ends with " and ".
					v_wheresql.Append(cwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cwherepara.Operation)+"'"+(cwherepara.ColumValue ?? "").Replace("'","''")+"' and ");
				}
				// Dropping four characters removes "and " but keeps its leading space: "ID ='5'
				// and " becomes "ID ='5' " when the operator text is "=".
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// OtherWhere is appended as raw SQL after the generated conditions, or opens the where
			// clause itself; Trim is called on it, so it must not be null.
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
			// v_sort is appended verbatim after a space, so any ordering keywords have to come
			// from the caller.
			DataTable dataTable=CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString()+v_wheresql.ToString()+" "+v_sort ,v_connection);
			return dataTable;

		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns, so it starts at zero.
			o_allrecord_cnt=0;
			System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection();
			v_connection.ConnectionString=CEnvironment.Instance().CurrentConnectionStr;
			return Query(v_pagesize ,v_pageindex ,v_sort ,v_orderdirection ,out o_allrecord_cnt ,v_connection);
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction is appended to v_sort: "FileDate" with desc becomes "FileDate desc",
			// while OrderDirection.none leaves it unchanged.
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
			// Only the bare column list is built here, or "*" when no show columns are registered,
			// because the table name goes to Run as a separate argument.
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
					// With no generated conditions, OtherWhere is passed on without a where
					// keyword, since the paged condition text never includes one.
					v_wheresql.Append(this.OtherWhere);
				}
			}
			// o_allrecord_cnt is passed by ref, so Run can replace the zero assigned above.
			DataTable dataTable=CSqlServerDataQueryAcess.Instance().Run("File_MainInfo" ,v_wheresql.ToString() ,v_showsql.ToString() ,v_sort ,v_pagesize ,v_pageindex ,v_connection ,ref o_allrecord_cnt);

			return dataTable;

		}
	}
}
