/*
 * Describes the columns of the V_TransDataProp view and turns registered conditions and output
 * columns into SQL Server queries over it. Column metadata is fixed in the constructor. Add stores
 * where or show entries in the inherited collection, which the Query overloads read through
 * ParaDescription. The overloads without a connection create one from CEnvironment and delegate to
 * the overloads that take one. The unpaged path sends a full statement to Run, while the paged
 * path hands over the view name, condition text, column list and sort separately.
 */
namespace PelteVio.Customer 
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    public class CQueryPara_10133 : CQueryParaBase
    {
        /// <summary>
        /// Private, so instances are only made through Instance. Each of the fifteen columns is
        /// added to all three lookups in the same order, and the number passed to CTableColumn is
        /// the column's 1-based position, running 1 to 15.
        /// </summary>
        private CQueryPara_10133()
        {
            _propertycollection=CQueryParaCollection.Instance();
			_list =new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods spell out V_TransDataProp in their own SQL, so changing this field
			// alone does not change what they read.
			_viewname="V_TransDataProp";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("IsUse");
			_column_list.Add("IsUse","启用");
			_list.Add("IsUse",new CTableColumn("IsUse","","Char",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块代码");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("ModulName");
			_column_list.Add("ModulName","模块名称");
			_list.Add("ModulName",new CTableColumn("ModulName","","VarChar",4));
			_arraylist.Add("ViewTableName");
			_column_list.Add("ViewTableName","查询视图");
			_list.Add("ViewTableName",new CTableColumn("ViewTableName","","VarChar",5));
			_arraylist.Add("FuncID");
			_column_list.Add("FuncID","查询接口");
			_list.Add("FuncID",new CTableColumn("FuncID","","Int",6));
			_arraylist.Add("KeyField");
			_column_list.Add("KeyField","主键字段");
			_list.Add("KeyField",new CTableColumn("KeyField","","VarChar",7));
			_arraylist.Add("NoField");
			_column_list.Add("NoField","编号字段");
			_list.Add("NoField",new CTableColumn("NoField","","VarChar",8));
			_arraylist.Add("OpCodeFieldS");
			_column_list.Add("OpCodeFieldS","查看范围字符串");
			_list.Add("OpCodeFieldS",new CTableColumn("OpCodeFieldS","","VarChar",9));
			_arraylist.Add("ShowField");
			_column_list.Add("ShowField","显示字段");
			_list.Add("ShowField",new CTableColumn("ShowField","","VarChar",10));
			_arraylist.Add("CustField");
			_column_list.Add("CustField","客户字段");
			_list.Add("CustField",new CTableColumn("CustField","","VarChar",11));
			_arraylist.Add("TableName");
			_column_list.Add("TableName","数据表名称");
			_list.Add("TableName",new CTableColumn("TableName","","VarChar",12));
			_arraylist.Add("UpdateFields");
			_column_list.Add("UpdateFields","更新字段");
			_list.Add("UpdateFields",new CTableColumn("UpdateFields","","VarChar",13));
			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status","","Char",14));
			_arraylist.Add("SortId");
			_column_list.Add("SortId","SortId");
			_list.Add("SortId",new CTableColumn("SortId","","Int",15));
		}
	
		/// <summary>
		/// Each property returns a new CTableColumn carrying the same name, type and position as
		/// the matching _list entry.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn IsUse
		{
			get{return new CTableColumn("IsUse","","Char",2);}
		}
		public static CTableColumn ModuleID
		{
			get{return new CTableColumn("ModuleID","","Int",3);}
		}
		public static CTableColumn ModulName
		{
			get{return new CTableColumn("ModulName","","VarChar",4);}
		}
		public static CTableColumn ViewTableName
		{
			get{return new CTableColumn("ViewTableName","","VarChar",5);}
		}
		public static CTableColumn FuncID
		{
			get{return new CTableColumn("FuncID","","Int",6);}
		}
		public static CTableColumn KeyField
		{
			get{return new CTableColumn("KeyField","","VarChar",7);}
		}
		public static CTableColumn NoField
		{
			get{return new CTableColumn("NoField","","VarChar",8);}
		}
		public static CTableColumn OpCodeFieldS
		{
			get{return new CTableColumn("OpCodeFieldS","","VarChar",9);}
		}
		public static CTableColumn ShowField
		{
			get{return new CTableColumn("ShowField","","VarChar",10);}
		}
		public static CTableColumn CustField
		{
			get{return new CTableColumn("CustField","","VarChar",11);}
		}
		public static CTableColumn TableName
		{
			get{return new CTableColumn("TableName","","VarChar",12);}
		}
		public static CTableColumn UpdateFields
		{
			get{return new CTableColumn("UpdateFields","","VarChar",13);}
		}
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",14);}
		}
		public static CTableColumn SortId
		{
			get{return new CTableColumn("SortId","","Int",15);}
		}
	
		public static CQueryPara_10133 Instance()
		{
			return new CQueryPara_10133();
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Behaves like the OperationMark overload; the integer is cast to OperationMark without a
		/// range check.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// Registers an output column with the caption to use as its alias; the overload below
		/// passes no caption.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
	
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The using block disposes the connection as soon as the inner Query returns.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			DataTable dt=null;
			SqlConnection dbconnection;
			using(dbconnection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				dt=this.Query(v_sort,dbconnection);
			}
			return dt;
		}

		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_showsb=new StringBuilder();
			StringBuilder v_wheresb=new StringBuilder();
			string[] showcolumnnames=base.ParaDescription.ShowKeys;
			string[] wherenames=base.ParaDescription.WhereKeys;
			if (showcolumnnames.Length>0)
			{
				v_showsb.Append("select ");
				for(int i=0;i<showcolumnnames.Length;i++)
				{
					CQueryShowPara v_showpara=base.ParaDescription.GetShowPara(showcolumnnames[i]);
					v_showsb.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// Removes the comma after the last alias, so "ID as Code,IsUse as Flag," becomes
				// "ID as Code,IsUse as Flag".
				v_showsb.Remove(v_showsb.Length-1,1);
				v_showsb.Append(" from V_TransDataProp with (nolock) ");
			}
			else
				v_showsb.Append("select * from V_TransDataProp with (nolock) ");
			if (wherenames.Length>0)
			{
				v_wheresb.Append(" where ");
				for(int i=0;i<wherenames.Length;i++)
				{
					CQueryWherePara v_wherepara=base.ParaDescription.GetWherePara(wherenames[i]);
					// The value is inserted exactly as given after the operator text from
					// ConvertOperationMark, so a string value must already carry its quotes.
					v_wheresb.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Strips the "and " of the final " and ", e.g. " where ModuleID = 3 and " becomes
				// " where ModuleID = 3 ".
				v_wheresb.Remove(v_wheresb.Length - 4,4);
			}
			// Extra raw condition text is joined with and, or opens the where clause when no
			// structured condition was added.
			if (OtherWhere.Trim()!="")
			{
				if (v_wheresb.Length>0)
					v_wheresb.Append(" and "+OtherWhere);
				else
					v_wheresb.Append(" where "+OtherWhere);
			}
			// A space separates v_sort from the where text; an empty v_sort just leaves a trailing
			// space.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_showsb.ToString()+v_wheresb.ToString()+" "+v_sort,v_connection);
			return v_dt;


		}	
	
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter must be assigned before the call, and the inner overload
			// overwrites it.
			o_allrecord_cnt =0;
			DataTable v_dt;
			SqlConnection dbconnection;
			using(dbconnection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{	
				v_dt=this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,dbconnection);
			}
			return v_dt;
		}

		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt =0;
			// "SortId" with desc becomes "SortId desc", any direction other than none or desc adds
			// " asc", and none leaves v_sort unchanged.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
					v_sort=v_sort+" desc" ;
				else
					v_sort+=" asc" ;
			}
			StringBuilder v_showsb=new StringBuilder();
			StringBuilder v_wheresb=new StringBuilder();
			string[] showcolumnnames=base.ParaDescription.ShowKeys;
			string[] wherenames=base.ParaDescription.WhereKeys;
			if (showcolumnnames.Length>0)
			{
				for(int i=0;i<showcolumnnames.Length;i++)
				{
					CQueryShowPara v_showpara=base.ParaDescription.GetShowPara(showcolumnnames[i]);
					v_showsb.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_showsb.Remove(v_showsb.Length-1,1);
			}
			else
				v_showsb.Append("*");
		
			if (wherenames.Length>0)
			{
				for(int i=0;i<wherenames.Length;i++)
				{
					CQueryWherePara v_wherepara=base.ParaDescription.GetWherePara(wherenames[i]);
					v_wheresb.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Conditions are joined with and but carry no where keyword here.
				v_wheresb.Remove(v_wheresb.Length - 4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if (v_wheresb.Length>0)
					v_wheresb.Append(" and "+OtherWhere);
				else
					v_wheresb.Append(OtherWhere);
			}
			// The view name travels as its own argument, and the total count comes back through
			// the ref parameter.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("V_TransDataProp",v_wheresb.ToString(),v_showsb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
		}	
	}
}
