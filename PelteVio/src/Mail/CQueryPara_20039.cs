/*
 * Builds and runs SQL Server queries against vEmailGroupAddr, whose 26 columns are declared as
 * static properties and registered again in the constructor. A caller takes a new object from
 * Instance, passes column properties to the Add overloads, and then calls a Query overload. Add
 * wraps each choice in a CQueryShowPara for output columns or a CQueryWherePara for conditions and
 * stores it in _propertycollection. Query reads the show keys and where keys from ParaDescription,
 * plus the free text in OtherWhere. The non-paged Query runs one concatenated statement, while the
 * paged Query passes the source name, column list, where text, sort and paging values to the paged
 * Run.
 */
namespace PelteVio.Mail
{
    #region Imports

    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    #endregion

    /// <summary>
    /// Each column property matches one of the 26 entries the constructor registers. It returns a
    /// new CTableColumn built from the column name, an empty second argument, the SQL type name and
    /// the same number the constructor uses.
    /// </summary>
    public class CQueryPara_20039 : CQueryParaBase
    {
        /// <summary>
        /// ID carries number 1, and the numbers then run without gaps up to 26 for CustIsRead.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn MailID
        {
            get
            {
                return new CTableColumn("MailID", "", "Int", 2);
            }
        }

        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 3);
            }
        }

        public static CTableColumn LinkID
        {
            get
            {
                return new CTableColumn("LinkID", "", "Int", 4);
            }
        }

        public static CTableColumn LinkName
        {
            get
            {
                return new CTableColumn("LinkName", "", "VarChar", 5);
            }
        }

        public static CTableColumn EmailAddr
        {
            get
            {
                return new CTableColumn("EmailAddr", "", "VarChar", 6);
            }
        }

        public static CTableColumn Subject
        {
            get
            {
                return new CTableColumn("Subject", "", "VarChar", 7);
            }
        }

        /// <summary>
        /// SendDate is a DateTime column. This class puts a condition value into the SQL exactly as
        /// the caller's text, so a date comparison needs the value already written in a form SQL
        /// Server accepts.
        /// </summary>
        public static CTableColumn SendDate
        {
            get
            {
                return new CTableColumn("SendDate", "", "DateTime", 8);
            }
        }

        public static CTableColumn SendTimes
        {
            get
            {
                return new CTableColumn("SendTimes", "", "Int", 9);
            }
        }

        public static CTableColumn SendMsg
        {
            get
            {
                return new CTableColumn("SendMsg", "", "VarChar", 10);
            }
        }

        public static CTableColumn SmtpInfo
        {
            get
            {
                return new CTableColumn("SmtpInfo", "", "VarChar", 11);
            }
        }

        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 12);
            }
        }

        public static CTableColumn ShortName
        {
            get
            {
                return new CTableColumn("ShortName", "", "VarChar", 13);
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 14);
            }
        }

        public static CTableColumn Address
        {
            get
            {
                return new CTableColumn("Address", "", "VarChar", 15);
            }
        }

        public static CTableColumn FaxNo
        {
            get
            {
                return new CTableColumn("FaxNo", "", "VarChar", 16);
            }
        }

        public static CTableColumn TelNo
        {
            get
            {
                return new CTableColumn("TelNo", "", "VarChar", 17);
            }
        }

        public static CTableColumn HeadShip
        {
            get
            {
                return new CTableColumn("HeadShip", "", "VarChar", 18);
            }
        }

        /// <summary>
        /// Status is declared as Char rather than VarChar, both here and in the constructor. The
        /// two places must change together.
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 19);
            }
        }

        public static CTableColumn LinkTel
        {
            get
            {
                return new CTableColumn("LinkTel", "", "VarChar", 20);
            }
        }

        public static CTableColumn LinkFax
        {
            get
            {
                return new CTableColumn("LinkFax", "", "VarChar", 21);
            }
        }

        public static CTableColumn LinkMobile
        {
            get
            {
                return new CTableColumn("LinkMobile", "", "VarChar", 22);
            }
        }

        public static CTableColumn LinkMsn
        {
            get
            {
                return new CTableColumn("LinkMsn", "", "VarChar", 23);
            }
        }

        public static CTableColumn FromSrc
        {
            get
            {
                return new CTableColumn("FromSrc", "", "VarChar", 24);
            }
        }

        public static CTableColumn FeedBackTime
        {
            get
            {
                return new CTableColumn("FeedBackTime", "", "DateTime", 25);
            }
        }

        /// <summary>
        /// CustIsRead is the only column here typed SmallInt. The same type text appears again in
        /// its constructor entry.
        /// </summary>
        public static CTableColumn CustIsRead
        {
            get
            {
                return new CTableColumn("CustIsRead", "", "SmallInt", 26);
            }
        }


        #region 基于表生成查询构造

        /// <summary>
        /// The constructor is private, so objects are obtained only through Instance. It fills
        /// _arraylist with the 26 column names in declaration order, _column_list with each name's
        /// display caption, and _list with each name's CTableColumn. Because Hashtable.Add throws
        /// ArgumentException on a duplicate key, adding a column name a second time makes
        /// construction fail.
        /// </summary>
        private CQueryPara_20039()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // _viewname records vEmailGroupAddr, but both Query paths below spell the name out
            // themselves. A rename has to be made in all three places.
            _viewname = "vEmailGroupAddr";

            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("MailID");
            _column_list.Add("MailID", "邮件ID");
            _list.Add("MailID", new CTableColumn("MailID", "", "Int", 2));

            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 3));

            _arraylist.Add("LinkID");
            _column_list.Add("LinkID", "联系人ID");
            _list.Add("LinkID", new CTableColumn("LinkID", "", "Int", 4));

            _arraylist.Add("LinkName");
            _column_list.Add("LinkName", "联系人名称");
            _list.Add("LinkName", new CTableColumn("LinkName", "", "VarChar", 5));

            _arraylist.Add("EmailAddr");
            _column_list.Add("EmailAddr", "邮件地址");
            _list.Add("EmailAddr", new CTableColumn("EmailAddr", "", "VarChar", 6));

            _arraylist.Add("Subject");
            _column_list.Add("Subject", "邮件主题");
            _list.Add("Subject", new CTableColumn("Subject", "", "VarChar", 7));

            _arraylist.Add("SendDate");
            _column_list.Add("SendDate", "发送日期");
            _list.Add("SendDate", new CTableColumn("SendDate", "", "DateTime", 8));

            _arraylist.Add("SendTimes");
            _column_list.Add("SendTimes", "发送次数");
            _list.Add("SendTimes", new CTableColumn("SendTimes", "", "Int", 9));

            _arraylist.Add("SendMsg");
            _column_list.Add("SendMsg", "错误信息");
            _list.Add("SendMsg", new CTableColumn("SendMsg", "", "VarChar", 10));

            _arraylist.Add("SmtpInfo");
            _column_list.Add("SmtpInfo", "使用的SMTP");
            _list.Add("SmtpInfo", new CTableColumn("SmtpInfo", "", "VarChar", 11));

            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户代码");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 12));

            _arraylist.Add("ShortName");
            _column_list.Add("ShortName", "客户简称");
            _list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 13));

            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 14));

            _arraylist.Add("Address");
            _column_list.Add("Address", "客户地址");
            _list.Add("Address", new CTableColumn("Address", "", "VarChar", 15));

            _arraylist.Add("FaxNo");
            _column_list.Add("FaxNo", "客户传真");
            _list.Add("FaxNo", new CTableColumn("FaxNo", "", "VarChar", 16));

            _arraylist.Add("TelNo");
            _column_list.Add("TelNo", "客户电话");
            _list.Add("TelNo", new CTableColumn("TelNo", "", "VarChar", 17));

            _arraylist.Add("HeadShip");
            _column_list.Add("HeadShip", "职务");
            _list.Add("HeadShip", new CTableColumn("HeadShip", "", "VarChar", 18));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 19));

            _arraylist.Add("LinkTel");
            _column_list.Add("LinkTel", "联系人电话");
            _list.Add("LinkTel", new CTableColumn("LinkTel", "", "VarChar", 20));

            _arraylist.Add("LinkFax");
            _column_list.Add("LinkFax", "联系人传真");
            _list.Add("LinkFax", new CTableColumn("LinkFax", "", "VarChar", 21));

            _arraylist.Add("LinkMobile");
            _column_list.Add("LinkMobile", "联系人手机");
            _list.Add("LinkMobile", new CTableColumn("LinkMobile", "", "VarChar", 22));

            _arraylist.Add("LinkMsn");
            _column_list.Add("LinkMsn", "MSN");
            _list.Add("LinkMsn", new CTableColumn("LinkMsn", "", "VarChar", 23));

            _arraylist.Add("FromSrc");
            _column_list.Add("FromSrc", "客户所在地");
            _list.Add("FromSrc", new CTableColumn("FromSrc", "", "VarChar", 24));

            _arraylist.Add("FeedBackTime");
            _column_list.Add("FeedBackTime", "客户阅读时间");
            _list.Add("FeedBackTime", new CTableColumn("FeedBackTime", "", "DateTime", 25));

            _arraylist.Add("CustIsRead");
            _column_list.Add("CustIsRead", "客户是否阅读");
            _list.Add("CustIsRead", new CTableColumn("CustIsRead", "", "SmallInt", 26));

        }

        /// <summary>
        /// Returns a new object on every call, each with freshly built _list, _column_list and
        /// _arraylist collections.
        /// </summary>
        public static CQueryPara_20039 Instance()
        {
            return new CQueryPara_20039();
        }

        #endregion


        #region 添加对象

        /// <summary>
        /// Wraps the column, the comparison value and the operator in a CQueryWherePara.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casts the int to OperationMark without checking it, so an undefined number is carried on
        /// as-is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers an output column with its caption.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column without a caption argument.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// 数据无页码查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public override DataTable Query(string v_sort)
        {
            // The SqlConnection built from CEnvironment's current connection string is disposed
            // when the using block ends, which is after the inner Query has produced its
            // DataTable.
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }
        }

        /// <summary>
        /// Concatenates the select list, the nolock source, any where clause and then the sort text
        /// into one statement. It runs that statement through CSqlServerDataQueryAcess on the
        /// connection the caller supplies. The sort follows a single space, so it must be a
        /// complete trailing clause, such as an order by, or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _strsql = new StringBuilder();
            StringBuilder _strwh = new StringBuilder();

            string[] _showstr = ParaDescription.ShowKeys;
            string[] _wherestr = ParaDescription.WhereKeys;

            int i;
            CQueryShowPara _queryshowpara;

            if (_showstr.Length > 0)
            {
                _strsql.Append("select ");
                for (i = 0; i < _showstr.Length; i++)
                {
                    _queryshowpara = ParaDescription.GetShowPara(_showstr[i]);
                    // Each shown column adds "Name as Caption,". With CustName shown as Name and
                    // EmailAddr shown as Mail, the builder holds "select CustName as
                    // Name,EmailAddr as Mail,".
                    _strsql.Append(_queryshowpara.ColumName.Name + " as " + _queryshowpara.ShowColumName + ",");

                }
                // Cuts the one trailing comma. This is reached only after at least one column was
                // appended, so a comma is always there.
                _strsql.Remove(_strsql.Length - 1, 1);
                // The nolock hint lets SQL Server read without shared locks, so uncommitted
                // changes can show up in the rows returned.
                _strsql.Append(" from vEmailGroupAddr with (nolock) ");
            }
            else
            {
                // With nothing chosen for output, all columns are selected.
                _strsql.Append("select * from vEmailGroupAddr with (nolock) ");
            }

            int j;
            CQueryWherePara _querywherepara;
            DataTable dt;
            if (_wherestr.Length > 0)
            {
                _strwh.Append(" where ");
                for (j = 0; j < _wherestr.Length; j++)
                {
                    _querywherepara = ParaDescription.GetWherePara(_wherestr[j]);
                    // Writes "Name op Value and " for each condition. The operator text comes from
                    // ConvertOperationMark, and ColumValue goes in unchanged, so text values reach
                    // the SQL only in the form the caller gave them.
                    _strwh.Append(_querywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_querywherepara.Operation) + " " + _querywherepara.ColumValue + " and ");

                }
                // Removes the final "and ", leaving the space before it. For CustID with operator
                // text = and value 12, this gives " where CustID = 12 ".
                _strwh.Remove(_strwh.Length - 4, 4);
            }
            //附加条件
            if (OtherWhere.Trim() != "")
            {
                // If structured conditions already opened the where clause, OtherWhere is added
                // with "and". Otherwise it opens the clause itself.
                if (_strwh.Length > 0)
                {
                    _strwh.Append(" and " + OtherWhere);
                }
                else
                {

                    _strwh.Append(" where " + OtherWhere);
                }
            }
            // Sort text goes last, after one space. The full statement then runs on the caller's
            // connection.
            dt = CSqlServerDataQueryAcess.Instance().Run(_strsql.ToString() + _strwh.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// 数据带页码的查询
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>返回DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out value is set to 0 first and is then filled by the inner overload.
            o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
            }
        }

        /// <summary>
        /// Builds only the pieces the paged Run takes: the column list (or *), the where text
        /// without its keyword, and the sort with its direction. These go to Run with
        /// vEmailGroupAddr, the page size, the page index and the connection.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Needed because o_allrecord_cnt is later passed by ref to Run, which requires it to
            // be assigned. It stays 0 unless Run writes to it.
            o_allrecord_cnt = 0;

            // Appends the direction to the sort column. With sort SendDate, desc gives "SendDate
            // desc", any direction other than none or desc gives "SendDate asc", and none leaves
            // it untouched.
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

            //Aim:按语句构成查询
            StringBuilder _strsql = new StringBuilder();
            StringBuilder _strwh = new StringBuilder();

            string[] _showstr = ParaDescription.ShowKeys;
            string[] _wherestr = ParaDescription.WhereKeys;

            int i;
            CQueryShowPara _queryshowpara;
            //Show String List
            if (_showstr.Length > 0)
            {
                // Builds "Name as Caption," entries without a "select" keyword or source name,
                // because those are not part of what Run receives here.
                for (i = 0; i < _showstr.Length; i++)
                {
                    _queryshowpara = ParaDescription.GetShowPara(_showstr[i]);
                    _strsql.Append(_queryshowpara.ColumName.Name + " as " + _queryshowpara.ShowColumName + ",");
                }
                // Cuts the trailing comma after the last entry.
                _strsql.Remove(_strsql.Length - 1, 1);

            }
            else
            {
                // A bare * stands for all columns when none were chosen.
                _strsql.Append("*");
            }

            //Where String List
            int j;
            CQueryWherePara _querywherepara;
            DataTable dt;
            if (_wherestr.Length > 0)
            {
                for (j = 0; j < _wherestr.Length; j++)
                {
                    _querywherepara = ParaDescription.GetWherePara(_wherestr[j]);
                    _strwh.Append(_querywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_querywherepara.Operation) + " " + _querywherepara.ColumValue + " and ");

                }

                // Removes "and " from the final " and ". For MailID with operator text = and value
                // 3, the where text is "MailID = 3 " with no "where" keyword.
                _strwh.Remove(_strwh.Length - 4, 4);

            }

            //附加条件
            if (OtherWhere.Trim() != "")
            {
                if (_strwh.Length > 0)
                {
                    _strwh.Append(" and " + OtherWhere);
                }
                else
                {

                    // OtherWhere stands alone here without a "where" keyword, matching the
                    // structured conditions above, which also leave it out.
                    _strwh.Append(OtherWhere);
                }
            }

            //Run the SQL
            dt = CSqlServerDataQueryAcess.Instance().Run("vEmailGroupAddr", _strwh.ToString(), _strsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            // dt holds the requested page, and o_allrecord_cnt holds whatever Run set through its
            // ref argument.
            return dt;

        }
        #endregion
    }
}
