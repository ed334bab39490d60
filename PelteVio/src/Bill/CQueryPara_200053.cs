/*
 * Describes the columns of the view vs_BillSettle_Shipping and turns chosen columns and conditions
 * into SQL run against that view. Static properties hand out CTableColumn descriptors, and the
 * private constructor registers the same columns in an ordered name list, a name-to-label table
 * and a name-to-descriptor table. A caller gets an instance from Instance, adds display columns
 * and where conditions with the Add overloads, then calls Query. The plain Query builds a full
 * select with nolock and appends the sort text, while the paged Query gives the view name, where
 * text, column list and sort to a paging runner that also returns the total row count.
 */
using System;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;

namespace PelteVio.Bill
{
	/// <summary>
	/// 类名(视图/存储过程名)：vs_BillSettle_Shipping
	/// </summary>
	public class CQueryPara_200053 : CQueryParaBase
	{
		/// <summary>
		///船务ID
		/// </summary>
		public static CTableColumn ShipID
		{
			get
			{
                // Each read builds a new CTableColumn from a column name, a second argument that
                // is empty here, a type name and an ordinal. The constructor repeats the same four
                // values, so a change made in one place and not the other makes the static
                // property disagree with the registered entry.
                return new CTableColumn("ShipID", "", "Int", 1);
			}
		}
		/// <summary>
		///单证结汇主表ID
		/// </summary>
		public static CTableColumn SettleID
		{
			get
			{
                return new CTableColumn("SettleID", "", "Int", 2);
			}
		}
		/// <summary>
		///提单号
		/// </summary>
		public static CTableColumn GetNo
		{
			get
			{
                return new CTableColumn("GetNo", "", "VarChar", 3);
			}
		}
		/// <summary>
		///提单日期
		/// </summary>
		public static CTableColumn GetDates
		{
			get
			{
                return new CTableColumn("GetDates", "", "DateTime", 4);
			}
		}
		/// <summary>
		///贸易国
		/// </summary>
		public static CTableColumn TradeCountry
		{
			get
			{
                // The three country columns all pass DictCountry as the second argument, where
                // most columns pass an empty string.
                return new CTableColumn("TradeCountry", "DictCountry", "VarChar", 5);
			}
		}
		/// <summary>
		///消费国
		/// </summary>
		public static CTableColumn ConsumeCountry
		{
			get
			{
                return new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 6);
			}
		}
		/// <summary>
		///运抵国
		/// </summary>
		public static CTableColumn EndCountry
		{
			get
			{
                return new CTableColumn("EndCountry", "DictCountry", "VarChar", 7);
			}
		}
		/// <summary>
		///船名
		/// </summary>
		public static CTableColumn BoatName
		{
			get
			{
                return new CTableColumn("BoatName", "", "VarChar", 8);
			}
		}
		/// <summary>
		///开船日期ETD
		/// </summary>
		public static CTableColumn ETD
		{
			get
			{
                return new CTableColumn("ETD", "", "DateTime", 9);
			}
		}
		/// <summary>
		///到达日期
		/// </summary>
		public static CTableColumn ETA
		{
			get
			{
                return new CTableColumn("ETA", "", "DateTime", 10);
			}
		}
		/// <summary>
		///航次
		/// </summary>
		public static CTableColumn BoatNo
		{
			get
			{
                return new CTableColumn("BoatNo", "", "VarChar", 11);
			}
		}
		/// <summary>
		///起运地
		/// </summary>
		public static CTableColumn StartPlace
		{
			get
			{
                return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 12);
			}
		}
		/// <summary>
		///目的地
		/// </summary>
		public static CTableColumn EndPlace
		{
			get
			{
                return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 13);
			}
		}
		/// <summary>
		///转运地
		/// </summary>
		public static CTableColumn TransferPlace
		{
			get
			{
                // TransferPlace passes DictEndPlace, the same second argument as EndPlace.
                return new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 14);
			}
		}
		/// <summary>
		///贸易方式
		/// </summary>
		public static CTableColumn TradeMode
		{
			get
			{
                return new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 15);
			}
		}
		/// <summary>
		///运输方式
		/// </summary>
		public static CTableColumn TransMode
		{
			get
			{
                return new CTableColumn("TransMode", "DictTransMode", "VarChar", 16);
			}
		}
		/// <summary>
		///运费支付
		/// </summary>
		public static CTableColumn CarriageMode
		{
			get
			{
                return new CTableColumn("CarriageMode", "", "VarChar", 17);
			}
		}
		/// <summary>
		///货源地
		/// </summary>
		public static CTableColumn SupplyPlace
		{
			get
			{
                return new CTableColumn("SupplyPlace", "", "VarChar", 18);
			}
		}
        /// <summary>
        ///提单正本数量
        /// </summary>
        public static CTableColumn LadCount
        {
            get
            {
                // The ordinals run from 1 to 18 and then jump to 21, 22, 26 and 29; the
                // constructor repeats these same numbers.
                return new CTableColumn("LadCount", "", "Int", 21);
            }
        }
        /// <summary>
        ///提单副本数量
        /// </summary>
        public static CTableColumn LadViceCount
        {
            get
            {
                return new CTableColumn("LadViceCount", "", "Int", 22);
            }
        }
        /// <summary>
		///箱号/封号
		/// </summary>
		public static CTableColumn ContnerAndSealNo
		{
			get
			{
                return new CTableColumn("ContnerAndSealNo", "", "VarChar", 26);
			}
		}
		/// <summary>
		///托盘数量
		/// </summary>
		public static CTableColumn TrayNum
		{
			get
			{
                return new CTableColumn("TrayNum", "", "Int", 29);
			}
		}


        /// <summary>
        /// Private, so instances come only from Instance. Every column is registered in three
        /// structures under the same name key, and the group of three calls is repeated once for
        /// each column.
        /// </summary>
        private CQueryPara_200053()
		{
            // Add conditions and display columns are stored in the collection obtained here.
            _propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
            _arraylist = new ArrayList();
			// The plain Query writes the view name into its SQL directly, and the paged Query
			// passes it as a literal, so neither one reads this field.
			_viewname = "vs_BillSettle_Shipping";
            // _arraylist keeps the order in which columns are registered, which Hashtable does not
            // keep.
            _arraylist.Add("ShipID");
		    // Hashtable.Add throws ArgumentException on a duplicate key, so registering a column
		    // name twice makes the constructor fail.
		    _column_list.Add("ShipID","船务ID");
            _list.Add("ShipID", new CTableColumn("ShipID", "", "Int", 1));
            _arraylist.Add("SettleID");
		    _column_list.Add("SettleID","单证结汇主表ID");
            _list.Add("SettleID", new CTableColumn("SettleID", "", "Int", 2));
            _arraylist.Add("GetNo");
		    _column_list.Add("GetNo","提单号");
            _list.Add("GetNo", new CTableColumn("GetNo", "", "VarChar", 3));
            _arraylist.Add("GetDates");
		    _column_list.Add("GetDates","提单日期");
            _list.Add("GetDates", new CTableColumn("GetDates", "", "DateTime", 4));
            _arraylist.Add("TradeCountry");
		    _column_list.Add("TradeCountry","贸易国");
            _list.Add("TradeCountry", new CTableColumn("TradeCountry", "DictCountry", "VarChar", 5));
            _arraylist.Add("ConsumeCountry");
		    _column_list.Add("ConsumeCountry","消费国");
            _list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 6));
            _arraylist.Add("EndCountry");
		    _column_list.Add("EndCountry","运抵国");
            _list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar", 7));
            _arraylist.Add("BoatName");
		    _column_list.Add("BoatName","船名");
            _list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 8));
            _arraylist.Add("ETD");
		    _column_list.Add("ETD","开船日期ETD");
            _list.Add("ETD", new CTableColumn("ETD", "", "DateTime", 9));
            _arraylist.Add("ETA");
		    // The label text here is not the same as the ETA summary comment above; the label
		    // comes from this line as written.
		    _column_list.Add("ETA","到达日期TEA");
            _list.Add("ETA", new CTableColumn("ETA", "", "DateTime", 10));
            _arraylist.Add("BoatNo");
		    _column_list.Add("BoatNo","航次");
            _list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 11));
            _arraylist.Add("StartPlace");
		    _column_list.Add("StartPlace","起运地");
            _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 12));
            _arraylist.Add("EndPlace");
		    _column_list.Add("EndPlace","目的地");
            _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 13));
            _arraylist.Add("TransferPlace");
		    _column_list.Add("TransferPlace","转运地");
            _list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 14));
            _arraylist.Add("TradeMode");
		    _column_list.Add("TradeMode","贸易方式");
            _list.Add("TradeMode", new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 15));
            _arraylist.Add("TransMode");
		    _column_list.Add("TransMode","运输方式");
            _list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 16));
            _arraylist.Add("CarriageMode");
		    _column_list.Add("CarriageMode","运费支付");
            _list.Add("CarriageMode", new CTableColumn("CarriageMode", "", "VarChar", 17));
            _arraylist.Add("SupplyPlace");
		    _column_list.Add("SupplyPlace","货源地");
            _list.Add("SupplyPlace", new CTableColumn("SupplyPlace", "", "VarChar", 18));
            _arraylist.Add("LadCount");
            _column_list.Add("LadCount", "提单正本数量");
            _list.Add("LadCount", new CTableColumn("LadCount", "", "Int", 21));
            _arraylist.Add("LadViceCount");
            _column_list.Add("LadViceCount", "提单副本数量");
            _list.Add("LadViceCount", new CTableColumn("LadViceCount", "", "Int", 22));
            _arraylist.Add("ContnerAndSealNo");
		    _column_list.Add("ContnerAndSealNo","箱号/封号");
            _list.Add("ContnerAndSealNo", new CTableColumn("ContnerAndSealNo", "", "VarChar", 26));
            _arraylist.Add("TrayNum");
		    _column_list.Add("TrayNum","托盘数量");
            _list.Add("TrayNum", new CTableColumn("TrayNum", "", "Int", 29));
		}




        /// <summary>
        /// Returns a new object on every call, so descriptor tables are never shared between
        /// callers.
        /// </summary>
        public static CQueryPara_200053 Instance()
        {
            return new CQueryPara_200053();
        }


        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Stores a where condition built from the column, its value text and the operator;
            // Query later writes the value into the SQL exactly as it is given.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the OperationMark overload, but the operator is an integer cast to
            // OperationMark. The cast does not check that the number is a defined member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 添加显示列
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Stores a display column together with the alias text that Query places after "as".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加显示列
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            // Stores a display column without an alias argument.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询（自动生成连接）
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The connection is built from CEnvironment's current connection string and disposed
            // when the using block ends, after the delegated Query has returned its table.
            using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// 查询（使用指定连接，确保连接在using语句中）
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _a = new StringBuilder();
            StringBuilder _b = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // With no show keys the query falls back to select *, which returns every view column
            // under its own name.
            if (showkeys.Length > 0)
            {
                _a.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
                    _a.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                }
                // Drops the trailing comma. For example, ShipID aliased A and GetNo aliased B give
                // "select ShipID as A,GetNo as B from vs_BillSettle_Shipping with (nolock) ".
                _a.Remove(_a.Length - 1, 1);
                _a.Append(" from vs_BillSettle_Shipping with (nolock) ");
            }
            else
            {
                _a.Append("select * from vs_BillSettle_Shipping with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                _b.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
                    // Each condition becomes "name operator value and ". The operator text comes
                    // from ConvertOperationMark, and the value is inserted without quoting, so a
                    // value of 5 for ShipID yields "ShipID 5" joined by that operator.
                    _b.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue + " and ");
                }
                // Removes the final "and " and leaves its leading space, so " where X = 5 and "
                // becomes " where X = 5 ".
                _b.Remove(_b.Length - 4, 4);
            }
            // OtherWhere text that is empty or only whitespace is skipped. Otherwise it is joined
            // with "and" after built conditions, or with its own "where" when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (_b.Length > 0)
                    _b.Append(" and " + OtherWhere);
                else
                    _b.Append(" where " + OtherWhere);
            }
            // The sort text is added after a single space exactly as passed, so it has to form a
            // valid clause on its own, or be empty.
            DataTable _result = CSqlServerDataQueryAcess.Instance().Run(_a.ToString() + _b.ToString() + " " + v_sort, v_connection);
           
            return _result;
        }



        /// <summary>
        /// 查询（自动生成连接）
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,
                                        OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter is assigned here and then set again by the delegated call inside
            // the using block.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

      
        /// <summary>
        /// 查询（使用指定连接，确保连接在using语句中）
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,
                                        OrderDirection v_orderdirection, out int o_allrecord_cnt,
                                        SqlConnection v_connection)
        {
            // Set before any work because it is passed by ref to Run, and C# requires a ref
            // argument to be definitely assigned.
            o_allrecord_cnt = 0;

            // With none, v_sort is used unchanged. Otherwise a direction is appended, so
            // "GetDates" with desc becomes "GetDates desc". Any value other than none or desc
            // appends asc.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }

            StringBuilder _a = new StringBuilder();
            StringBuilder _b = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // Unlike the plain Query, this builds only the column list, with no "select" or
            // "from", because Run takes the view name and the columns as separate arguments.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
                    _a.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                }
                _a.Remove(_a.Length - 1, 1);
            }
            else
            {
                // "*" is passed as the column list when no display columns were added.
                _a.Append("*");
            }
            // Conditions are joined with "and" as in the plain Query, but no "where" keyword is
            // written, since Run takes the condition text by itself.
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
                    _b.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                }
                // Removes the final "and " and leaves a trailing space, as in the plain Query.
                _b.Remove(_b.Length - 4, 4);
            }
            // OtherWhere is added after built conditions with "and", or on its own, again without
            // a "where" keyword.
            if (OtherWhere.Trim() != "")
            {
                if (_b.Length > 0)
                    _b.Append(" and " + OtherWhere);
                else
                    _b.Append(OtherWhere);
            }
            // Run gets the view name, condition text, column list, sort with direction, page size
            // and page index, and fills o_allrecord_cnt through the ref argument.
            DataTable _result = CSqlServerDataQueryAcess.Instance().Run("vs_BillSettle_Shipping", _b.ToString(), _a.ToString(), v_sort, v_pagesize,
									 v_pageindex, v_connection, ref o_allrecord_cnt);       
                
            return _result;
        }
	
    }
}
