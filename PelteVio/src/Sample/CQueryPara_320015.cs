/*
 * Describes the V_Public_FileInfo view for a query builder and runs SELECTs against it. Sixteen
 * static properties hand out column descriptors, and the private constructor registers the same
 * sixteen columns in three collections keyed by column name. Callers take an object from Instance,
 * queue filter and display columns through the Add overloads, and then call a Query overload.
 * Query reads the queued show and where keys back through ParaDescription and adds OtherWhere. It
 * then either runs a finished SELECT string or passes the separate parts to a paged Run that also
 * reports a record count.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Sample
{
	public class CQueryPara_320015 : CQueryParaBase
	{
		#region 

		/// <summary>
		/// ID值
		/// </summary>
		public static CTableColumn ID
		{
			// Each get builds a new CTableColumn on every access. The last argument runs from 1 to
			// 16 in declaration order and matches the value the constructor registers for the same
			// name.
			get{return new CTableColumn("ID","","Int",1);}
		}

		/// <summary>
		/// 文件类型
		/// </summary>
		public static CTableColumn FileType
		{
			get{return new CTableColumn("FileType","","Int",2);}
		}

		/// <summary>
		/// 模块ID
		/// </summary>
		public static CTableColumn ModuleId
		{
			get{return new CTableColumn("ModuleId","","Int",3);}
		}

		/// <summary>
		/// 类型
		/// </summary>
		public static CTableColumn CatalogID
		{
			get{return new CTableColumn("CatalogID","","Int",4);}
		}

		/// <summary>
		/// 单据ID
		/// </summary>
		public static CTableColumn BillId
		{
			get{return new CTableColumn("BillId","","Int",5);}
		}

		/// <summary>
		/// 文件名
		/// </summary>
		public static CTableColumn FileName
		{
			get{return new CTableColumn("FileName","","VarChar",6);}
		}

		/// <summary>
		/// 文件大小
		/// </summary>
		public static CTableColumn FileSize
		{
			get{return new CTableColumn("FileSize","","Int",7);}
		}

		/// <summary>
		/// 后缀
		/// </summary>
		public static CTableColumn FileSuffix
		{
			get{return new CTableColumn("FileSuffix","","VarChar",8);}
		}

		/// <summary>
		/// 建档日期
		/// </summary>
		public static CTableColumn FileDate
		{
			get{return new CTableColumn("FileDate","","DateTime",9);}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		public static CTableColumn EditDate
		{
			get{return new CTableColumn("EditDate","","DateTime",10);}
		}

		/// <summary>
		/// 说明
		/// </summary>
		public static CTableColumn Summary
		{
			get{return new CTableColumn("Summary","","VarChar",11);}
		}

		/// <summary>
		/// FileGuid
		/// </summary>
		public static CTableColumn FileGuid
		{
			get{return new CTableColumn("FileGuid","","Char",12);}
		}

		/// <summary>
		/// 缺省文件
		/// </summary>
		public static CTableColumn IsDefault
		{
			get{return new CTableColumn("IsDefault","","Char",13);}
		}

		/// <summary>
		/// RecGUID
		/// </summary>
		public static CTableColumn RecGUID
		{
			get{return new CTableColumn("RecGUID","","Char",14);}
		}

		/// <summary>
		/// 图片类型
		/// </summary>
		public static CTableColumn ImageType
		{
			get{return new CTableColumn("ImageType","","Int",15);}
		}

		/// <summary>
		/// 目录名称
		/// </summary>
		public static CTableColumn FilterName
		{
			get{return new CTableColumn("FilterName","","VarChar",16);}
		}

		#endregion

		/// <summary>
		/// The constructor is private, so objects come only from Instance.
		/// </summary>
		private CQueryPara_320015()
		{
			// All four Add overloads write their where and show entries into this collection and
			// nowhere else.
			_propertycollection=CQueryParaCollection.Instance();

			// _list maps a column name to its descriptor, _column_list maps it to its display
			// caption, and _arraylist keeps the names in registration order.
			_list=new Hashtable();

			_column_list=new Hashtable();

			_arraylist=new ArrayList();
			
			
			// Both Query builders write the view name as a literal instead of reading _viewname,
			// so renaming the view means changing it here and in both of them.
			_viewname= "V_Public_FileInfo";

		// Hashtable.Add throws ArgumentException on a duplicate key, so each column name must be
		// registered only once.
		_arraylist.Add( "ID" );
		_column_list.Add( "ID" , "ID值" );
		_list.Add( "ID" , new CTableColumn("ID","","Int",1));

		_arraylist.Add( "FileType" );
		_column_list.Add( "FileType" , "文件类型" );
		_list.Add( "FileType" , new CTableColumn("FileType","","Int",2));

		_arraylist.Add( "ModuleId" );
		_column_list.Add( "ModuleId" , "模块ID" );
		_list.Add( "ModuleId" , new CTableColumn("ModuleId","","Int",3));

		_arraylist.Add( "CatalogID" );
		_column_list.Add( "CatalogID" , "类型" );
		_list.Add( "CatalogID" , new CTableColumn("CatalogID","","Int",4));

		_arraylist.Add( "BillId" );
		_column_list.Add( "BillId" , "单据ID" );
		_list.Add( "BillId" , new CTableColumn("BillId","","Int",5));

		_arraylist.Add( "FileName" );
		_column_list.Add( "FileName" , "文件名" );
		_list.Add( "FileName" , new CTableColumn("FileName","","VarChar",6));

		_arraylist.Add( "FileSize" );
		_column_list.Add( "FileSize" , "文件大小" );
		_list.Add( "FileSize" , new CTableColumn("FileSize","","Int",7));

		_arraylist.Add( "FileSuffix" );
		_column_list.Add( "FileSuffix" , "后缀" );
		_list.Add( "FileSuffix" , new CTableColumn("FileSuffix","","VarChar",8));

		_arraylist.Add( "FileDate" );
		_column_list.Add( "FileDate" , "建档日期" );
		_list.Add( "FileDate" , new CTableColumn("FileDate","","DateTime",9));

		_arraylist.Add( "EditDate" );
		_column_list.Add( "EditDate" , "修改日期" );
		_list.Add( "EditDate" , new CTableColumn("EditDate","","DateTime",10));

		_arraylist.Add( "Summary" );
		_column_list.Add( "Summary" , "说明" );
		_list.Add( "Summary" , new CTableColumn("Summary","","VarChar",11));

		_arraylist.Add( "FileGuid" );
		_column_list.Add( "FileGuid" , "FileGuid" );
		_list.Add( "FileGuid" , new CTableColumn("FileGuid","","Char",12));

		_arraylist.Add( "IsDefault" );
		_column_list.Add( "IsDefault" , "缺省文件" );
		_list.Add( "IsDefault" , new CTableColumn("IsDefault","","Char",13));

		_arraylist.Add( "RecGUID" );
		_column_list.Add( "RecGUID" , "RecGUID" );
		_list.Add( "RecGUID" , new CTableColumn("RecGUID","","Char",14));

		_arraylist.Add( "ImageType" );
		_column_list.Add( "ImageType" , "图片类型" );
		_list.Add( "ImageType" , new CTableColumn("ImageType","","Int",15));

		_arraylist.Add( "FilterName" );
		_column_list.Add( "FilterName" , "目录名称" );
		_list.Add( "FilterName" , new CTableColumn("FilterName","","VarChar",16));

		}
	
		/// <summary>
		/// Every call returns a fresh object with its own lookup tables.
		/// </summary>
		public static CQueryPara_320015 Instance()
		{
			return new CQueryPara_320015();
		}

		/// <summary>
		/// Queues a where condition. The value is later spliced into the SQL exactly as given, so
		/// string or date values must carry their own quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark with no range check, so a number outside the enum
			// passes through unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Queues a display column whose output name becomes the text after "as" in the SELECT
		/// list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the overload that takes a connection
			// returns its table.
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}			
		}
		
		/// <summary>
		/// Builds the SELECT string, appends the WHERE text and the raw v_sort, and runs the result
		/// on the given connection.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder cmdText=new StringBuilder();

			StringBuilder wherePart= new StringBuilder();

			string [] showKeys=ParaDescription.ShowKeys;
			string [] whereKeys=ParaDescription.WhereKeys;

			if(showKeys.Length>0)
			{
				cmdText.Append("select ");
				for(int i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showKeys[i]);
					cmdText.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// Drops the trailing comma. For example, "select FileName as N,FileSize as S,"
				// becomes "select FileName as N,FileSize as S".
				cmdText.Remove(cmdText.Length-1,1);
				cmdText.Append(" from V_Public_FileInfo with (nolock) ");
			}
			else
			{
				// With no show columns queued, every column of the view is selected.
				cmdText.Append("select * from V_Public_FileInfo with (nolock) ");
			}

			if(whereKeys.Length>0)
			{
				wherePart.Append(" where ");
				for(int i=0;i<whereKeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(whereKeys[i]);
					// Each condition is written as name, operator text, value and " and ". The
					// value goes in verbatim.
					wherePart.Append(wherepara.ColumName.Name+" "+ ConvertClass.ConvertOperationMark(wherepara.Operation)+" " + wherepara.ColumValue + " and ");
				}
				// Removes the last four characters, "and ", from the final " and ". For example,
				// "FileType = 1 and " becomes "FileType = 1 " with a trailing space.
				wherePart.Remove(wherePart.Length-4,4);
			}

			// OtherWhere is joined with "and" after the queued conditions. When there are none, it
			// opens the WHERE clause by itself.
			if(OtherWhere.Trim()!="")
			{
				if(wherePart.Length>0)
				{
					wherePart.Append(" and "+OtherWhere);
				}
				else
				{
					wherePart.Append(" where "+OtherWhere);
				}
			}

			// v_sort is appended raw after a single space, so it must be a complete clause or an
			// empty string.
			DataTable result= CSqlServerDataQueryAcess.Instance().Run(cmdText.ToString()+wherePart.ToString()+" "+v_sort,v_connection);
			return result;
		}
		
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before use, and the inner overload sets it again.
			o_allrecord_cnt=0;
			using(SqlConnection connection=new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}

		/// <summary>
		/// Unlike the string-building overload, this one gathers the column list, the bare
		/// condition and the sort text separately. The paged Run assembles the statement from those
		/// parts.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// Adds the direction keyword to the sort text. For example, "FileDate" with desc
			// becomes "FileDate desc", while none leaves it as it is.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}

			StringBuilder shwoPart= new StringBuilder();
			StringBuilder wherePart= new StringBuilder();

			string [] showKeys=ParaDescription.ShowKeys;
			string [] whereKeys=ParaDescription.WhereKeys;

			if(showKeys.Length>0)
			{
				for(int i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showKeys[i]);
					shwoPart.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}

				shwoPart.Remove(shwoPart.Length-1,1);
			}
			else
			{
				// "*" stands in for the column list when no show columns are queued.
				shwoPart.Append("*");
			}

			if(whereKeys.Length>0)
			{
				for(int i=0;i<whereKeys.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(whereKeys[i]);
					wherePart.Append(wherepara.ColumName.Name+" "+ ConvertClass.ConvertOperationMark(wherepara.Operation)+" " + wherepara.ColumValue + " and ");
				}
				// Same trimming as the other builder. Note that no " where " prefix is added in
				// this overload.
				wherePart.Remove(wherePart.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(wherePart.Length>0)
				{
					wherePart.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere goes in without a "where" keyword because Run receives the
					// condition text bare.
					wherePart.Append(OtherWhere);
				}
			}

			// Run receives o_allrecord_cnt by ref, so any count it writes replaces the zero set on
			// entry.
			DataTable result= CSqlServerDataQueryAcess.Instance().Run("V_Public_FileInfo",wherePart.ToString(),shwoPart.ToString(), v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return result;
		}

	}
}
