/*
 * Describes the columns of Dict_ProductPriceRow and builds SQL text to query it. The static
 * properties and the constructor carry the same column descriptors, the Add overloads push show or
 * where entries into _propertycollection, and the Query overloads turn the show keys, where keys
 * and OtherWhere into SQL text for CSqlServerDataQueryAcess. Overloads without a connection open
 * one from CEnvironment and dispose it when the inner call returns.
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
    public class CQueryPara_2075: CQueryParaBase
    {
		#region 定义属性

		/// <summary>
		/// Each get builds a new CTableColumn; its name, type and fourth number match the entry the
		/// constructor stores in _list, so edit both together.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}

		public static CTableColumn RowName
		{
			get
			{
				return new CTableColumn("RowName","","VarChar",2);
			}
		}

		public static CTableColumn DictKey
		{
			get
			{
				return new CTableColumn("DictKey","","Int",3);
			}
		}

		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",4);
			}
		}

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",5);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",6);
			}
		}

		#endregion

			

        #region 构造函数
        /// <summary>
        /// Private, so objects come only from Instance. _arraylist keeps field order, _column_list
        /// maps each field to its display label and _list to its descriptor; Hashtable.Add throws
        /// on a repeated key, so each field name may appear once.
        /// </summary>
        private CQueryPara_2075()
        {
			//初始化变量
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			// The same table name is written as literal text in both Query methods, so a rename
			// must touch all three places.
			_viewname = "Dict_ProductPriceRow";

			//创建属性描述
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			_arraylist.Add("RowName");
			_column_list.Add("RowName","行名称");
			_list.Add("RowName",new CTableColumn("RowName","","VarChar",2));

			_arraylist.Add("DictKey");
			_column_list.Add("DictKey","产品类别");
			_list.Add("DictKey",new CTableColumn("DictKey","","Int",3));

			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",4));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",5));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",6));
		}
        #endregion

		#region 外部接口
		/// <summary>
		/// Returns a new object on every call, each with its own three lookups.
		/// </summary>
		public static CQueryPara_2075 Instance()
		{
			return new CQueryPara_2075();
		}
		#endregion
		#region 实现接口函数
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)//添加索引项
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast to OperationMark unchecked, so any number passes, even one with no named
		/// member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)//添加索引项
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)//添加索引项
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)//添加索引项
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The using block disposes the connection once the inner Query has returned its DataTable.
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
			if(v_showkeys.Length>0)
			{
				v_showcol.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					
					CQueryShowPara v_temp=ParaDescription.GetShowPara(v_showkeys[i]);
					v_showcol.Append(v_temp.ColumName.Name+" as "+v_temp.ShowColumName+",");
				}
				// Drops the trailing comma, e.g. "ID as ID,Memo as 备注," becomes "ID as ID,Memo as
				// 备注".
				v_showcol.Remove(v_showcol.Length-1,1);
				v_showcol.Append(" from Dict_ProductPriceRow with (nolock) ");
			}
			
			else
				v_showcol.Append("select * from Dict_ProductPriceRow with (nolock) ");
			if(v_wherekeys.Length>0)
			{
				v_wherecol.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_temp=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wherecol.Append(v_temp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_temp.Operation)+" "+v_temp.ColumValue+" and ");
				}
				// Each condition ends in " and "; removing four characters strips "and " and
				// leaves one space, so two keys with operator text = and > give "ID = 5 and SortID
				// > 1 ".
				v_wherecol.Remove(v_wherecol.Length-4,4);
			}
			// OtherWhere is joined with "and" when key conditions exist, otherwise it opens the
			// where clause itself.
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
			// v_sort is appended verbatim after a space, so it must be a complete clause such as
			// "order by SortID", or empty.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run(v_showcol.ToString()+v_wherecol.ToString()+" "+v_sort,v_connection);
			return v_result;
		}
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
			// With none, v_sort passes unchanged; otherwise a direction is appended, e.g. "SortID"
			// with desc becomes "SortID desc".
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
			// No "where" keyword is written here; the column list and bare conditions go to Run as
			// separate pieces.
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
					// Unlike the unpaged query, OtherWhere is added without " where ", since only
					// bare conditions are passed on.
					v_wherecol.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt starts at 0 and is passed by ref, so it stays 0 unless Run sets it.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run("Dict_ProductPriceRow",v_wherecol.ToString(),v_showcol.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_result;
		}
		#endregion
    }
}
