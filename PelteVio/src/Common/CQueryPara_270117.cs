/*
 * Builds and runs SQL Server queries on the vs_PackingList_CarryDetail view from display columns
 * and conditions that the caller registers. The static properties and the constructor describe the
 * same 25 columns with matching ordinals. The Add overloads push where or show entries into
 * _propertycollection. Each Query overload takes its show and where keys from ParaDescription,
 * joins them into SQL text, and appends OtherWhere when it is not blank. The expected order of
 * calls is Instance, then Add as needed, then Query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Common
{
    ///<summary>
    ///描述：查询条件
    ///</summary>
    public class CQueryPara_270117 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every access, with the column
        /// name, an empty second argument, a SQL type name and an ordinal. The ordinal matches the
        /// one the constructor stores in _list for the same name.
        /// </summary>
        public static CTableColumn ID
        {
            get {return new CTableColumn("ID","","Int",1);}
        } 
        public static CTableColumn RecGUID
        {
            get {return new CTableColumn("RecGUID","","Char",2);}
        } 
        public static CTableColumn ModuleID
        {
            get {return new CTableColumn("ModuleID","","Int",3);}
        } 
        public static CTableColumn MainID
        {
            get {return new CTableColumn("MainID","","Int",4);}
        } 
        public static CTableColumn SchemeID
        {
            get {return new CTableColumn("SchemeID","","Int",5);}
        } 
        public static CTableColumn SchemeGUID
        {
            get {return new CTableColumn("SchemeGUID","","Char",6);}
        } 
        public static CTableColumn SourceBillID
        {
            get {return new CTableColumn("SourceBillID","","Int",7);}
        } 
        public static CTableColumn SourceModuleID
        {
            get {return new CTableColumn("SourceModuleID","","Int",8);}
        } 
        public static CTableColumn SourceRecGUID
        {
            get {return new CTableColumn("SourceRecGUID","","Char",9);}
        } 
        public static CTableColumn UnitNum
        {
            get {return new CTableColumn("UnitNum","","Decimal",10);}
        } 
        public static CTableColumn BoxNum
        {
            get {return new CTableColumn("BoxNum","","Decimal",11);}
        } 
        public static CTableColumn TotalNum
        {
            get {return new CTableColumn("TotalNum","","Decimal",12);}
        } 
        public static CTableColumn GrossWeight
        {
            get {return new CTableColumn("GrossWeight","","Decimal",13);}
        } 
        public static CTableColumn TotalGrossWeight
        {
            get {return new CTableColumn("TotalGrossWeight","","Decimal",14);}
        } 
        public static CTableColumn NetWeight
        {
            get {return new CTableColumn("NetWeight","","Decimal",15);}
        } 
        public static CTableColumn TotalNetWeight
        {
            get {return new CTableColumn("TotalNetWeight","","Decimal",16);}
        } 
        public static CTableColumn BoxBulk
        {
            get {return new CTableColumn("BoxBulk","","Decimal",17);}
        } 
        public static CTableColumn TotalBulk
        {
            get {return new CTableColumn("TotalBulk","","Decimal",18);}
        } 
        public static CTableColumn Status
        {
            get {return new CTableColumn("Status","","Char",19);}
        } 
        public static CTableColumn SortID
        {
            get {return new CTableColumn("SortID","","Int",20);}
        } 
        public static CTableColumn BoxNo
        {
            get {return new CTableColumn("BoxNo","","VarChar",21);}
        } 
        public static CTableColumn BoxNoFrom
        {
            get {return new CTableColumn("BoxNoFrom","","Int",22);}
        } 
        public static CTableColumn BoxNoTo
        {
            get {return new CTableColumn("BoxNoTo","","Int",23);}
        } 
        public static CTableColumn ContractID
        {
            get {return new CTableColumn("ContractID","","Int",24);}
        } 
        public static CTableColumn SizeCode
        {
            get {return new CTableColumn("SizeCode","","VarChar",25);}
        } 
 
	
		/// <summary>
		/// Fills three structures keyed by column name. _arraylist keeps the column order,
		/// _column_list maps each name to its caption, and _list maps each name to its
		/// CTableColumn. Hashtable.Add throws on a duplicate key, so a name may appear only once in
		/// each table.
		/// </summary>
		private CQueryPara_270117()
		{
			// Add stores its entries in this collection, so it must be assigned before any Add
			// call.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable() ;
			_column_list = new Hashtable() ;
			_arraylist = new ArrayList();
            // Query builds its SQL against this same view name, written out as a literal there.
            _viewname = "vs_PackingList_CarryDetail";

            _arraylist.Add("ID");
            // ID and RecGUID use their own names as captions. Every other column maps to a display
            // label.
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID","RecGUID");
            _list.Add("RecGUID",new CTableColumn("RecGUID","","Char",2));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","模块号");
            _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
            _arraylist.Add("MainID");
            _column_list.Add("MainID","单据ID");
            _list.Add("MainID",new CTableColumn("MainID","","Int",4));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","方案ID");
            _list.Add("SchemeID",new CTableColumn("SchemeID","","Int",5));
            _arraylist.Add("SchemeGUID");
            _column_list.Add("SchemeGUID","方案GUID");
            _list.Add("SchemeGUID",new CTableColumn("SchemeGUID","","Char",6));
            _arraylist.Add("SourceBillID");
            _column_list.Add("SourceBillID","来源主表ID");
            _list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int",7));
            _arraylist.Add("SourceModuleID");
            _column_list.Add("SourceModuleID","来源模块");
            _list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",8));
            _arraylist.Add("SourceRecGUID");
            _column_list.Add("SourceRecGUID","来源方案GUID");
            _list.Add("SourceRecGUID",new CTableColumn("SourceRecGUID","","Char",9));
            _arraylist.Add("UnitNum");
            _column_list.Add("UnitNum","每箱数量");
            _list.Add("UnitNum",new CTableColumn("UnitNum","","Decimal",10));
            _arraylist.Add("BoxNum");
            _column_list.Add("BoxNum","箱数");
            _list.Add("BoxNum",new CTableColumn("BoxNum","","Decimal",11));
            _arraylist.Add("TotalNum");
            _column_list.Add("TotalNum","总数量");
            _list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",12));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
            _list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",13));
            _arraylist.Add("TotalGrossWeight");
            _column_list.Add("TotalGrossWeight","毛重小计");
            _list.Add("TotalGrossWeight",new CTableColumn("TotalGrossWeight","","Decimal",14));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
            _list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",15));
            _arraylist.Add("TotalNetWeight");
            _column_list.Add("TotalNetWeight","净重小计");
            _list.Add("TotalNetWeight",new CTableColumn("TotalNetWeight","","Decimal",16));
            _arraylist.Add("BoxBulk");
            _column_list.Add("BoxBulk","体积");
            _list.Add("BoxBulk",new CTableColumn("BoxBulk","","Decimal",17));
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk","体积小计");
            _list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",18));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",19));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序号");
            _list.Add("SortID",new CTableColumn("SortID","","Int",20));
            _arraylist.Add("BoxNo");
            _column_list.Add("BoxNo","箱号");
            _list.Add("BoxNo",new CTableColumn("BoxNo","","VarChar",21));
            _arraylist.Add("BoxNoFrom");
            _column_list.Add("BoxNoFrom","起始箱号");
            _list.Add("BoxNoFrom",new CTableColumn("BoxNoFrom","","Int",22));
            _arraylist.Add("BoxNoTo");
            _column_list.Add("BoxNoTo","终止箱号");
            _list.Add("BoxNoTo",new CTableColumn("BoxNoTo","","Int",23));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID","外销合同ID");
            _list.Add("ContractID",new CTableColumn("ContractID","","Int",24));
            _arraylist.Add("SizeCode");
            _column_list.Add("SizeCode","配码");
            _list.Add("SizeCode",new CTableColumn("SizeCode","","VarChar",25));
 
		}
		
		/// <summary>
		/// Not a singleton: every call runs the private constructor and returns a fresh object with
		/// newly built tables.
		/// </summary>
		public static CQueryPara_270117 Instance()
		{
			return new CQueryPara_270117();
		}
 
		/// <summary>
		/// 添加自定义范围条件
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Registers a where condition. The value is later inserted into the SQL text exactly
			// as given, so string or date values must already carry their own quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue, v_operation));
		}

		/// <summary>
		/// 添加自定义范围条件
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast to OperationMark without any range check, so any integer is accepted
			// here.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)(v_operation)));
		}

		/// <summary>
		/// 添加自定义显示列
		/// </summary>
		public override void Add(CTableColumn v_columnname ,string v_showcolumname)
		{
			// Registers a display column. Query emits it as "Name as ShowColumName".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// 添加字段
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers a display column through the single-argument CQueryShowPara.Instance
			// overload, with no alias passed.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
  
	    /// <summary>
	    /// Opens a connection from the current environment's connection string and disposes it when
	    /// the inner Query returns.
	    /// </summary>
	    public override DataTable Query(string v_sort)
		{			
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		} 

        /// <summary>
        /// Builds one complete statement and runs it. v_sort is appended after a single space with
        /// no keyword added, so to sort the caller passes the whole clause, such as "order by
        /// SortID".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
		{			
			StringBuilder s_showsql= new StringBuilder();
			StringBuilder s_wheresql= new StringBuilder();
			string[] s_showkeys = ParaDescription.ShowKeys;
			string[] s_wherekeys = ParaDescription.WhereKeys;
 			
			// With no show keys, every column of the view is selected.
			if (s_showkeys.Length>0 )
			{
				s_showsql.Append("select "); 			
				for(int i=0;i<s_showkeys.Length;i++)
				{
					CQueryShowPara showpara= ParaDescription.GetShowPara(s_showkeys[i]);
					// Each show entry adds "Name as Alias," to the list. For example, ID shown as
					// Code gives "ID as Code,", and the trailing comma is removed after the loop.
					s_showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				s_showsql.Remove(s_showsql.Length-1, 1);
				s_showsql.Append(" from vs_PackingList_CarryDetail with (nolock) ");
			}
			else
			{
				s_showsql.Append( "select * from vs_PackingList_CarryDetail with (nolock) ");
			}
 
			if (s_wherekeys.Length>0 )
			{
				s_wheresql.Append(" where "); 				
				for(int i = 0; i < s_wherekeys.Length; i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(s_wherekeys[i]);
					// Each condition becomes "Name op value and ". For example, ID equal to 5
					// gives "ID = 5 and ". Removing the last four characters strips the final "and
					// ", which leaves "ID = 5 ".
					s_wheresql.Append( wherepara.ColumName.Name + " " +ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+  wherepara.ColumValue + " and " );
				}
				s_wheresql.Remove(s_wheresql.Length-4,4);
			}
	
			// OtherWhere is appended after "and" when registered conditions already exist.
			// Otherwise it starts the clause with "where".
			if(OtherWhere.Trim()!="")
			{
				if ( s_wheresql.Length > 0 )
				{
					s_wheresql.Append( " and " + OtherWhere);
				}
				else
				{
					s_wheresql.Append(" where " + OtherWhere);
				}
			}

            // The final text is the select part, then the where part, then a space and v_sort.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(s_showsql.ToString() + s_wheresql.ToString() + " " + v_sort, v_connection);

			return dt;
		} 

        /// <summary>
        /// o_allrecord_cnt is assigned first because an out parameter must be set on every path.
        /// The inner overload assigns it again with the real count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,conn); 
			}
		} 

        /// <summary>
        /// The paged variant builds only fragments and hands them to the paged Run, together with
        /// the view name, page size and page index.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{	
			// Run takes the count by ref, and a ref argument must be definitely assigned before
			// the call.
			o_allrecord_cnt = 0;
				
			// The direction is appended only when it is not none. For example, "SortID" with desc
			// becomes "SortID desc". With none, v_sort is passed unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort +" desc" ;
				}
				else
				{
					v_sort = v_sort +" asc" ;
				}
			}

			StringBuilder s_showsql=new StringBuilder();
			StringBuilder s_wheresql=new StringBuilder();
			string[] s_showkeys = ParaDescription.ShowKeys;
			string[] s_wherekeys = ParaDescription.WhereKeys;
 			
			// Only the column list is built here, with no select keyword or from clause. If there
			// are no show keys, it falls back to "*".
			if (s_showkeys.Length > 0 )
			{ 					
				for(int i=0;i<s_showkeys.Length;i++)
				{
					CQueryShowPara showpara= ParaDescription.GetShowPara(s_showkeys[i]);
					s_showsql.Append( showpara.ColumName.Name + " as " + showpara.ShowColumName + "," );
				}
				s_showsql.Remove(s_showsql.Length-1, 1);
			}
			else
			{
				s_showsql.Append( "*");
			}
			
			if (s_wherekeys.Length>0 )
			{		
				for(int i = 0; i < s_wherekeys.Length; i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(s_wherekeys[i]);
					// Conditions use the same "Name op value and " form as the non-paged path, and
					// the trailing "and " is stripped the same way.
					s_wheresql.Append( wherepara.ColumName.Name + " " +ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+  wherepara.ColumValue + " and " );
				}
				s_wheresql.Remove(s_wheresql.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if ( s_wheresql.Length > 0 )
				{
					s_wheresql.Append( " and " + OtherWhere);
				}
				else
				{
					// Unlike the non-paged path, no "where" keyword is added here. The paged Run
					// receives the condition text without it.
					s_wheresql.Append(OtherWhere);
				}
			}
			
            // The total row count comes back through o_allrecord_cnt.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_PackingList_CarryDetail", s_wheresql.ToString(), s_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

			return dt; 			
		} 
    }
}
