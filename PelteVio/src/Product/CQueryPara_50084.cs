/*
 * Describes the columns of the v_Cust_Product_Info view and turns the output columns and
 * conditions registered on it into SQL against that view. The column set is the product set plus
 * CustID, fifteen in all, listed both as static properties and in the private constructor, which
 * also gives each a Chinese label. A caller takes an object from Instance, registers output
 * columns and filters with the Add overloads, then picks a Query overload. The unpaged query
 * assembles a full select statement itself, while the paged query builds only the column list, the
 * conditions and the sort, and leaves paging and counting to CSqlServerDataQueryAcess.Run.
 */
namespace PelteVio.Product
{

	/// <summary>
	/// Only Instance can create an object, because the constructor is private.
	/// </summary>
	public class CQueryPara_50084 :

	 	EvlaRa.DataLib.CQueryParaBase
	{		

		#region 查询参数

		/// <summary>
		/// Each property returns a fresh CTableColumn on every access. Here the ordinals run 1 to
		/// 15 in declaration order, and each equals the ordinal stored in _list for the same
		/// column.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProductID

		{

			get { return new EvlaRa.DataLib.CTableColumn("ProductID",@"",@"Int",1);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn SchemeID

		{

			get { return new EvlaRa.DataLib.CTableColumn("SchemeID",@"",@"Int",2);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn GoodsCode

		{

			get { return new EvlaRa.DataLib.CTableColumn("GoodsCode",@"",@"VarChar",3);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn HSCode

		{

			get { return new EvlaRa.DataLib.CTableColumn("HSCode",@"",@"VarChar",4);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn GoodsCName

		{

			get { return new EvlaRa.DataLib.CTableColumn("GoodsCName",@"",@"VarChar",5);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn GoodsEName

		{

			get { return new EvlaRa.DataLib.CTableColumn("GoodsEName",@"",@"VarChar",6);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn CreateDate

		{

			get { return new EvlaRa.DataLib.CTableColumn("CreateDate",@"",@"DateTime",7);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn EditDate

		{

			get { return new EvlaRa.DataLib.CTableColumn("EditDate",@"",@"DateTime",8);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn CustGoodsCode

		{

			get { return new EvlaRa.DataLib.CTableColumn("CustGoodsCode",@"",@"VarChar",9);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn GoodsMemo

		{

			get { return new EvlaRa.DataLib.CTableColumn("GoodsMemo",@"",@"VarChar",10);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn ImageNum

		{

			get { return new EvlaRa.DataLib.CTableColumn("ImageNum",@"",@"Int",11);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn IsAutoCode

		{

			get { return new EvlaRa.DataLib.CTableColumn("IsAutoCode",@"",@"Char",12);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn Status

		{

			get { return new EvlaRa.DataLib.CTableColumn("Status",@"",@"Char",13);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn EditNum

		{

			get { return new EvlaRa.DataLib.CTableColumn("EditNum",@"",@"Int",14);}		

		} 

		

		public static EvlaRa.DataLib.CTableColumn CustID

		{

			get { return new EvlaRa.DataLib.CTableColumn("CustID",@"",@"Int",15);}		

		} 

		#endregion

		

		private CQueryPara_50084()

		{

			// _arraylist, _column_list and _list are all keyed by column name. They hold, in
			// order, the registration sequence, the display label for each name, and a
			// CTableColumn built with the same arguments as the matching static property. Since
			// Hashtable.Add throws on a duplicate key, each name may appear only once.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();

			_column_list = new System.Collections.Hashtable();

			_arraylist = new System.Collections.ArrayList();

			// The same view name appears as a literal in both Query overloads, so a rename must
			// touch every copy.
			_viewname=@"v_Cust_Product_Info";

	

			_arraylist.Add(@"ProductID");

			_column_list.Add(@"ProductID",@"产品ID");

			_list.Add(@"ProductID",new EvlaRa.DataLib.CTableColumn("ProductID",@"",@"Int",1));

			_arraylist.Add(@"SchemeID");

			_column_list.Add(@"SchemeID",@"自定义方案");

			_list.Add(@"SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID",@"",@"Int",2));

			_arraylist.Add(@"GoodsCode");

			_column_list.Add(@"GoodsCode",@"产品编码");

			_list.Add(@"GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode",@"",@"VarChar",3));

			_arraylist.Add(@"HSCode");

			_column_list.Add(@"HSCode",@"海关编码");

			_list.Add(@"HSCode",new EvlaRa.DataLib.CTableColumn("HSCode",@"",@"VarChar",4));

			_arraylist.Add(@"GoodsCName");

			_column_list.Add(@"GoodsCName",@"中文名称");

			_list.Add(@"GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName",@"",@"VarChar",5));

			_arraylist.Add(@"GoodsEName");

			_column_list.Add(@"GoodsEName",@"英文名称");

			_list.Add(@"GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName",@"",@"VarChar",6));

			_arraylist.Add(@"CreateDate");

			_column_list.Add(@"CreateDate",@"建档日期");

			_list.Add(@"CreateDate",new EvlaRa.DataLib.CTableColumn("CreateDate",@"",@"DateTime",7));

			_arraylist.Add(@"EditDate");

			_column_list.Add(@"EditDate",@"编辑日期");

			_list.Add(@"EditDate",new EvlaRa.DataLib.CTableColumn("EditDate",@"",@"DateTime",8));

			_arraylist.Add(@"CustGoodsCode");

			_column_list.Add(@"CustGoodsCode",@"客户货号");

			_list.Add(@"CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode",@"",@"VarChar",9));

			_arraylist.Add(@"GoodsMemo");

			_column_list.Add(@"GoodsMemo",@"备注");

			_list.Add(@"GoodsMemo",new EvlaRa.DataLib.CTableColumn("GoodsMemo",@"",@"VarChar",10));

			_arraylist.Add(@"ImageNum");

			_column_list.Add(@"ImageNum",@"图片数量");

			_list.Add(@"ImageNum",new EvlaRa.DataLib.CTableColumn("ImageNum",@"",@"Int",11));

			_arraylist.Add(@"IsAutoCode");

			_column_list.Add(@"IsAutoCode",@"是否自动编码");

			_list.Add(@"IsAutoCode",new EvlaRa.DataLib.CTableColumn("IsAutoCode",@"",@"Char",12));

			_arraylist.Add(@"Status");

			_column_list.Add(@"Status",@"Status");

			_list.Add(@"Status",new EvlaRa.DataLib.CTableColumn("Status",@"",@"Char",13));

			_arraylist.Add(@"EditNum");

			_column_list.Add(@"EditNum",@"版本号");

			_list.Add(@"EditNum",new EvlaRa.DataLib.CTableColumn("EditNum",@"",@"Int",14));

			_arraylist.Add(@"CustID");

			// CustID is the one column this view adds over the product view, and it takes the last
			// ordinal, 15.
			_column_list.Add(@"CustID",@"所属客户");

			_list.Add(@"CustID",new EvlaRa.DataLib.CTableColumn("CustID",@"",@"Int",15));

		}



		/// <summary>
		/// Each call constructs a separate object with its own freshly built collections.
		/// </summary>
		public static CQueryPara_50084 Instance()

		{ 

		    return new CQueryPara_50084();

		}

        

        /// <summary>
        /// A column, a value string and an OperationMark together form one CQueryWherePara filter
        /// in _propertycollection.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)

        {

            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));

        }



        /// <summary>
        /// The integer is cast to OperationMark without any check, because a C# enum cast accepts
        /// values that match no member.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue,int v_operation)

        {

            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));

        }



        /// <summary>
        /// With an alias and no value, the column is registered as an output column through
        /// CQueryShowPara.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)

        {

            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));

        }



        /// <summary>
        /// This registers an output column with no alias given.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)

        {

            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));

        }



        public override System.Data.DataTable Query(string v_sort)

        {

            // The connection is built from the current environment's connection string and
            // disposed by the using block once the inner overload returns.
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))

            {

                return Query(v_sort, connection);

            }

        }

                

        /// <summary>
        /// The two text builders are filled independently and concatenated at the end, followed by
        /// a space and v_sort.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)

        {

            System.Text.StringBuilder showsb = new System.Text.StringBuilder();

            System.Text.StringBuilder wheresb = new System.Text.StringBuilder();

            

            string[] showkeys = ParaDescription.ShowKeys;

            string[] wherekeys = ParaDescription.WhereKeys;

            

            if (showkeys.Length > 0)

            {

				// Each show parameter adds "Name as Alias," and the trailing comma is removed
				// before the from clause. For example, GoodsCode aliased C and CustID aliased D
				// give "select GoodsCode as C,CustID as D from v_Cust_Product_Info with (nolock)
				// ".
				showsb.Append(@"select ");

                for (int i = 0; i < showkeys.Length; i++)

                {

                    EvlaRa.DataLib.CQueryShowPara para =  ParaDescription.GetShowPara(showkeys[i]);

                    showsb.Append(para.ColumName.Name + @" as " + para.ShowColumName + @",");

                }

                showsb.Remove(showsb.Length - 1, 1);

				showsb.Append(@" from v_Cust_Product_Info with (nolock) ");

			}

			else

			{

				// When no show parameters are registered, the statement returns every column of
				// the view.
				showsb.Append(@"select * from v_Cust_Product_Info with (nolock) ");

			}						

			

			if (wherekeys.Length > 0)

			{

                // Conditions are chained as "Name op Value and ", with the value text inserted
                // exactly as given. Cutting the last four characters leaves a trailing space:
                // "CustID op 7 and " becomes "CustID op 7 ".
                wheresb.Append(@" where ");            

                for (int i = 0; i < wherekeys.Length; i ++)

                {

                    EvlaRa.DataLib.CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);

                    wheresb.Append(para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");

                }

                wheresb.Remove(wheresb.Length - 4, 4);

            }

            

            // Trimmed-blank OtherWhere text is ignored. Otherwise it is joined with " and " after
            // existing conditions, or it starts the clause with " where " when there are none.
            if (OtherWhere.Trim() != "")

			{

				if (wheresb.Length > 0)

				{

                    wheresb.Append(" and " + OtherWhere);

                }

                else

                {

                    wheresb.Append(" where " + OtherWhere);

                }

            }

            

            System.Data.DataTable table;



            // v_sort follows a single space exactly as given, so it must already be valid trailing
            // clause text; an empty value adds nothing but the space.
            table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsb.ToString() + wheresb.ToString()  + @" " + v_sort, v_connection);



            return table;

        }

        

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)

        {

            // Starts at zero; the connection-taking overload assigns the actual total.
            o_allrecord_cnt = 0;

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))

            {

                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);

            }

        }

        

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)

        {

            o_allrecord_cnt = 0;

            // Appends " desc" or " asc" to v_sort unless the direction is none. For example,
            // "EditDate" with asc becomes "EditDate asc".
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)

            {

                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)

                {

                    v_sort = v_sort + @" desc";

                }

                else

                {

                    v_sort = v_sort + @" asc";

                }

            }

                       

            System.Text.StringBuilder showsb = new System.Text.StringBuilder();

            System.Text.StringBuilder wheresb = new System.Text.StringBuilder();

            

            string[] showkeys = ParaDescription.ShowKeys;

            string[] wherekeys = ParaDescription.WhereKeys;

            if (showkeys.Length > 0)

            {

                // Builds only "Name as Alias" pairs joined by commas, or "*" when none are
                // registered; Run receives the view name separately.
                for (int i = 0; i < showkeys.Length; i++)

                {

                    EvlaRa.DataLib.CQueryShowPara para =  ParaDescription.GetShowPara(showkeys[i]);

                    showsb.Append(para.ColumName.Name + @" as " + para.ShowColumName + @",");

                }

                showsb.Remove(showsb.Length - 1, 1);

			}

			else

			{

				showsb.Append(@"*");

			}											

			

			if (wherekeys.Length > 0)

			{

                // Uses the same condition form and trim as the unpaged overload, but adds no where
                // keyword.
                for (int i = 0; i < wherekeys.Length ; i++)

                {

                    EvlaRa.DataLib.CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);

                    wheresb.Append(para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");

                }

                wheresb.Remove(wheresb.Length - 4, 4);

            }

            

            // OtherWhere is added bare when no other condition exists, and after " and "
            // otherwise.
            if (OtherWhere.Trim() != "")

			{

				if (wheresb.Length > 0)

				{

                    wheresb.Append(@" and " + OtherWhere );

                }

                else

                {

                    wheresb.Append(OtherWhere);

                }

            }

            

            System.Data.DataTable table;



            // Run takes the pieces as separate arguments, along with page size and page index, and
            // returns the page while writing the total row count into o_allrecord_cnt by ref.
            table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(@"v_Cust_Product_Info", wheresb.ToString(), showsb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);

            

            return table;

        }

    }
}
