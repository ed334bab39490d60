/*
 * Describes the thirteen columns of the view v_FreightInfo and turns conditions added to an
 * instance into SQL queries against it. Each column is a static CTableColumn, and three of them,
 * StartPlace, EndPlace and MoneyKindID, carry a non-empty second argument naming a dictionary. The
 * constructor registers the same columns in order, by caption and by definition. Queries either
 * build a full select statement from the added show and where parameters, or pass the parts
 * separately to the paging Run call, which also reports a total record count.
 */
using System;
using System.Data.SqlClient;
using DataComponent.SqlServer;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data;

namespace PelteVio.Common
{	
	/// <summary>
	/// Instances come only from Instance, and conditions accumulate through the Add overloads until
	/// a Query overload reads them.
	/// </summary>
	public class CQueryPara_270034:CQueryParaBase
	{
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        
        public static CTableColumn FreightType
        {
            get { return new CTableColumn("FreightType", "", "Char", 2); }
        }
        
        public static CTableColumn CustID
        {
            get { return new CTableColumn("CustID", "", "Int", 3); }
        }
        
        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", "VarChar", 4); }
        }
        
        public static CTableColumn StartPlace
        {
            // The second argument is "DictStartPlace" here and "DictEndPlace" for EndPlace, unlike
            // the empty string used for most other columns.
            get { return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 5); }
        }
        
        public static CTableColumn EndPlace
        {
            get { return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 6); }
        }
        
        public static CTableColumn ShipDistance
        {
            get { return new CTableColumn("ShipDistance", "", "Decimal", 7); }
        }
        
        public static CTableColumn MoneyKindID
        {
            get { return new CTableColumn("MoneyKindID", "DictCurrency", "Int", 8); }
        }
        
        public static CTableColumn FreightPerTon
        {
            get { return new CTableColumn("FreightPerTon", "", "Decimal", 9); }
        }
        
        public static CTableColumn FreightPerStere
        {
            get { return new CTableColumn("FreightPerStere", "", "Decimal", 10); }
        }
        
        public static CTableColumn SailingDate
        {
            // SailingDate is typed VarChar, while LimitDate and CreateTime are DateTime, so
            // conditions on SailingDate compare text.
            get { return new CTableColumn("SailingDate", "", "VarChar", 11); }
        }
        
        public static CTableColumn LimitDate
        {
            get { return new CTableColumn("LimitDate", "", "DateTime", 12); }
        }
        
        public static CTableColumn CreateTime
        {
            get { return new CTableColumn("CreateTime", "", "DateTime", 13); }
        }
        

		
        /// <summary>
        /// Fills _arraylist with the column order, _column_list with name-to-caption pairs and
        /// _list with name-to-CTableColumn pairs, using the same ordinals as the static properties.
        /// Hashtable.Add throws if a name is registered twice.
        /// </summary>
        private CQueryPara_270034()
		{
			
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "v_FreightInfo";
            _arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("FreightType");
			_column_list.Add("FreightType", "运费类型");
			_list.Add("FreightType",new CTableColumn("FreightType","","Char",2));
            _arraylist.Add("CustID");
			_column_list.Add("CustID", "货运公司ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",3));
            _arraylist.Add("CustName");
			_column_list.Add("CustName", "货运公司名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",4));
            _arraylist.Add("StartPlace");
			_column_list.Add("StartPlace", "起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",5));
            _arraylist.Add("EndPlace");
			_column_list.Add("EndPlace", "目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",6));
            _arraylist.Add("ShipDistance");
			_column_list.Add("ShipDistance", "航程");
			_list.Add("ShipDistance",new CTableColumn("ShipDistance","","Decimal",7));
            _arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID", "币种ID");
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",8));
            _arraylist.Add("FreightPerTon");
			_column_list.Add("FreightPerTon", "每吨运费");
			_list.Add("FreightPerTon",new CTableColumn("FreightPerTon","","Decimal",9));
            _arraylist.Add("FreightPerStere");
			_column_list.Add("FreightPerStere", "每立方米运费");
			_list.Add("FreightPerStere",new CTableColumn("FreightPerStere","","Decimal",10));
            _arraylist.Add("SailingDate");
			_column_list.Add("SailingDate", "船期");
			_list.Add("SailingDate",new CTableColumn("SailingDate","","VarChar",11));
            _arraylist.Add("LimitDate");
			_column_list.Add("LimitDate", "有效日期");
			_list.Add("LimitDate",new CTableColumn("LimitDate","","DateTime",12));
            _arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "创建日期");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",13));
 		}

        /// <summary>
        /// Each call builds a separate object with its own column tables.
        /// </summary>
        public static CQueryPara_270034 Instance()
		{
			return new CQueryPara_270034();
        }
        
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        
        /// <summary>
        /// The integer operator is cast straight to OperationMark, and no check is made that it
        /// names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
       
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        
        public override void Add(CTableColumn v_columnname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		} 
		
        public override DataTable Query(string v_sort)
        {
            // The connection comes from the current environment's connection string and is
            // disposed once the inner overload returns its DataTable.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
				return Query(v_sort,conn);
			}
        }
		
        /// <summary>
        /// Builds "select ... from v_FreightInfo with (nolock) " plus an optional where clause plus
        /// " " and v_sort. The sort text must carry its own "order by".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
			System.Text.StringBuilder showCondition = new System.Text.StringBuilder();
            System.Text.StringBuilder whereCondition = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys; 
			
			//Create the Show Condition String
			if (showkeys.Length > 0)
			{
				showCondition.Append("select ");
				for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara showcolumn = ParaDescription.GetShowPara(showkeys[i]);
					showCondition.Append( showcolumn.ColumName.Name + " as " + showcolumn.ShowColumName + ",");
				}
				// Removes the comma left after the last "name as caption" entry.
				showCondition.Remove(showCondition.Length - 1, 1);
				showCondition.Append(" from v_FreightInfo with (nolock) ");
			}
			else
			{
				showCondition.Append("select * from v_FreightInfo with (nolock) ");
			}
			
			//Create the Where Condition String
			if (wherekeys.Length > 0)
			{
				whereCondition.Append(" where ");
				for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara wherecolumn = ParaDescription.GetWherePara(wherekeys[i]);
                    // Conditions are joined with "and". Each value is inserted verbatim, so a
                    // VarChar column such as CustName needs a quoted value.
                    whereCondition.Append(  wherecolumn.ColumName.Name + 
						" " + ConvertClass.ConvertOperationMark(wherecolumn.Operation) + 
						" " + wherecolumn.ColumValue + 
						" and ");
				}
                // Cuts the trailing "and " so that "ID = 3 and " becomes "ID = 3 ".
                whereCondition.Remove(whereCondition.Length - 4, 4);
			}
			// A non-empty OtherWhere is added with " and " if conditions exist, otherwise with "
			// where ".
			if (this.OtherWhere.Trim()!="")
			{
				if (whereCondition.Length>0)
				{
					whereCondition.Append(" and "+this.OtherWhere);
				}else
				{
					whereCondition.Append(" where "+this.OtherWhere);
				}
			}
			
			return CSqlServerDataQueryAcess.Instance().Run(
				showCondition.ToString() + whereCondition.ToString() + " " + v_sort,
				v_connection);
        }
		
		
        public override DataTable Query(
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection,
            out int o_allrecord_cnt)
        {
			// Zeroed so that the out parameter is assigned before the call, which then sets it
			// again through its own out argument.
			o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
        }
		
        /// <summary>
        /// Paged variant: the column list, condition text and sort are built without SQL keywords,
        /// and v_pagesize and v_pageindex are forwarded to Run unchanged.
        /// </summary>
        public override DataTable Query(
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection,
			out int o_allrecord_cnt,
            SqlConnection v_connection)
        {
			o_allrecord_cnt = 0;
			
			// Example: v_sort "CreateTime" with desc becomes "CreateTime desc", asc gives
			// "CreateTime asc", and none leaves it as "CreateTime".
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			
			System.Text.StringBuilder showCondition = new System.Text.StringBuilder();
			System.Text.StringBuilder whereCondition = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys; 
			
			//Create the Show Condition String
			if (showkeys.Length > 0)
			{
				for (int i = 0; i < showkeys.Length; i++)
				{
					CQueryShowPara showcolumn = ParaDescription.GetShowPara(showkeys[i]);
					showCondition.Append(showcolumn.ColumName.Name + " as " + showcolumn.ShowColumName + ",");
				}
				showCondition.Remove(showCondition.Length - 1, 1);
			}
			else
			{
				// "*" is used when no display column has been added.
				showCondition.Append("*");
			}
			
			//Create the Where Condition String
			if (wherekeys.Length > 0)
			{
				for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara wherecolumn = ParaDescription.GetWherePara(wherekeys[i]);
                   whereCondition.Append(wherecolumn.ColumName.Name + 
						" " + ConvertClass.ConvertOperationMark(wherecolumn.Operation) + 
						" " + wherecolumn.ColumValue + 
						" and ");
				}
				// Same trimming as the plain query, leaving a trailing space after the last
				// condition.
				whereCondition.Remove(whereCondition.Length - 4, 4);
			}
			if (this.OtherWhere.Trim()!="")
			{
				if (whereCondition.Length>0)
				{
					whereCondition.Append(" and "+this.OtherWhere);
				}else
				{
					// OtherWhere is used alone with no keyword, because Run receives bare
					// condition text.
					whereCondition.Append(this.OtherWhere);
				}
			}
			
			// The total count comes back through the ref argument, starting from the 0 set above.
			return CSqlServerDataQueryAcess.Instance().Run("v_FreightInfo",
				whereCondition.ToString(), showCondition.ToString(),
				v_sort, v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt);
        }		
	}
}
