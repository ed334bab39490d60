/*
 * Builds SELECT statements over the vs_PackingInstruction view from column, filter and sort
 * choices that callers register on an object made by Instance. The static properties describe each
 * column as a CTableColumn, and callers pass them to the Add overloads: three arguments add a
 * filter condition, one or two add an output column. The Query overloads read those choices back
 * through the inherited ParaDescription and OtherWhere members. The unpaged pair runs one full SQL
 * string. The paged pair passes separate fragments plus page size and index to
 * CSqlServerDataQueryAcess and gets back a total row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
	public class CQueryPara_270257 : CQueryParaBase
	{
		/// <summary>
		/// Every read builds a new CTableColumn from the column name, the table constant, a SQL
		/// type name and an ordinal; the ordinals 1 to 14 match the entries the constructor
		/// registers.
		/// </summary>
		public static CTableColumn ID
		{  
			get  
			{  
				return new CTableColumn( "ID" ,TTableNames._packinginstruction, "Int",1);  
			}
		}
		public static CTableColumn RecGuid
		{  
			get  
			{  
				return new CTableColumn( "RecGuid" ,TTableNames._packinginstruction, "Char",2);  
			}
		}
		public static CTableColumn MainGuid
		{  
			get  
			{  
				return new CTableColumn( "MainGuid" ,TTableNames._packinginstruction, "Char",3);  
			}
		}
		public static CTableColumn ModuleID
		{  
			get  
			{  
				return new CTableColumn( "ModuleID" ,TTableNames._packinginstruction, "Int",4);  
			}
		}
		public static CTableColumn BillID
		{  
			get  
			{  
				return new CTableColumn( "BillID" ,TTableNames._packinginstruction, "Int",5);  
			}
		}
		public static CTableColumn TemplateID
		{  
			get  
			{  
				return new CTableColumn( "TemplateID" ,TTableNames._packinginstruction, "Int",6);  
			}
		}
		public static CTableColumn MainType
		{  
			get  
			{  
				return new CTableColumn( "MainType" ,TTableNames._packinginstruction, "Int",7);  
			}
		}
		public static CTableColumn ItemType
		{  
			get  
			{  
				return new CTableColumn( "ItemType" ,TTableNames._packinginstruction, "Int",8);  
			}
		}
		public static CTableColumn ItemName
		{  
			get  
			{  
				return new CTableColumn( "ItemName" ,TTableNames._packinginstruction, "VarChar",9);  
			}
		}
		public static CTableColumn ItemValue
		{  
			get  
			{  
				return new CTableColumn( "ItemValue" ,TTableNames._packinginstruction, "VarChar",10);  
			}
		}
		public static CTableColumn ItemMemo
		{  
			get  
			{  
				return new CTableColumn( "ItemMemo" ,TTableNames._packinginstruction, "VarChar",11);  
			}
		}
		public static CTableColumn ItemPicture
		{  
			get  
			{  
				return new CTableColumn( "ItemPicture" ,TTableNames._packinginstruction, "Image",12);  
			}
		}
		public static CTableColumn SortID
		{  
			get  
			{  
				return new CTableColumn( "SortID" ,TTableNames._packinginstruction, "Int",13);  
			}
		}
		public static CTableColumn Status
		{  
			get  
			{  
				return new CTableColumn( "Status" ,TTableNames._packinginstruction, "Char",14);  
			}
		}

		/// <summary>
		/// Fills three collections keyed by column name: _arraylist keeps declaration order,
		/// _column_list maps each key to its display label, and _list maps each key to a
		/// CTableColumn equal to the matching static property. Hashtable.Add throws on a duplicate
		/// key, so each name may be registered once.
		/// </summary>
		private CQueryPara_270257()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// The same view name is also written as a literal in both Query methods, so a rename
			// must change all three places.
			_viewname = "vs_PackingInstruction";

			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID" ,TTableNames._packinginstruction, "Int",1));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","GUID");
			_list.Add("RecGuid",new CTableColumn("RecGuid" ,TTableNames._packinginstruction, "Char",2));
			_arraylist.Add("MainGuid");
			_column_list.Add("MainGuid","主表GUID");
			_list.Add("MainGuid",new CTableColumn("MainGuid" ,TTableNames._packinginstruction, "Char",3));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID" ,TTableNames._packinginstruction, "Int",4));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new CTableColumn("BillID" ,TTableNames._packinginstruction, "Int",5));
			_arraylist.Add("TemplateID");
			_column_list.Add("TemplateID","模板ID");
			_list.Add("TemplateID",new CTableColumn("TemplateID" ,TTableNames._packinginstruction, "Int",6));
			_arraylist.Add("MainType");
			_column_list.Add("MainType","主表类型");
			_list.Add("MainType",new CTableColumn("MainType" ,TTableNames._packinginstruction, "Int",7));
			_arraylist.Add("ItemType");
			_column_list.Add("ItemType","说明类型");
			_list.Add("ItemType",new CTableColumn("ItemType" ,TTableNames._packinginstruction, "Int",8));
			_arraylist.Add("ItemName");
			_column_list.Add("ItemName","说明项目");
			_list.Add("ItemName",new CTableColumn("ItemName" ,TTableNames._packinginstruction, "VarChar",9));
			_arraylist.Add("ItemValue");
			_column_list.Add("ItemValue","说明内容");
			_list.Add("ItemValue",new CTableColumn("ItemValue" ,TTableNames._packinginstruction, "VarChar",10));
			_arraylist.Add("ItemMemo");
			_column_list.Add("ItemMemo","备注");
			_list.Add("ItemMemo",new CTableColumn("ItemMemo" ,TTableNames._packinginstruction, "VarChar",11));
			_arraylist.Add("ItemPicture");
			_column_list.Add("ItemPicture","说明图片");
			_list.Add("ItemPicture",new CTableColumn("ItemPicture" ,TTableNames._packinginstruction, "Image",12));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID" ,TTableNames._packinginstruction, "Int",13));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status" ,TTableNames._packinginstruction, "Char",14));
		}
		/// <summary>
		/// Each call constructs a new object, and the private constructor forces creation through
		/// here.
		/// </summary>
		public static CQueryPara_270257 Instance()
		{ 
			CQueryPara_270257 queryparacollection = new CQueryPara_270257();  
			return queryparacollection;  
		}

   		/// <summary>
   		/// Registers a filter condition that Query later joins to the others with "and".
   		/// </summary>
   		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation));
		}  

		/// <summary>
		/// Takes the comparison as an int and casts it to OperationMark with no range check here.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , (OperationMark) v_operation));
		}

		/// <summary>
		/// Registers an output column whose alias becomes the "as" name in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname));
		}  

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
		}  

		/// <summary>
		/// Builds a connection from the current environment's connection string; the using block
		/// disposes it once the inner overload has returned its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection icnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				return Query(v_sort ,icnn);
			} 
		}
  
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
 			StringBuilder v_sbsql=new StringBuilder();
 			StringBuilder v_sbwhere=new StringBuilder();
 			string[] v_showkeys=ParaDescription.ShowKeys;
 			string[] v_wherekeys=ParaDescription.WhereKeys;
 			// With output columns, each entry in ShowKeys order becomes "name as alias"; with
 			// none, the query falls back to "select *".
 			if (v_showkeys.Length > 0)
 			{
 				v_sbsql.Append( "select ");
				for (int v_forc1=0;v_forc1<v_showkeys.Length;v_forc1++)
				{
 					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_forc1]);
					v_sbsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName +",");
				}
				// Drops the trailing comma left by the loop, so "ID as ID,SortID as S," becomes
				// "ID as ID,SortID as S".
				v_sbsql.Remove(v_sbsql.Length-1,1);
 				v_sbsql.Append(" from vs_PackingInstruction with (nolock) ");
 			}
 			else
 			{
 				v_sbsql.Append( "select * from vs_PackingInstruction with (nolock) ");
 			}
 			if (v_wherekeys.Length > 0)
 			{
 				v_sbwhere.Append( " where ");
				for (int v_forc1=0;v_forc1<v_wherekeys.Length;v_forc1++)
				{
 					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_forc1]);
 					// The value text is inserted unchanged, so callers must supply any quoting a
 					// character or date value needs.
 					v_sbwhere.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Removes the final "and " (four characters) and keeps the space before it. One
				// condition on ID with value 5 goes from " where ID <op> 5 and " to " where ID
				// <op> 5 ".
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
 			}
			// OtherWhere is free SQL text appended after the generated conditions. It gets its own
			// "where" only when no key produced one, and whitespace-only text is skipped.
			if(OtherWhere.Trim()!="")
			{
				if(v_sbwhere.Length>0)
				{
					v_sbwhere.Append(" and " + OtherWhere);
				}
				else
				{
					v_sbwhere.Append(" where " + OtherWhere);
				}
			}
			// v_sort follows the where text after a single space, so it has to carry its own
			// "order by" keyword for any sorting to happen.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run(v_sbsql.ToString()+v_sbwhere.ToString()+" "+v_sort,v_connection);
			return v_datatable;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The count starts at zero and is overwritten by the inner overload.
			o_allrecord_cnt=0;
			using (SqlConnection icnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,icnn);
			} 

		}

		/// <summary>
		/// Unlike the unpaged form, this one builds only a bare column list and a bare condition
		/// string. The view name, sort, page size and page index go to Run as separate arguments.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Appends the direction to the sort text. "SortID" becomes "SortID desc" for desc, or
			// "SortID asc" for any other value except none, which leaves the text as given.
			if(v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort +" desc";
				}
				else
				{
					v_sort = v_sort +" asc";
				}
			}
 			StringBuilder v_sbsql=new StringBuilder();
 			StringBuilder v_sbwhere=new StringBuilder();
 			string[] v_showkeys=ParaDescription.ShowKeys;
 			string[] v_wherekeys=ParaDescription.WhereKeys;
 			if (v_showkeys.Length > 0)
 			{
				for (int v_forc1=0;v_forc1<v_showkeys.Length;v_forc1++)
				{
 					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_forc1]);
 					v_sbsql.Append(v_showpara.ColumName.Name +" as " + v_showpara.ShowColumName+",");
				}
				v_sbsql.Remove(v_sbsql.Length-1,1);
 			}
 			else
 			{
 				// Only the column list is produced here, with no "select" or "from" keyword.
 				v_sbsql.Append( "*");
 			}
 			if (v_wherekeys.Length > 0)
 			{
				for (int v_forc1=0;v_forc1<v_wherekeys.Length;v_forc1++)
				{
 					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_forc1]);
 					v_sbwhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) +" "+v_wherepara.ColumValue +" and ");
				}
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
 			}
			if(OtherWhere.Trim()!="")
			{
				if(v_sbwhere.Length>0)
				{
					v_sbwhere.Append(" and " + OtherWhere);
				}
				else
				{
					// No "where" prefix is added here, because the where fragment stays bare
					// condition text in the paged form.
					v_sbwhere.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt goes by ref, so Run can set the total record count alongside the
			// page of rows it returns.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run("vs_PackingInstruction",v_sbwhere.ToString(),v_sbsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref  o_allrecord_cnt);
			return v_datatable;
		}
		 
 	}
}
