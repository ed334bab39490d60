/*
 * Describes the VS_PacklistplanSizeGroupmain view to the query layer and runs select queries
 * against it. Static properties hand out column descriptors, and callers pass these to the Add
 * overloads. The Add overloads record where conditions or shown columns in the collection taken
 * from CQueryParaCollection.Instance(). The Query overloads then read the recorded keys through
 * ParaDescription, along with any OtherWhere text, and turn them into SQL. The two-argument form
 * builds a whole statement itself, while the paged form passes the view name, column list, where
 * text and sort to CSqlServerDataQueryAcess, which returns one page and a total row count. The
 * overloads without a connection create one from the current environment's connection string and
 * dispose it when the call returns.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// CQueryPara_270124类
	/// </summary>
    public class CQueryPara_270124 : CQueryParaBase
    {
       
            /// <summary>
            /// Each column property builds a new CTableColumn on every read. Its name, its type
            /// text and its number (rising from 1 to 31) mirror the entry the constructor puts into
            /// _list for the same column, so a change to one must be copied to the other.
            /// </summary>
            public static CTableColumn ID
            {
                get { return new CTableColumn("ID", "", "Int", 1); }
            }
      
            public static CTableColumn RecGUID
            {
                get { return new CTableColumn("RecGUID", "", "Char", 2); }
            }
      
            public static CTableColumn PlanGUID
            {
                get { return new CTableColumn("PlanGUID", "", "Char", 3); }
            }
      
            public static CTableColumn ContainerSysNO
            {
                get { return new CTableColumn("ContainerSysNO", "", "VarChar", 4); }
            }
      
            public static CTableColumn SizeGroupGUID
            {
                get { return new CTableColumn("SizeGroupGUID", "", "Char", 5); }
            }
      
            public static CTableColumn ModuleID
            {
                get { return new CTableColumn("ModuleID", "", "Int", 6); }
            }
      
            public static CTableColumn BillID
            {
                get { return new CTableColumn("BillID", "", "Int", 7); }
            }
      
            public static CTableColumn ProductRecGUID
            {
                get { return new CTableColumn("ProductRecGUID", "", "Char", 8); }
            }
      
            public static CTableColumn SchemeNo
            {
                get { return new CTableColumn("SchemeNo", "", "VarChar", 9); }
            }
      
            public static CTableColumn SchemeName
            {
                get { return new CTableColumn("SchemeName", "", "VarChar", 10); }
            }
      
            public static CTableColumn SchemeType
            {
                get { return new CTableColumn("SchemeType", "", "Int", 11); }
            }
      
            public static CTableColumn SourceBillID
            {
                get { return new CTableColumn("SourceBillID", "", "Int", 12); }
            }
      
            public static CTableColumn SourceModuleID
            {
                get { return new CTableColumn("SourceModuleID", "", "Int", 13); }
            }
      
            public static CTableColumn SourceProductRecGUID
            {
                get { return new CTableColumn("SourceProductRecGUID", "", "Char", 14); }
            }
      
            public static CTableColumn SourceRecGUID
            {
                get { return new CTableColumn("SourceRecGUID", "", "Char", 15); }
            }
      
            public static CTableColumn UnitNum
            {
                get { return new CTableColumn("UnitNum", "", "Decimal", 16); }
            }
      
            public static CTableColumn BoxNum
            {
                get { return new CTableColumn("BoxNum", "", "Decimal", 17); }
            }
      
            public static CTableColumn TotalNum
            {
                get { return new CTableColumn("TotalNum", "", "Decimal", 18); }
            }
      
            public static CTableColumn StockBoxNum
            {
                get { return new CTableColumn("StockBoxNum", "", "Decimal", 19); }
            }
      
            public static CTableColumn ShipBoxNum
            {
                get { return new CTableColumn("ShipBoxNum", "", "Decimal", 20); }
            }
      
            public static CTableColumn StockTotalNum
            {
                get { return new CTableColumn("StockTotalNum", "", "Decimal", 21); }
            }
      
            public static CTableColumn ShipTotalNum
            {
                get { return new CTableColumn("ShipTotalNum", "", "Decimal", 22); }
            }
      
            public static CTableColumn GrossWeight
            {
                get { return new CTableColumn("GrossWeight", "", "Decimal", 23); }
            }
      
            public static CTableColumn TotalGrossWeight
            {
                get { return new CTableColumn("TotalGrossWeight", "", "Decimal", 24); }
            }
      
            public static CTableColumn NetWeight
            {
                get { return new CTableColumn("NetWeight", "", "Decimal", 25); }
            }
      
            public static CTableColumn TotalNetWeight
            {
                get { return new CTableColumn("TotalNetWeight", "", "Decimal", 26); }
            }
      
            public static CTableColumn BoxLength
            {
                get { return new CTableColumn("BoxLength", "", "Decimal", 27); }
            }
      
            public static CTableColumn BoxWidth
            {
                get { return new CTableColumn("BoxWidth", "", "Decimal", 28); }
            }
      
            /// <summary>
            /// The name Boxheigh is used as it stands for the property, both dictionary keys and
            /// the SQL column name. Renaming only one of them breaks the match with the view's
            /// column.
            /// </summary>
            public static CTableColumn Boxheigh
            {
                get { return new CTableColumn("Boxheigh", "", "Decimal", 29); }
            }
      
            public static CTableColumn BoxBulk
            {
                get { return new CTableColumn("BoxBulk", "", "Decimal", 30); }
            }
      
            public static CTableColumn TotalBulk
            {
                get { return new CTableColumn("TotalBulk", "", "Decimal", 31); }
            }
      
        /// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_270124() 
		{
			// The Add overloads write into _propertycollection without a null check. Setting it
			// here, in the only constructor, makes sure it exists before any Add call.
			_propertycollection = CQueryParaCollection.Instance() ;
			// Three parallel collections are filled for every column: _arraylist keeps the columns
			// in order, _column_list maps each name to a caption, and _list maps each name to its
			// descriptor. Hashtable.Add throws ArgumentException on a duplicate key, so each
			// column name may be added only once.
			_list = new System.Collections.Hashtable() ;
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            
            // The same view name is also written literally into the SQL at every Query overload,
            // so renaming the view means changing each of those places together.
            _viewname = "VS_PacklistplanSizeGroupmain";

            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
      
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "RecGUID");
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 2));
      
            _arraylist.Add("PlanGUID");
            _column_list.Add("PlanGUID", "PlanGUID");
            _list.Add("PlanGUID", new CTableColumn("PlanGUID", "", "Char", 3));
      
            _arraylist.Add("ContainerSysNO");
            // From here on most columns get a display caption that differs from the column name.
            // ID, RecGUID, PlanGUID and SizeGroupGUID simply reuse their own name as the caption.
            _column_list.Add("ContainerSysNO", "货柜编号");
            _list.Add("ContainerSysNO", new CTableColumn("ContainerSysNO", "", "VarChar", 4));
      
            _arraylist.Add("SizeGroupGUID");
            _column_list.Add("SizeGroupGUID", "SizeGroupGUID");
            _list.Add("SizeGroupGUID", new CTableColumn("SizeGroupGUID", "", "Char", 5));
      
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块号");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 6));
      
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "单据ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 7));
      
            _arraylist.Add("ProductRecGUID");
            _column_list.Add("ProductRecGUID", "产品GUID");
            _list.Add("ProductRecGUID", new CTableColumn("ProductRecGUID", "", "Char", 8));
      
            _arraylist.Add("SchemeNo");
            _column_list.Add("SchemeNo", "方案编号");
            _list.Add("SchemeNo", new CTableColumn("SchemeNo", "", "VarChar", 9));
      
            _arraylist.Add("SchemeName");
            _column_list.Add("SchemeName", "方案名称");
            _list.Add("SchemeName", new CTableColumn("SchemeName", "", "VarChar", 10));
      
            _arraylist.Add("SchemeType");
            _column_list.Add("SchemeType", "方案类型");
            _list.Add("SchemeType", new CTableColumn("SchemeType", "", "Int", 11));
      
            _arraylist.Add("SourceBillID");
            _column_list.Add("SourceBillID", "来源主表ID");
            _list.Add("SourceBillID", new CTableColumn("SourceBillID", "", "Int", 12));
      
            _arraylist.Add("SourceModuleID");
            _column_list.Add("SourceModuleID", "来源模块");
            _list.Add("SourceModuleID", new CTableColumn("SourceModuleID", "", "Int", 13));
      
            _arraylist.Add("SourceProductRecGUID");
            _column_list.Add("SourceProductRecGUID", "来源产品GUID");
            _list.Add("SourceProductRecGUID", new CTableColumn("SourceProductRecGUID", "", "Char", 14));
      
            _arraylist.Add("SourceRecGUID");
            _column_list.Add("SourceRecGUID", "来源配码方案GUID");
            _list.Add("SourceRecGUID", new CTableColumn("SourceRecGUID", "", "Char", 15));
      
            // The decimal columns from UnitNum onward are added in the same order as their numbers
            // 16 to 31, keeping _arraylist in step with the descriptor numbering.
            _arraylist.Add("UnitNum");
            _column_list.Add("UnitNum", "每箱数量");
            _list.Add("UnitNum", new CTableColumn("UnitNum", "", "Decimal", 16));
      
            _arraylist.Add("BoxNum");
            _column_list.Add("BoxNum", "箱数");
            _list.Add("BoxNum", new CTableColumn("BoxNum", "", "Decimal", 17));
      
            _arraylist.Add("TotalNum");
            _column_list.Add("TotalNum", "总数");
            _list.Add("TotalNum", new CTableColumn("TotalNum", "", "Decimal", 18));
      
            _arraylist.Add("StockBoxNum");
            _column_list.Add("StockBoxNum", "已采购箱数");
            _list.Add("StockBoxNum", new CTableColumn("StockBoxNum", "", "Decimal", 19));
      
            _arraylist.Add("ShipBoxNum");
            _column_list.Add("ShipBoxNum", "已出运箱数");
            _list.Add("ShipBoxNum", new CTableColumn("ShipBoxNum", "", "Decimal", 20));
      
            _arraylist.Add("StockTotalNum");
            _column_list.Add("StockTotalNum", "已采购数量");
            _list.Add("StockTotalNum", new CTableColumn("StockTotalNum", "", "Decimal", 21));
      
            _arraylist.Add("ShipTotalNum");
            _column_list.Add("ShipTotalNum", "已出运数量");
            _list.Add("ShipTotalNum", new CTableColumn("ShipTotalNum", "", "Decimal", 22));
      
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 23));
      
            _arraylist.Add("TotalGrossWeight");
            _column_list.Add("TotalGrossWeight", "毛重小计");
            _list.Add("TotalGrossWeight", new CTableColumn("TotalGrossWeight", "", "Decimal", 24));
      
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 25));
      
            _arraylist.Add("TotalNetWeight");
            _column_list.Add("TotalNetWeight", "净重小计");
            _list.Add("TotalNetWeight", new CTableColumn("TotalNetWeight", "", "Decimal", 26));
      
            _arraylist.Add("BoxLength");
            _column_list.Add("BoxLength", "长（CM）");
            _list.Add("BoxLength", new CTableColumn("BoxLength", "", "Decimal", 27));
      
            _arraylist.Add("BoxWidth");
            _column_list.Add("BoxWidth", "宽（CM）");
            _list.Add("BoxWidth", new CTableColumn("BoxWidth", "", "Decimal", 28));
      
            _arraylist.Add("Boxheigh");
            _column_list.Add("Boxheigh", "高（CM）");
            _list.Add("Boxheigh", new CTableColumn("Boxheigh", "", "Decimal", 29));
      
            _arraylist.Add("BoxBulk");
            _column_list.Add("BoxBulk", "体积");
            _list.Add("BoxBulk", new CTableColumn("BoxBulk", "", "Decimal", 30));
      
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk", "体积小计");
            _list.Add("TotalBulk", new CTableColumn("TotalBulk", "", "Decimal", 31));
      
            }
        
    
        /// <summary>
		/// 类的状态
		/// </summary>
		public static CQueryPara_270124 Instance()
		{
			 // Returns a new object on each call and runs the full constructor each time. Because
			 // the constructor is private, this is the only way to get an instance.
			 return new CQueryPara_270124() ;
		}



		/// <summary>
		/// 添加 where字段
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation)
		{
			// Records a where condition. The Query overloads later render it as the column name,
			// the operator text from ConvertClass.ConvertOperationMark, and the value, in that
			// order.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation)) ;
		}

		/// <summary>
		/// 添加 where字段
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname , string v_columnvalue , int v_operation)
		{
			// The int is cast straight to OperationMark. A C# enum cast does not check its value,
			// so a number that matches no member passes through unchanged to ConvertOperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , (OperationMark)v_operation)) ;
		}

		/// <summary>
		/// 添加 show字段
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示列名</param>
		public override void Add(CTableColumn v_columnname , string v_showcolumname)
		{
			// Records a shown column. The Query overloads render it in the select list as "column
			// as caption", so the caption becomes the DataTable column name.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname)) ;
		}

		/// <summary>
		/// 添加 show字段
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Records a shown column without a caption argument. Whatever ShowColumName
			// CQueryShowPara.Instance gives it is what follows "as" in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname)) ;
		}


         /// <summary>
        /// 执行查询过程
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The using block disposes the connection as soon as the inner Query returns or
            // throws. The returned DataTable is not tied to the connection.
            using (System.Data.SqlClient.SqlConnection xx_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, xx_connection);
            }
        }
        

        /// <summary>
        /// 执行查询过程
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">连接</param>
        /// <returns></returns>
		public override System.Data.DataTable Query(string v_sort , System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder xx_whereStrings = new System.Text.StringBuilder() ;
			System.Text.StringBuilder xx_sqlStrings = new System.Text.StringBuilder() ;

			// Both key arrays are read once. Their order fixes the order of the selected columns
			// and of the AND-joined conditions.
			string[] xx_showKeys = ParaDescription.ShowKeys ;
			string[] xx_whereKeys = ParaDescription.WhereKeys ;

			if (xx_showKeys.Length > 0)
			{
				xx_sqlStrings.Append("select ") ;

				for(int xx_i = 0 ; xx_i < xx_showKeys.Length ; xx_i ++)
				{
					CQueryShowPara xx_queryshow = ParaDescription.GetShowPara(xx_showKeys[xx_i]) ;
					// Example: showing ID as Id and BoxNum as Boxes gives "select ID as Id,BoxNum
					// as Boxes,", and the next line strips the final comma.
					xx_sqlStrings.Append(xx_queryshow.ColumName.Name + " as " + xx_queryshow.ShowColumName + ",") ;
				}
				xx_sqlStrings.Remove(xx_sqlStrings.Length - 1 , 1) ;
                // The nolock table hint makes SQL Server read without shared locks, so rows that
                // other transactions have not yet committed can appear in the result.
                xx_sqlStrings.Append(" from VS_PacklistplanSizeGroupmain with (nolock) ");

            }
            else
            {
                // With no shown columns recorded, every column of the view is returned under its
                // own name.
                xx_sqlStrings.Append("select * from VS_PacklistplanSizeGroupmain with (nolock) ");
            }

			if (xx_whereKeys.Length > 0)
			{
				xx_whereStrings.Append(" where " ) ;
				for(int xx_i = 0 ; xx_i < xx_whereKeys.Length ; xx_i ++)
				{
					CQueryWherePara xx_querywhere = ParaDescription.GetWherePara(xx_whereKeys[xx_i]) ;
					// ColumValue is inserted verbatim, so any quotes a text literal needs must
					// already be part of the value. Conditions are only ever joined with AND.
					xx_whereStrings.Append(
						xx_querywhere.ColumName.Name + " " + 
						ConvertClass.ConvertOperationMark(xx_querywhere.Operation) + " " + 
						xx_querywhere.ColumValue + " and ") ;
				}
				// Removing four characters drops "and " but keeps the space before it. For
				// example, " where ID = 5 and " becomes " where ID = 5 ".
				xx_whereStrings.Remove(xx_whereStrings.Length - 4 , 4) ;
			}

			// Whitespace-only OtherWhere is ignored. Otherwise it is joined to the built
			// conditions with AND, or it starts the where clause itself when no conditions were
			// added.
			if (OtherWhere.Trim() != "")
			{
				if (xx_whereStrings.Length > 0)
				{
					xx_whereStrings.Append(" and " + this.OtherWhere) ;
				}
				else
				{
					xx_whereStrings.Append(" where " + this.OtherWhere) ;
				}
			}


            // The statement is select list, then where text, then a space, then v_sort. No ORDER
            // BY keyword is added, so v_sort must carry the whole clause, such as "order by ID
            // desc", or be empty.
            System.Data.DataTable xx_dt =
                DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
                    xx_sqlStrings.ToString() + 
                    xx_whereStrings.ToString() + " " + v_sort, 
                    v_connection) ;
			return xx_dt ;
		}

		/// <summary>
		/// 查询过程
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">页面索引</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序的方向 desc 或者 asc 也可以为空</param>
		/// <param name="o_allrecord_cnt">输出参数１ 查询对应的所有记录的数量</param>
		/// <returns>System.Data.DataTable</returns>
		public override System.Data.DataTable Query(int v_pagesize , int v_pageindex , string v_sort ,  OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			// An out parameter must be assigned on every path, and the inner call overwrites this
			// zero with the real count.
			o_allrecord_cnt = 0 ;
            using (System.Data.SqlClient.SqlConnection xx_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The paged query runs inside the using block, so the count and the page are both
                // read before the connection is disposed.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, xx_connection);
            }
		}

		/// <summary>
		/// 查询过程
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">页面索引</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序的方向 desc 或者 asc 也可以为空</param>
		/// <param name="o_allrecord_cnt">输出参数１ 查询对应的所有记录的数量</param>
		/// <param name="v_connection">连接</param>
		/// <returns>System.Data.DataTable</returns>
		public override System.Data.DataTable Query(int v_pagesize , int v_pageindex , string v_sort ,  OrderDirection v_orderdirection , out int o_allrecord_cnt , System.Data.SqlClient.SqlConnection v_connection)
		{
			// Assigning zero here also makes o_allrecord_cnt definitely assigned, which C#
			// requires before it can be passed by ref to Run below.
			o_allrecord_cnt = 0 ;
			// Example: v_sort "ID" with OrderDirection.desc becomes "ID desc". OrderDirection.none
			// leaves v_sort exactly as the caller gave it.
			if (v_orderdirection != OrderDirection.none) 
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc" ;
				}
				else
				{
					v_sort += " asc" ;
				}
			}

			// Unlike the unpaged overload, only the pieces are built here (a column list and a
			// where fragment). The whole statement is assembled inside Run.
			System.Text.StringBuilder xx_showColumns = new System.Text.StringBuilder() ;
			System.Text.StringBuilder xx_whereStrings = new System.Text.StringBuilder() ;

			string[] xx_showKeys = ParaDescription.ShowKeys ;
			string[] xx_whereKeys = ParaDescription.WhereKeys ;

			if (xx_showKeys.Length > 0)
			{
				for(int xx_i = 0 ; xx_i < xx_showKeys.Length ; xx_i ++)
				{
					CQueryShowPara xx_queryshow = ParaDescription.GetShowPara(xx_showKeys[xx_i]) ;
					xx_showColumns.Append(xx_queryshow.ColumName.Name + " as " + xx_queryshow.ShowColumName + ",") ;
				}
				xx_showColumns.Remove(xx_showColumns.Length - 1 , 1) ;
			}
			else
			{
				// With no shown columns recorded, "*" is passed as the column list so every view
				// column comes back.
				xx_showColumns.Append("*") ;
			}

			// The where fragment is built without the " where " keyword because Run receives it as
			// a separate argument. Trimming four characters again leaves one trailing space.
			if (xx_whereKeys.Length > 0)
			{
				for(int xx_i = 0 ; xx_i < xx_whereKeys.Length ; xx_i ++)
				{
					CQueryWherePara xx_querywhere = ParaDescription.GetWherePara(xx_whereKeys[xx_i]) ;
					xx_whereStrings.Append(
						xx_querywhere.ColumName.Name + " " + 
						ConvertClass.ConvertOperationMark(xx_querywhere.Operation) + " " + 
						xx_querywhere.ColumValue + " and ") ;
				}
				xx_whereStrings.Remove(xx_whereStrings.Length - 4 , 4) ;
			}

			if (OtherWhere.Trim() != "")
			{
				if (xx_whereStrings.Length > 0)
				{
					xx_whereStrings.Append(" and " + this.OtherWhere) ;
				}
				else
				{
					// OtherWhere is appended alone, with no keyword in front. This matches the
					// keyword-free fragment above, while the unpaged overload prefixes " where "
					// at this point.
					xx_whereStrings.Append(this.OtherWhere) ;
				}
			}


			// Run gets the view name, where fragment, column list, sort, page size and page index,
			// and returns that page. Through the ref argument it also fills o_allrecord_cnt with
			// the number of records the whole query matches.
			System.Data.DataTable xx_dt = 
				DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("VS_PacklistplanSizeGroupmain" , 
																	xx_whereStrings.ToString() , 
																	xx_showColumns.ToString() , 
																	v_sort , 
																	v_pagesize , 
																	v_pageindex , 
																	v_connection , 
																	ref o_allrecord_cnt) ;

			return xx_dt ;
		}
    }
}
