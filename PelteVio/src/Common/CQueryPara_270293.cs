/*
 * Describes the columns of the SizeTable_Main table and builds queries over it from the output
 * columns and conditions registered on an instance. The Add overloads put show and where
 * parameters into _propertycollection, and the Query overloads read its show keys and where keys
 * back to compose SQL text. The overloads taking only a sort compose a complete select statement
 * and pass it to the query runner. The paging overloads compose a column list and condition text,
 * which the runner combines with the table name, page size and page index, returning the total row
 * count by reference. The overloads without a connection create one from the environment and
 * delegate to the overloads that take one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Text;
using EvlaRa.WebAppPlat;
namespace PelteVio.Common
{
	public class CQueryPara_270293 : CQueryParaBase
	{
		/// <summary>
		/// Every static column here returns a fresh CTableColumn on each read, carrying the column
		/// name, SQL type name and one-based position. Positions run 1 to 32 without gaps and match
		/// the constructor's entries.
		/// </summary>
		public static CTableColumn ID
		{get{return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn ModuleID
		{get{return new CTableColumn("ModuleID","","Int",2);}}
		public static CTableColumn BillID
		{get{return new CTableColumn("BillID","","Int",3);}}
		public static CTableColumn SizeType
		{get{return new CTableColumn("SizeType","","Int",4);}}
		public static CTableColumn SizeTableName
		{get{return new CTableColumn("SizeTableName","","VarChar",5);}}
		public static CTableColumn Memo
		{get{return new CTableColumn("Memo","","VarChar",6);}}
		/// <summary>
		/// SourceModuleID uses the Char type name, while ModuleID uses Int.
		/// </summary>
		public static CTableColumn SourceModuleID
		{get{return new CTableColumn("SourceModuleID","","Char",7);}}
		public static CTableColumn SourceGuid
		{get{return new CTableColumn("SourceGuid","","Char",8);}}
		public static CTableColumn RecGuid
		{get{return new CTableColumn("RecGuid","","Char",9);}}
		public static CTableColumn ProGuid
		{get{return new CTableColumn("ProGuid","","Char",10);}}
		public static CTableColumn Status
		{get{return new CTableColumn("Status","","Char",11);}}
		public static CTableColumn SortID
		{get{return new CTableColumn("SortID","","Int",12);}}
		/// <summary>
		/// Field01 through Field20 share the Decimal type name, and each position is the field
		/// number plus 12, so Field07 is 19 and Field20 is 32.
		/// </summary>
		public static CTableColumn Field01
		{get{return new CTableColumn("Field01","","Decimal",13);}}
		public static CTableColumn Field02
		{get{return new CTableColumn("Field02","","Decimal",14);}}
		public static CTableColumn Field03
		{get{return new CTableColumn("Field03","","Decimal",15);}}
		public static CTableColumn Field04
		{get{return new CTableColumn("Field04","","Decimal",16);}}
		public static CTableColumn Field05
		{get{return new CTableColumn("Field05","","Decimal",17);}}
		public static CTableColumn Field06
		{get{return new CTableColumn("Field06","","Decimal",18);}}
		public static CTableColumn Field07
		{get{return new CTableColumn("Field07","","Decimal",19);}}
		public static CTableColumn Field08
		{get{return new CTableColumn("Field08","","Decimal",20);}}
		public static CTableColumn Field09
		{get{return new CTableColumn("Field09","","Decimal",21);}}
		public static CTableColumn Field10
		{get{return new CTableColumn("Field10","","Decimal",22);}}
		public static CTableColumn Field11
		{get{return new CTableColumn("Field11","","Decimal",23);}}
		public static CTableColumn Field12
		{get{return new CTableColumn("Field12","","Decimal",24);}}
		public static CTableColumn Field13
		{get{return new CTableColumn("Field13","","Decimal",25);}}
		public static CTableColumn Field14
		{get{return new CTableColumn("Field14","","Decimal",26);}}
		public static CTableColumn Field15
		{get{return new CTableColumn("Field15","","Decimal",27);}}
		public static CTableColumn Field16
		{get{return new CTableColumn("Field16","","Decimal",28);}}
		public static CTableColumn Field17
		{get{return new CTableColumn("Field17","","Decimal",29);}}
		public static CTableColumn Field18
		{get{return new CTableColumn("Field18","","Decimal",30);}}
		public static CTableColumn Field19
		{get{return new CTableColumn("Field19","","Decimal",31);}}
		public static CTableColumn Field20
		{get{return new CTableColumn("Field20","","Decimal",32);}}
		
		/// <summary>
		/// Registers all 32 columns in the same order as the static properties. _arraylist keeps
		/// the order, _column_list holds a non-empty display label for every column, and _list
		/// holds the definitions. _viewname is SizeTable_Main, the same name the Query overloads
		/// write into their SQL text, so renaming the source means changing both.
		/// </summary>
		private CQueryPara_270293()
		{
			// The Add overloads store parameters in this collection and the Query overloads read
			// them back, so it must be set before any Add call.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "SizeTable_Main";
			// Each column needs three matching entries. Hashtable.Add throws ArgumentException on
			// a repeated key, so listing a column twice makes this constructor fail.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",3));
			_arraylist.Add("SizeType");
			_column_list.Add("SizeType","尺码类型");
			_list.Add("SizeType",new CTableColumn("SizeType","","Int",4));
			_arraylist.Add("SizeTableName");
			_column_list.Add("SizeTableName","量法");
			_list.Add("SizeTableName",new CTableColumn("SizeTableName","","VarChar",5));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",6));
			_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID","来原ModuleID");
			_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Char",7));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源GUID");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",8));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","自身GUID");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",9));
			_arraylist.Add("ProGuid");
			_column_list.Add("ProGuid","产品GUID");
			_list.Add("ProGuid",new CTableColumn("ProGuid","","Char",10));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",11));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",12));
			_arraylist.Add("Field01");
			_column_list.Add("Field01","字段1");
			_list.Add("Field01",new CTableColumn("Field01","","Decimal",13));
			_arraylist.Add("Field02");
			_column_list.Add("Field02","字段2");
			_list.Add("Field02",new CTableColumn("Field02","","Decimal",14));
			_arraylist.Add("Field03");
			_column_list.Add("Field03","字段3");
			_list.Add("Field03",new CTableColumn("Field03","","Decimal",15));
			_arraylist.Add("Field04");
			_column_list.Add("Field04","字段4");
			_list.Add("Field04",new CTableColumn("Field04","","Decimal",16));
			_arraylist.Add("Field05");
			_column_list.Add("Field05","字段5");
			_list.Add("Field05",new CTableColumn("Field05","","Decimal",17));
			_arraylist.Add("Field06");
			_column_list.Add("Field06","字段6");
			_list.Add("Field06",new CTableColumn("Field06","","Decimal",18));
			_arraylist.Add("Field07");
			_column_list.Add("Field07","字段7");
			_list.Add("Field07",new CTableColumn("Field07","","Decimal",19));
			_arraylist.Add("Field08");
			_column_list.Add("Field08","字段8");
			_list.Add("Field08",new CTableColumn("Field08","","Decimal",20));
			_arraylist.Add("Field09");
			_column_list.Add("Field09","字段9");
			_list.Add("Field09",new CTableColumn("Field09","","Decimal",21));
			_arraylist.Add("Field10");
			_column_list.Add("Field10","字段10");
			_list.Add("Field10",new CTableColumn("Field10","","Decimal",22));
			_arraylist.Add("Field11");
			_column_list.Add("Field11","字段11");
			_list.Add("Field11",new CTableColumn("Field11","","Decimal",23));
			_arraylist.Add("Field12");
			_column_list.Add("Field12","字段12");
			_list.Add("Field12",new CTableColumn("Field12","","Decimal",24));
			_arraylist.Add("Field13");
			_column_list.Add("Field13","字段13");
			_list.Add("Field13",new CTableColumn("Field13","","Decimal",25));
			_arraylist.Add("Field14");
			_column_list.Add("Field14","字段14");
			_list.Add("Field14",new CTableColumn("Field14","","Decimal",26));
			_arraylist.Add("Field15");
			_column_list.Add("Field15","字段15");
			_list.Add("Field15",new CTableColumn("Field15","","Decimal",27));
			_arraylist.Add("Field16");
			_column_list.Add("Field16","字段16");
			_list.Add("Field16",new CTableColumn("Field16","","Decimal",28));
			_arraylist.Add("Field17");
			_column_list.Add("Field17","字段17");
			_list.Add("Field17",new CTableColumn("Field17","","Decimal",29));
			_arraylist.Add("Field18");
			_column_list.Add("Field18","字段18");
			_list.Add("Field18",new CTableColumn("Field18","","Decimal",30));
			_arraylist.Add("Field19");
			_column_list.Add("Field19","字段19");
			_list.Add("Field19",new CTableColumn("Field19","","Decimal",31));
			_arraylist.Add("Field20");
			_column_list.Add("Field20","字段20");
			_list.Add("Field20",new CTableColumn("Field20","","Decimal",32));
		}
		
		/// <summary>
		/// The constructor is private and this class caches nothing, so each call builds a fresh
		/// object.
		/// </summary>
		public static CQueryPara_270293 Instance()
		{
			return new CQueryPara_270293();
		}
		
		/// <summary>
		/// Stores the column, the raw value text and the operator. Query later writes them as "name
		/// operator value" with no quoting added, so text values must arrive already quoted.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Behaves like the enum overload once the integer is cast to OperationMark. A value
		/// matching no enum member is still cast and passed on.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Registers an output column whose display name becomes its alias in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The connection lives only for the nested call, and the using block disposes it even when
		/// that call throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}

		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_sqlcolum = new StringBuilder();
			StringBuilder v_sqlwhere = new StringBuilder();
			string[] v_showkeys = _propertycollection.ShowKeys;
			string[] v_wherekeys = _propertycollection.WhereKeys;
			int i;
			// Output columns are written as "name as alias" pairs separated by commas. For
			// example, Field01 shown as F1 and Memo shown as M give "select Field01 as F1,Memo as
			// M," before the comma is trimmed and the from clause is added.
			if(v_showkeys.Length>0)
			{
				v_sqlcolum.Append("select ");
				CQueryShowPara v_showpara;
				for(i=0;i<v_showkeys.Length;i++)
				{
					v_showpara = _propertycollection.GetShowPara(v_showkeys[i]);
					v_sqlcolum.Append(v_showpara.ColumName.Name + " as "+v_showpara.ShowColumName + ",");
				}
				// Removing one character deletes the comma after the last pair.
				v_sqlcolum.Remove(v_sqlcolum.Length-1,1);
				v_sqlcolum.Append(" from SizeTable_Main with (nolock) ");
			}
			else
			{
				// Without output columns, the statement selects all columns.
				v_sqlcolum.Append("select * from SizeTable_Main with (nolock) ");
			}
			// Conditions from the where keys are always combined with and; OtherWhere can add
			// further text.
			if(v_wherekeys.Length>0)
			{
				v_sqlwhere.Append(" where ");
				CQueryWherePara v_wherepara;
				for(i=0;i<v_wherekeys.Length;i++)
				{
					v_wherepara = _propertycollection.GetWherePara(v_wherekeys[i]);
					v_sqlwhere.Append(v_wherepara.ColumName.Name + " "+ConvertClass.ConvertOperationMark(v_wherepara.Operation) +" "+v_wherepara.ColumValue +" and ");
				}
				// " and " is five characters but only four are removed, so the clause keeps a
				// trailing space ahead of any OtherWhere text or sort.
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}
			// OtherWhere is trimmed only for the emptiness test; the untrimmed text is what gets
			// appended.
			if(OtherWhere.Trim()!="")
			{
				if(v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(" where "+OtherWhere);
				}
			}
			// The sort text follows one space exactly as given, so an empty sort leaves only
			// trailing spaces.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_sqlcolum.ToString()+v_sqlwhere.ToString()+" "+v_sort,v_connection);
			return v_result;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Set first so the out parameter is assigned; the nested overload sets it again.
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction word is appended to the sort text. With v_sort "SortID",
			// OrderDirection.desc gives "SortID desc", and any direction other than none or desc
			// gives "SortID asc".
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder v_sqlcolum = new StringBuilder();
			StringBuilder v_sqlwhere = new StringBuilder();
			string[] v_showkeys = _propertycollection.ShowKeys;
			string[] v_wherekeys = _propertycollection.WhereKeys;
			int i;
			if(v_showkeys.Length>0)
			{
				CQueryShowPara v_showpara;
				for(i=0;i<v_showkeys.Length;i++)
				{
					v_showpara = _propertycollection.GetShowPara(v_showkeys[i]);
					v_sqlcolum.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// The trailing comma is removed. No select keyword or from clause is written,
				// because the runner receives the column list and table name separately.
				v_sqlcolum.Remove(v_sqlcolum.Length-1,1);
			}
			else
			{
				// "*" stands for all columns when none were registered.
				v_sqlcolum.Append("*");
			}
			if(v_wherekeys.Length>0)
			{
				CQueryWherePara v_wherepara;
				for(i=0;i<v_wherekeys.Length;i++)
				{
					v_wherepara = _propertycollection.GetWherePara(v_wherekeys[i]);
					v_sqlwhere.Append(v_wherepara.ColumName.Name + " "+ConvertClass.ConvertOperationMark(v_wherepara.Operation) +" "+v_wherepara.ColumValue +" and ");
				}
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere goes in without a where keyword, since the condition text is a
					// separate argument to Run.
					v_sqlwhere.Append(OtherWhere);
				}
			}
			// Run receives the table name, condition text, column list, sort, page size and page
			// index on the caller's connection, and updates o_allrecord_cnt by reference.
			DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("SizeTable_Main",v_sqlwhere.ToString(),v_sqlcolum.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_result;
		}
	}
}
