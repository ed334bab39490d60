/*
 * Describes the columns of the Vs_Linker_Join_Cust_Email view and turns caller-chosen display and
 * filter parameters into SQL Server queries against it. A caller gets an object from Instance and
 * registers output columns and where conditions through the Add overloads, which push them into
 * _propertycollection. Then it calls a Query overload. The non-paged path writes a complete select
 * statement itself. The paged path builds only a column list and a condition string, and hands
 * them, with the view name and page numbers, to CSqlServerDataQueryAcess.Run. Each overload that
 * takes no connection opens one from CEnvironment's current connection string and delegates to the
 * overload that takes one.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;





namespace PelteVio.Customer
{
    /// <summary>
    /// Query parameter type for the customer/linker view, exposing 31 columns both as static
    /// properties and as the lookup tables filled in the constructor.
    /// </summary>
    public class CQueryPara_10086 :CQueryParaBase
    {

        /// <summary>
        /// Every getter builds a new CTableColumn on each read. Its arguments are the column name,
        /// a second string, the SQL type name and an ordinal running from 1 to 31. The ordinal
        /// equals the one used for the same column in the constructor, so two reads never give the
        /// same instance, and comparing columns by reference never matches.
        /// </summary>
        public static CTableColumn CustNo
        {
            get
            {

                return new CTableColumn("CustNo", "", "VarChar", 1);
            }
        }

        public static CTableColumn Shortname
        {
            get
            {

                return new CTableColumn("Shortname", "", "VarChar", 2);
            }
        }

        public static CTableColumn GroupType
        {
            get
            {

                // The second argument is non-empty for nine columns only: GroupType, HeadShip,
                // MainProduct, ShareType, Country, Continent, CustGrade, CustFromSrc and BussType.
                // It is empty for the rest.
                return new CTableColumn("GroupType", "DictCustType", "Int", 3);
            }
        }

        public static CTableColumn CustID
        {
            get
            {

                return new CTableColumn("CustID", "", "Int", 4);
            }
        }

        public static CTableColumn LinkID
        {
            get
            {

                return new CTableColumn("LinkID", "", "Int", 5);
            }
        }

        public static CTableColumn LinkName
        {
            get
            {

                return new CTableColumn("LinkName", "", "VarChar", 6);
            }
        }

        public static CTableColumn HeadShip
        {
            get
            {

                return new CTableColumn("HeadShip", "DictCustPosition", "VarChar", 7);
            }
        }

        public static CTableColumn LinkTel
        {
            get
            {

                return new CTableColumn("LinkTel", "", "VarChar", 8);
            }
        }

        public static CTableColumn LinkFax
        {
            get
            {

                return new CTableColumn("LinkFax", "", "VarChar", 9);
            }
        }

        public static CTableColumn LinkMobile
        {
            get
            {

                return new CTableColumn("LinkMobile", "", "VarChar", 10);
            }
        }

        public static CTableColumn LinkEmail
        {
            get
            {

                return new CTableColumn("LinkEmail", "", "VarChar", 11);
            }
        }

        public static CTableColumn SoonAddr
        {
            get
            {

                return new CTableColumn("SoonAddr", "", "VarChar", 12);
            }
        }

        public static CTableColumn LinkMemo
        {
            get
            {

                return new CTableColumn("LinkMemo", "", "VarChar", 13);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {

                return new CTableColumn("OpCode", "", "VarChar", 14);
            }
        }

        public static CTableColumn OpNames
        {
            get
            {

                return new CTableColumn("OpNames", "", "VarChar", 15);
            }
        }

        public static CTableColumn SortID
        {
            get
            {

                return new CTableColumn("SortID", "", "Int", 16);
            }
        }

        public static CTableColumn Status
        {
            get
            {

                return new CTableColumn("Status", "", "Char", 17);
            }
        }

        public static CTableColumn MainProduct
        {
            get
            {

                return new CTableColumn("MainProduct", "DictMainProduct", "VarChar", 18);
            }
        }

        public static CTableColumn ShareType
        {
            get
            {

                return new CTableColumn("ShareType", "DictLinkerShareType", "Int", 19);
            }
        }

        public static CTableColumn CustName
        {
            get
            {

                return new CTableColumn("CustName", "", "VarChar", 20);
            }
        }

        public static CTableColumn CustOpCode
        {
            get
            {

                return new CTableColumn("CustOpCode", "", "VarChar", 21);
            }
        }

        public static CTableColumn BornDate
        {
            get
            {

                // BornDate is the only column declared with the DateTime type; every other column
                // is Int, VarChar or Char.
                return new CTableColumn("BornDate", "", "DateTime", 22);
            }
        }

        public static CTableColumn LinkMSN
        {
            get
            {

                return new CTableColumn("LinkMSN", "", "VarChar", 23);
            }
        }

        public static CTableColumn Address
        {
            get
            {

                return new CTableColumn("Address", "", "VarChar", 24);
            }
        }

        public static CTableColumn OperPurview
        {
            get
            {

                return new CTableColumn("OperPurview", "", "Char", 25);
            }
        }

        public static CTableColumn Country
        {
            get
            {

                return new CTableColumn("Country", "DictCountry", "VarChar", 26);
            }
        }

        public static CTableColumn Continent
        {
            get
            {

                return new CTableColumn("Continent", "DictDistrict", "VarChar", 27);
            }
        }

        public static CTableColumn CustGrade
        {
            get
            {

                return new CTableColumn("CustGrade", "DictCustGrade", "VarChar", 28);
            }
        }

        public static CTableColumn CustFromSrc
        {
            get
            {

                return new CTableColumn("CustFromSrc", "DictCustFromSrc", "VarChar", 29);
            }
        }

        public static CTableColumn BussType
        {
            get
            {

                return new CTableColumn("BussType", "DictBussType", "VarChar", 30);
            }
        }

        public static CTableColumn LinkWW
        {
            get
            {

                return new CTableColumn("LinkWW", "", "VarChar", 31);
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain an object.
        /// </summary>
        private CQueryPara_10086()
        {
            
            
            // Receives the where and show parameters that the Add overloads create.
            this._propertycollection = CQueryParaCollection.Instance();

            // _list maps a column name to its CTableColumn, _column_list maps the same name to its
            // display label, and _arraylist keeps the names in registration order, because a
            // Hashtable does not preserve insertion order.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();

            // The Query methods below write this view name literally into their SQL instead of
            // reading this field, so renaming the view means changing both places.
            this._viewname = "Vs_Linker_Join_Cust_Email";

            // Each three-line block registers one column under the same key in all three
            // collections. Hashtable.Add throws ArgumentException on a duplicate key, so each name
            // may appear only once. The CTableColumn arguments here must stay identical to those
            // of the matching static property.
            this._arraylist.Add("CustNo");
            this._column_list.Add("CustNo", "客户代码");
            this._list.Add("CustNo",new CTableColumn("CustNo", "", "VarChar", 1));

            this._arraylist.Add("Shortname");
            this._column_list.Add("Shortname", "客户简称");
            this._list.Add("Shortname",new CTableColumn("Shortname", "", "VarChar", 2));

            this._arraylist.Add("GroupType");
            this._column_list.Add("GroupType", "客户类型");
            this._list.Add("GroupType",new CTableColumn("GroupType", "DictCustType", "Int", 3));

            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户");
            this._list.Add("CustID",new CTableColumn("CustID", "", "Int", 4));

            this._arraylist.Add("LinkID");
            this._column_list.Add("LinkID", "联系人ID");
            this._list.Add("LinkID",new CTableColumn("LinkID", "", "Int", 5));

            this._arraylist.Add("LinkName");
            this._column_list.Add("LinkName", "联系人姓名");
            this._list.Add("LinkName",new CTableColumn("LinkName", "", "VarChar", 6));

            this._arraylist.Add("HeadShip");
            this._column_list.Add("HeadShip", "职位");
            this._list.Add("HeadShip",new CTableColumn("HeadShip", "DictCustPosition", "VarChar", 7));

            this._arraylist.Add("LinkTel");
            this._column_list.Add("LinkTel", "联系人电话");
            this._list.Add("LinkTel",new CTableColumn("LinkTel", "", "VarChar", 8));

            this._arraylist.Add("LinkFax");
            this._column_list.Add("LinkFax", "传真");
            this._list.Add("LinkFax",new CTableColumn("LinkFax", "", "VarChar", 9));

            this._arraylist.Add("LinkMobile");
            this._column_list.Add("LinkMobile", "手机");
            this._list.Add("LinkMobile",new CTableColumn("LinkMobile", "", "VarChar", 10));

            this._arraylist.Add("LinkEmail");
            this._column_list.Add("LinkEmail", "邮件地址");
            this._list.Add("LinkEmail",new CTableColumn("LinkEmail", "", "VarChar", 11));

            this._arraylist.Add("SoonAddr");
            this._column_list.Add("SoonAddr", "快件地址");
            this._list.Add("SoonAddr",new CTableColumn("SoonAddr", "", "VarChar", 12));

            this._arraylist.Add("LinkMemo");
            this._column_list.Add("LinkMemo", "备注");
            this._list.Add("LinkMemo",new CTableColumn("LinkMemo", "", "VarChar", 13));

            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
            this._list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 14));

            this._arraylist.Add("OpNames");
            this._column_list.Add("OpNames", "操作员名称");
            this._list.Add("OpNames",new CTableColumn("OpNames", "", "VarChar", 15));

            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序");
            this._list.Add("SortID",new CTableColumn("SortID", "", "Int", 16));

            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status",new CTableColumn("Status", "", "Char", 17));

            this._arraylist.Add("MainProduct");
            this._column_list.Add("MainProduct", "主营产品");
            this._list.Add("MainProduct",new CTableColumn("MainProduct", "DictMainProduct", "VarChar", 18));

            this._arraylist.Add("ShareType");
            this._column_list.Add("ShareType", "共享方式");
            this._list.Add("ShareType",new CTableColumn("ShareType", "DictLinkerShareType", "Int", 19));

            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "客户名称");
            this._list.Add("CustName",new CTableColumn("CustName", "", "VarChar", 20));

            this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode", "客户业务员");
            this._list.Add("CustOpCode",new CTableColumn("CustOpCode", "", "VarChar", 21));

            this._arraylist.Add("BornDate");
            this._column_list.Add("BornDate", "联系人生日");
            this._list.Add("BornDate",new CTableColumn("BornDate", "", "DateTime", 22));

            this._arraylist.Add("LinkMSN");
            this._column_list.Add("LinkMSN", "MSN");
            this._list.Add("LinkMSN",new CTableColumn("LinkMSN", "", "VarChar", 23));

            this._arraylist.Add("Address");
            this._column_list.Add("Address", "地址");
            this._list.Add("Address",new CTableColumn("Address", "", "VarChar", 24));

            this._arraylist.Add("OperPurview");
            this._column_list.Add("OperPurview", "操作状态");
            this._list.Add("OperPurview",new CTableColumn("OperPurview", "", "Char", 25));

            this._arraylist.Add("Country");
            this._column_list.Add("Country", "国家/地区");
            this._list.Add("Country",new CTableColumn("Country", "DictCountry", "VarChar", 26));

            this._arraylist.Add("Continent");
            this._column_list.Add("Continent", "所属地区");
            this._list.Add("Continent",new CTableColumn("Continent", "DictDistrict", "VarChar", 27));

            this._arraylist.Add("CustGrade");
            this._column_list.Add("CustGrade", "等级");
            this._list.Add("CustGrade",new CTableColumn("CustGrade", "DictCustGrade", "VarChar", 28));

            this._arraylist.Add("CustFromSrc");
            this._column_list.Add("CustFromSrc", "客户来源");
            this._list.Add("CustFromSrc",new CTableColumn("CustFromSrc", "DictCustFromSrc", "VarChar", 29));

            this._arraylist.Add("BussType");
            this._column_list.Add("BussType", "业务类型");
            this._list.Add("BussType",new CTableColumn("BussType", "DictBussType", "VarChar", 30));

            this._arraylist.Add("LinkWW");
            this._column_list.Add("LinkWW", "阿里旺旺");
            this._list.Add("LinkWW",new CTableColumn("LinkWW", "", "VarChar", 31));


        }

        /// <summary>
        /// Returns a new object on every call rather than a shared one.
        /// </summary>
        public static CQueryPara_10086 Instance()
        {
            return new CQueryPara_10086();
        }

        /// <summary>
        /// Records a filter: the column, its value text and the comparison operator become one
        /// CQueryWherePara.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark without a range check, so a number that
        /// names no member passes through as is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column together with the alias it will appear under as "name as alias"
        /// in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {

            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {

            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Runs the non-paged query on a connection it creates. The using block disposes that
        /// connection once the inner Query returns its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {

            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

               return this.Query(v_sort, t_connection); 
            
            }

        }

        /// <summary>
        /// Assembles the full statement in three parts: select list plus from clause, the where
        /// clause, and then v_sort. v_sort is appended verbatim after a space, so the caller passes
        /// either an empty string or a complete clause such as "order by SortID".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder t_columnname_list = new StringBuilder();
            StringBuilder t_wherecondition_list = new StringBuilder();
            string[] t_showkeys = this.ParaDescription.ShowKeys;
            string[] t_wherekeys = this.ParaDescription.WhereKeys;



            // With show parameters, each one adds "name as alias,". For example, CustNo shown as
            // Code and LinkName shown as Name gives "select CustNo as Code,LinkName as Name"
            // before the from clause is added.
            if (t_showkeys.Length > 0)
            {
                t_columnname_list.Append("select ");
                for (int i = 0; i < t_showkeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(t_showkeys[i]);
                    t_columnname_list.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Drops the final comma left by the loop.
                t_columnname_list.Remove(t_columnname_list.Length - 1, 1);
                // The with (nolock) table hint makes SQL Server read the view without taking
                // shared locks.
                t_columnname_list.Append(" from Vs_Linker_Join_Cust_Email with (nolock) ");

            }
            else
            {
                // With no show parameters, every column of the view is returned under its own
                // name.
                t_columnname_list.Append("select * from Vs_Linker_Join_Cust_Email with (nolock) ");
            }


            if (t_wherekeys.Length > 0)
            {
                // The leading space keeps "where" separated from the preceding "with (nolock) ".
                t_wherecondition_list.Append(" where ");
                for (int j = 0; j < t_wherekeys.Length; j++)
                {

                    CQueryWherePara para = this.ParaDescription.GetWherePara(t_wherekeys[j]);
                    // Each condition is written as column, operator text from
                    // ConvertOperationMark, then ColumValue. The value is inserted exactly as
                    // given, so a string value must already carry its own quotes.
                    t_wherecondition_list.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }

                // Removes the last four characters, "and ", but keeps the space before them. For
                // example, "CustNo = 'A1' and " becomes "CustNo = 'A1' ".
                t_wherecondition_list.Remove(t_wherecondition_list.Length - 4, 4);


            }

            // OtherWhere is free condition text. A value that is only whitespace is skipped.
            // Otherwise it is joined with " and " after existing conditions, or introduced with "
            // where " when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (t_wherecondition_list.Length > 0)
                {
                    t_wherecondition_list.Append(" and "+this.OtherWhere);
                }
                else
                {
                    t_wherecondition_list.Append(" where "+this.OtherWhere);
                }
            }

            // Example of the final text: "select * from Vs_Linker_Join_Cust_Email with (nolock)
            // where LinkID = 5  order by SortID". Extra spaces between the parts are harmless.
            DataTable dtable = CSqlServerDataQueryAcess.Instance().Run(t_columnname_list.ToString() + t_wherecondition_list.ToString() + " " + v_sort , v_connection);

            return dtable;  
        
        }

        /// <summary>
        /// Paged query on a connection it creates. o_allrecord_cnt is set before delegating, and
        /// the inner call's total count flows back out through it.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;


            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_connection);

            }

        }

        /// <summary>
        /// Unlike the non-paged overload, this one builds no complete statement. It passes the view
        /// name, the bare condition text, the column list, the sort text and the page values to
        /// Run. Run fills o_allrecord_cnt through its ref parameter.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // For any direction other than none, a direction keyword is added to the sort text.
            // For example, "SortID" with desc becomes "SortID desc". With none, v_sort is passed
            // on unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }


            StringBuilder t_columnname_list = new StringBuilder();
            StringBuilder t_wherecondition_list = new StringBuilder();
            string[] t_showkeys = this.ParaDescription.ShowKeys;
            string[] t_wherekeys = this.ParaDescription.WhereKeys;



            // Produces only the column list, with no "select" keyword and no from clause, for
            // example "CustNo as Code,LinkName as Name".
            if (t_showkeys.Length > 0)
            {

                for (int i = 0; i < t_showkeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(t_showkeys[i]);
                    t_columnname_list.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                t_columnname_list.Remove(t_columnname_list.Length - 1, 1);




            }
            else
            {
                // With no show parameters, the column list is just "*".
                t_columnname_list.Append("*");
            }


            // The conditions are joined by " and " with no leading "where" keyword. The trailing
            // "and " is cut as in the non-paged overload.
            if (t_wherekeys.Length > 0)
            {

                for (int j = 0; j < t_wherekeys.Length; j++)
                {

                    CQueryWherePara para = this.ParaDescription.GetWherePara(t_wherekeys[j]);
                    t_wherecondition_list.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }

                t_wherecondition_list.Remove(t_wherecondition_list.Length - 4, 4);


            }


            // When OtherWhere is the only condition, it is passed alone without a "where" prefix.
            // When other conditions exist, it is joined to them with " and ".
            if (this.OtherWhere.Trim() != "")
            {
                if (t_wherecondition_list.Length > 0)
                {
                    t_wherecondition_list.Append(" and " + this.OtherWhere);
                }
                else
                {
                    t_wherecondition_list.Append(this.OtherWhere);
                }
            }



            // The view name is passed as a literal here as well. v_connection stays owned by the
            // caller, and this method does not dispose it.
            DataTable dtable = CSqlServerDataQueryAcess.Instance().Run("Vs_Linker_Join_Cust_Email", t_wherecondition_list.ToString(), t_columnname_list.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dtable;
        }
    }
}
