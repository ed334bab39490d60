/*
 * Describes the columns of the vs_BillDeclare_Shipping view and turns the show columns and where
 * conditions a caller adds into SQL text run against that view. Static properties hand out
 * CTableColumn descriptors, and the private constructor registers the same descriptors, keyed by
 * column name, in three collections along with a display caption for each. A caller gets an object
 * from Instance, passes columns and conditions through the Add overloads, then calls a Query
 * overload. The two plain Query overloads build a complete select statement. The two paged
 * overloads build a select list and a where fragment and hand them, with the view name, sort and
 * page values, to CSqlServerDataQueryAcess.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using PelteVio;

namespace PelteVio.Bill
{
    /// <summary>
    /// Query parameter set bound to the vs_BillDeclare_Shipping view; its only constructor is
    /// private, so objects come from Instance.
    /// </summary>
    public class CQueryPara_200048 : CQueryParaBase
    {

        /// <summary>
        /// Each static column property builds a new CTableColumn on every access, with the same
        /// four arguments the constructor registers under that column name. Callers pass these to
        /// the Add overloads to pick a show column or a condition column.
        /// </summary>
        public static CTableColumn ShipID
        {
            get
            {
                return new CTableColumn("ShipID", "", "Int", 1);
            }
        }
        public static CTableColumn DeclareID
        {
            get
            {
                return new CTableColumn("DeclareID", "", "Int", 2);
            }
        }
        public static CTableColumn GetNo
        {
            get
            {
                return new CTableColumn("GetNo", "", "VarChar", 3);
            }
        }
        public static CTableColumn GetDates
        {
            get
            {
                return new CTableColumn("GetDates", "", "DateTime", 4);
            }
        }
        public static CTableColumn EntryNo
        {
            get
            {
                return new CTableColumn("EntryNo", "", "VarChar", 5);
            }
        }
        public static CTableColumn EntryDate
        {
            get
            {
                return new CTableColumn("EntryDate", "", "DateTime", 6);
            }
        }
        public static CTableColumn TradeCountry
        {
            get
            {
                // The country columns are the first to carry a non-empty second argument, and all
                // three use DictCountry; the other columns pass either an empty string or a
                // Dict-prefixed name.
                return new CTableColumn("TradeCountry", "DictCountry", "VarChar", 7);
            }
        }
        public static CTableColumn ConsumeCountry
        {
            get
            {
                return new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 8);
            }
        }
        public static CTableColumn EndCountry
        {
            get
            {
                return new CTableColumn("EndCountry", "DictCountry", "VarChar", 9);
            }
        }
        public static CTableColumn BoatName
        {
            get
            {
                return new CTableColumn("BoatName", "", "VarChar", 10);
            }
        }
        public static CTableColumn BoatNo
        {
            get
            {
                return new CTableColumn("BoatNo", "", "VarChar", 11);
            }
        }
        public static CTableColumn ETD
        {
            get
            {
                return new CTableColumn("ETD", "", "DateTime", 12);
            }
        }
        public static CTableColumn ETA
        {
            get
            {
                return new CTableColumn("ETA", "", "DateTime", 13);
            }
        }
        public static CTableColumn StartPlace
        {
            get
            {
                return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 14);
            }
        }
        public static CTableColumn EndPlace
        {
            get
            {
                return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 15);
            }
        }
        public static CTableColumn TransferPlace
        {
            get
            {
                // TransferPlace reuses DictEndPlace, the same second argument as EndPlace, rather
                // than a name of its own.
                return new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 16);
            }
        }
        public static CTableColumn TradeMode
        {
            get
            {
                return new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 17);
            }
        }
        public static CTableColumn TransMode
        {
            get
            {
                return new CTableColumn("TransMode", "DictTransMode", "VarChar", 18);
            }
        }
        public static CTableColumn CarriageMode
        {
            get
            {
                return new CTableColumn("CarriageMode", "", "VarChar", 19);
            }
        }
        public static CTableColumn SupplyPlace
        {
            get
            {
                return new CTableColumn("SupplyPlace", "", "VarChar", 20);
            }
        }
        public static CTableColumn Customs
        {
            get
            {
                return new CTableColumn("Customs", "DictCustomsArea", "VarChar", 25);
            }
        }
        public static CTableColumn LicenceNo
        {
            get
            {
                return new CTableColumn("LicenceNo", "", "VarChar", 26);
            }
        }
        public static CTableColumn PassNo
        {
            get
            {
                return new CTableColumn("PassNo", "", "VarChar", 27);
            }
        }
        public static CTableColumn DecideMemo
        {
            get
            {
                return new CTableColumn("DecideMemo", "", "VarChar", 28);
            }
        }
        public static CTableColumn AreaNo
        {
            get
            {
                return new CTableColumn("AreaNo", "", "VarChar", 28);
            }
        }
        public static CTableColumn TrayNum
        {
            get
            {
                return new CTableColumn("TrayNum", "", "Int", 28);
            }
        }
        public static CTableColumn ContainerNum
        {
            get
            {
                return new CTableColumn("ContainerNum", "", "Int", 29);
            }
        }
        public static CTableColumn ContnerAndSealNo
        {
            get
            {
                return new CTableColumn("ContnerAndSealNo", "", "VarChar", 30);
            }
        }
        public static CTableColumn OperatingUnit
        {
            get
            {
                return new CTableColumn("OperatingUnit", "DictCompany", "VarChar", 30);
            }
        }
        public static CTableColumn IssueUnit
        {
            get
            {
                return new CTableColumn("IssueUnit", "DictCompany", "VarChar", 31);
            }
        }
        public static CTableColumn CheckListNo
        {
            get
            {
                return new CTableColumn("CheckListNo", "", "VarChar", 32);
            }
        }
        public static CTableColumn OperatingUnitID
        {
            get
            {
                return new CTableColumn("OperatingUnitID", "", "Int", 32);
            }
        }
        public static CTableColumn IssueUnitID
        {
            get
            {
                return new CTableColumn("IssueUnitID", "", "Int", 33);
            }
        }
        private CQueryPara_200048()
        {
            // Fills the collections declared on the base class; the three hashtables and the list
            // start empty on every construction.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The view name is stored in _viewname, but the Query overloads below write the view
            // name into their SQL text directly rather than reading this field.
            this._viewname = "vs_BillDeclare_Shipping";
            // Every column is registered the same way: the name is appended to _arraylist, which
            // keeps declaration order because a Hashtable has none; the caption goes into
            // _column_list; and the descriptor goes into _list. Hashtable.Add throws
            // ArgumentException on a repeated key, so each name can appear only once.
            _arraylist.Add("ShipID");
            _column_list.Add("ShipID","ID");
            _list.Add("ShipID", new CTableColumn("ShipID", "", "Int", 1)); 
            _arraylist.Add("DeclareID");
            _column_list.Add("DeclareID","单证报关主表ID");
            _list.Add("DeclareID", new CTableColumn("DeclareID", "", "Int", 2)); 
            _arraylist.Add("GetNo");
            _column_list.Add("GetNo","提单号");
            _list.Add("GetNo", new CTableColumn("GetNo", "", "VarChar", 3)); 
            _arraylist.Add("GetDates");
            _column_list.Add("GetDates","提单日期");
            _list.Add("GetDates", new CTableColumn("GetDates", "", "DateTime", 4)); 
            _arraylist.Add("EntryNo");
            _column_list.Add("EntryNo","报关单号");
            _list.Add("EntryNo", new CTableColumn("EntryNo", "", "VarChar", 5)); 
            _arraylist.Add("EntryDate");
            _column_list.Add("EntryDate","报关日期");
            _list.Add("EntryDate", new CTableColumn("EntryDate", "", "DateTime", 6)); 
            _arraylist.Add("TradeCountry");
            _column_list.Add("TradeCountry","贸易国");
            _list.Add("TradeCountry", new CTableColumn("TradeCountry", "DictCountry", "VarChar", 7)); 
            _arraylist.Add("ConsumeCountry");
            _column_list.Add("ConsumeCountry","消费国");
            _list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 8)); 
            _arraylist.Add("EndCountry");
            _column_list.Add("EndCountry","运抵国");
            _list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar", 9)); 
            _arraylist.Add("BoatName");
            _column_list.Add("BoatName","船名");
            _list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 10)); 
            _arraylist.Add("BoatNo");
            _column_list.Add("BoatNo","航次");
            _list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 11)); 
            _arraylist.Add("ETD");
            _column_list.Add("ETD","开船日期ETD");
            _list.Add("ETD", new CTableColumn("ETD", "", "DateTime", 12)); 
            _arraylist.Add("ETA");
            _column_list.Add("ETA","到达日期ETA");
            _list.Add("ETA", new CTableColumn("ETA", "", "DateTime", 13)); 
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace","起运地");
            _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 14)); 
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace","目的地");
            _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 15)); 
            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace","转运地");
            _list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 16)); 
            _arraylist.Add("TradeMode");
            _column_list.Add("TradeMode","贸易方式");
            _list.Add("TradeMode", new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 17)); 
            _arraylist.Add("TransMode");
            _column_list.Add("TransMode","运输方式");
            _list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 18)); 
            _arraylist.Add("CarriageMode");
            _column_list.Add("CarriageMode","运费支付");
            _list.Add("CarriageMode", new CTableColumn("CarriageMode", "", "VarChar", 19)); 
            _arraylist.Add("SupplyPlace");
            _column_list.Add("SupplyPlace","货源地");
            _list.Add("SupplyPlace", new CTableColumn("SupplyPlace", "", "VarChar", 20)); 
            _arraylist.Add("Customs");
            _column_list.Add("Customs","关区");
            _list.Add("Customs", new CTableColumn("Customs", "DictCustomsArea", "VarChar", 25)); 
            _arraylist.Add("LicenceNo");
            _column_list.Add("LicenceNo","许可证号");
            _list.Add("LicenceNo", new CTableColumn("LicenceNo", "", "VarChar", 26)); 
            _arraylist.Add("PassNo");
            _column_list.Add("PassNo","批准文号");
            _list.Add("PassNo", new CTableColumn("PassNo", "", "VarChar", 27)); 
            _arraylist.Add("DecideMemo");
            _column_list.Add("DecideMemo","订舱要求");
            _list.Add("DecideMemo", new CTableColumn("DecideMemo", "", "VarChar", 28)); 
            _arraylist.Add("AreaNo");
            _column_list.Add("AreaNo","产地证号");
            _list.Add("AreaNo", new CTableColumn("AreaNo", "", "VarChar", 28)); 
            _arraylist.Add("TrayNum");
            _column_list.Add("TrayNum","托盘数量");
            _list.Add("TrayNum", new CTableColumn("TrayNum", "", "Int", 28)); 
            _arraylist.Add("ContainerNum");
            _column_list.Add("ContainerNum","集装箱数量");
            _list.Add("ContainerNum", new CTableColumn("ContainerNum", "", "Int", 29)); 
            _arraylist.Add("ContnerAndSealNo");
            _column_list.Add("ContnerAndSealNo","箱号/封号");
            _list.Add("ContnerAndSealNo", new CTableColumn("ContnerAndSealNo", "", "VarChar", 30)); 
            _arraylist.Add("OperatingUnit");
            _column_list.Add("OperatingUnit","经营单位");
            _list.Add("OperatingUnit", new CTableColumn("OperatingUnit", "DictCompany", "VarChar", 30)); 
            _arraylist.Add("IssueUnit");
            _column_list.Add("IssueUnit","发货单位");
            _list.Add("IssueUnit", new CTableColumn("IssueUnit", "DictCompany", "VarChar", 31)); 
            _arraylist.Add("CheckListNo");
            _column_list.Add("CheckListNo","核销单号");
            _list.Add("CheckListNo", new CTableColumn("CheckListNo", "", "VarChar", 32)); 
            _arraylist.Add("OperatingUnitID");
            _column_list.Add("OperatingUnitID","经营单位ID");
            _list.Add("OperatingUnitID", new CTableColumn("OperatingUnitID", "", "Int", 32)); 
            _arraylist.Add("IssueUnitID");
            _column_list.Add("IssueUnitID","发货单位ID");
            _list.Add("IssueUnitID", new CTableColumn("IssueUnitID", "", "Int", 33)); 
        }
        /// <summary>
        /// Each call builds a new object, so the constructor's registration of all 33 columns runs
        /// again every time.
        /// </summary>
        public static CQueryPara_200048 Instance()
        {
            CQueryPara_200048 query = new CQueryPara_200048();
            return query;
        }

        /// <summary>
        /// Wraps the column, its raw value and the comparison operator as a where condition, which
        /// Query later reads back through ParaDescription.WhereKeys.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue, v_operation));
        }
        /// <summary>
        /// The int is cast straight to OperationMark, so any integer reaches CQueryWherePara,
        /// whether or not it names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Adds a show column whose alias becomes the text after "as" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Adds a show column with no alias given here; the alias Query uses is whatever
        /// ShowColumName CQueryShowPara.Instance sets.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Builds a connection from the environment's current connection string, runs the query on
        /// it, and disposes the connection when the inner overload returns the DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder sbshow = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();
            // Both key arrays come from ParaDescription, so conditions and columns must be added
            // before Query is called.
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
            {
                // For show keys mapping GetNo to BL and EntryNo to EN, the loop yields "select
                // GetNo as BL,EntryNo as EN," and the Remove below drops the last comma. The alias
                // is inserted verbatim, so any quoting or bracketing must already be part of it.
                sbshow.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara =ParaDescription.GetShowPara(showkeys[i]);
                    sbshow.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sbshow.Remove(sbshow.Length - 1, 1);
                sbshow.Append(" from vs_BillDeclare_Shipping with (nolock) ");
            }
            else
            {
                // With no show columns added, every column of the view is returned.
                sbshow.Append("select * from vs_BillDeclare_Shipping with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                sbwhere.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara =ParaDescription.GetWherePara(wherekeys[i]);
                    // Each condition becomes "name operator value and ". The value is inserted
                    // exactly as given, so a string value must already carry its quotes. Example:
                    // GetNo, an equals operator and 'A' give "GetNo = 'A' and ", assuming
                    // ConvertOperationMark returns "=".
                    sbwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Removes the final four characters "and ", leaving one trailing space. " where
                // GetNo = 'A' and " becomes " where GetNo = 'A' ".
                sbwhere.Remove(sbwhere.Length - 4, 4);
            }
            // OtherWhere is extra raw condition text. It is joined with " and " when conditions
            // already exist, or starts the clause with " where " when none were added.
            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    sbwhere.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended unchanged after a single space, so if it is non-empty it must
            // contain its own order by keyword. An empty string adds nothing but that space.
            return CSqlServerDataQueryAcess.Instance().Run(sbshow.ToString() + sbwhere.ToString() + " " + v_sort, v_connection);
        }
        /// <summary>
        /// The count is set to 0 and then replaced by the inner overload through its out parameter;
        /// the connection is disposed once that call returns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With none, v_sort is used as given; otherwise " desc" or " asc" is appended. For
            // example, "EntryDate" with desc becomes "EntryDate desc". Here v_sort is sent to Run
            // as a separate argument, not written into the SQL text as in the other overload.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder sbshow = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // Unlike the plain overload, no select or from keyword is written; only the column
            // list "name as alias,..." is built, and its trailing comma is removed.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sbshow.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sbshow.Remove(sbshow.Length - 1, 1);
            }
            else
            {
                // With no show columns, the column list is "*" alone.
                sbshow.Append("*");
            }
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    // Conditions are built just as in the plain overload, but no where keyword is
                    // written in front of them.
                    sbwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                sbwhere.Remove(sbwhere.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no added conditions, OtherWhere becomes the whole where fragment, with
                    // no keyword or leading " and ".
                    sbwhere.Append(OtherWhere);
                }
            }
            // The view name, where fragment, column list, sort, page size and page index all go to
            // Run, which also receives the connection and returns the total record count through
            // the ref argument.
            return CSqlServerDataQueryAcess.Instance().Run("vs_BillDeclare_Shipping", sbwhere.ToString(), sbshow.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
