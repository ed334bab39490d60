/*
 * Describes the columns of the vs_CustInfo view, then builds and runs SQL Server queries against
 * it and returns the rows as a DataTable. Static properties return a CTableColumn descriptor for
 * each column. The private constructor fills three parallel tables, keyed by column name, with the
 * same descriptors plus a caption. Callers get an object from Instance, register displayed columns
 * and filter conditions through the Add overloads, which append to _propertycollection, and then
 * call a Query overload. Each Query overload reads the show and where entries through the base
 * class's ParaDescription, joins them into SQL text, and passes that text to
 * CSqlServerDataQueryAcess with either a supplied connection or one created from the environment's
 * current connection string.
 */
namespace PelteVio.Product
{
    /// <summary>
    /// 客户编码表(vs_CustInfo)的查询参数
    /// 描述:客户编码表(vs_CustInfo)那些字段做为查询条件以及需要显示出来
    /// </summary>
    public class CQueryPara_50132 : EvlaRa.DataLib.CQueryParaBase
    {
        #region 定义字段属性--保持字段是根据CQueryTableColDicReader.Instance().GetTableStruct("vs_CustInfo")也可以保证字段的一致性

        /// <summary>
        /// ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            // Each read builds a new CTableColumn rather than returning a shared one. The column
            // name, the empty second argument, the type text and the trailing number repeat those
            // stored under the same key in the constructor's _list, so any change to a column has
            // to be made in both places to keep them in step.
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", @"", "Int", 2);	
            }
        }

        /// <summary>
        /// 父ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ParentID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ParentID", @"", "Int", 3);	
            }
        }

        /// <summary>
        /// 副本ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CopyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CopyID", @"", "Int", 3);	
            }
        }

        /// <summary>
        /// 客户代码
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustNo
        {
            get
            {
                // The type text passed to CTableColumn in this class is one of Int, VarChar, Char
                // or DateTime, spelled like SQL Server data type names.
                return new EvlaRa.DataLib.CTableColumn("CustNo", @"", "VarChar", 4);	
            }
        }

        /// <summary>
        /// 客户简称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Shortname
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Shortname", @"", "VarChar", 5);	
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", @"", "VarChar", 6);	
            }
        }

        /// <summary>
        /// 客户地址
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Address
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Address", @"", "VarChar", 7);	
            }
        }

        /// <summary>
        /// 邮编
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ZipCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ZipCode", @"", "VarChar", 8);	
            }
        }

        /// <summary>
        /// 电话
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TelNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TelNo", @"", "VarChar", 9);	
            }
        }

        /// <summary>
        /// 传真
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FaxNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("FaxNo", @"", "VarChar", 10);	
            }
        }

        /// <summary>
        /// 国家/地区
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Country
        {
            get
            {
                // Unlike most columns, Country passes a non-empty second argument, DictCountry.
                // The columns that do so here are Country, Continent, OpenBank, CustFromSrc,
                // BussType, MainProduct, TypeKind, CustGrade, OpCode, GroupType and QStatus, each
                // with a Dict-prefixed name.
                return new EvlaRa.DataLib.CTableColumn("Country", "DictCountry", "VarChar", 11);	
            }
        }

        /// <summary>
        /// 港口/省份
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Province
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Province", @"", "VarChar", 13);	
            }
        }

        /// <summary>
        /// 城市
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn City
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("City", @"", "VarChar", 14);	
            }
        }

        /// <summary>
        /// 所属地区
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Continent
        {
            get
            {
                // The second argument here is DictDistrict, which does not repeat the column name,
                // so these names cannot be derived from the column names.
                return new EvlaRa.DataLib.CTableColumn("Continent", "DictDistrict", "VarChar", 14);	
            }
        }

        /// <summary>
        /// 开户银行
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OpenBank
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpenBank", "DictBankName", "VarChar", 16);	
            }
        }

        /// <summary>
        /// 银行帐户
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn AccountNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("AccountNo", @"", "VarChar", 17);	
            }
        }

        /// <summary>
        /// 客户来源
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustFromSrc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustFromSrc", "DictCustFromSrc", "VarChar", 18);	
            }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BussType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BussType", "DictBussType", "VarChar", 19);	
            }
        }

        /// <summary>
        /// 主营产品
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn MainProduct
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("MainProduct", "DictMainProduct", "VarChar", 20);	
            }
        }

        /// <summary>
        /// 客户种类
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TypeKind
        {
            get
            {
                // TypeKind is declared as Char while also carrying a Dict name, so a
                // single-character column can still take a Dict-prefixed second argument.
                return new EvlaRa.DataLib.CTableColumn("TypeKind", "DictCustKind", "Char", 21);	
            }
        }

        /// <summary>
        /// 等级
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustGrade
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustGrade", "DictCustGrade", "VarChar", 22);	
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CreateDate
        {
            get
            {
                // This and the other DateTime columns get their where values pasted into the SQL
                // as text, so a date filter must be given as an already quoted SQL literal.
                return new EvlaRa.DataLib.CTableColumn("CreateDate", @"", "DateTime", 23);	
            }
        }

        /// <summary>
        /// 业务员
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get
            {
                // OpCode carries DictUser, while the related OpName column further down is a plain
                // VarChar with an empty second argument.
                return new EvlaRa.DataLib.CTableColumn("OpCode", "DictUser", "VarChar", 23);	
            }
        }

        /// <summary>
        /// 编辑日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Lastmodidate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Lastmodidate", @"", "DateTime", 24);	
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Summary
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Summary", @"", "VarChar", 25);	
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                // Status is a Char column with no Dict name, unlike QStatus, which carries
                // DictStatus.
                return new EvlaRa.DataLib.CTableColumn("Status", @"", "Char", 26);	
            }
        }

        /// <summary>
        /// 颜色
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustColor
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustColor", @"", "Int", 27);	
            }
        }

        /// <summary>
        /// 客户类型
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GroupType
        {
            get
            {
                // GroupType is the only Int column here that carries a Dict name; ID, ParentID,
                // CopyID and CustColor pass an empty second argument.
                return new EvlaRa.DataLib.CTableColumn("GroupType", "DictCustType", "Int", 28);	
            }
        }

        /// <summary>
        /// 操作权限
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OperPurview
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OperPurview", @"", "Char", 29);	
            }
        }

        /// <summary>
        /// 是否共享
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IsShare
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsShare", @"", "Char", 30);	
            }
        }

        /// <summary>
        /// 数据类型
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn QStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("QStatus", "DictStatus", "Char", 31);	
            }
        }

        /// <summary>
        /// 最后接收邮件日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstRecMailDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstRecMailDate", @"", "DateTime", 32);	
            }
        }

        /// <summary>
        /// 业务员名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpName", @"", "VarChar", 33);	
            }
        }

        /// <summary>
        /// 最后发送邮件日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstSendMailDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstSendMailDate", @"", "DateTime", 34);	
            }
        }

        /// <summary>
        /// 最后接收传真日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstRecFaxDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstRecFaxDate", @"", "DateTime", 35);	
            }
        }

        /// <summary>
        /// 审批状态
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveStatus", @"", "Char", 36);	
            }
        }

        /// <summary>
        /// 最后发送传真日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstSendFaxDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstSendFaxDate", @"", "DateTime", 37);	
            }
        }

        /// <summary>
        /// 最后报价日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstQuotedDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstQuotedDate", @"", "DateTime", 38);	
            }
        }

        /// <summary>
        /// 最后签约日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstContractDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstContractDate", @"", "DateTime", 39);	
            }
        }

        /// <summary>
        /// 最后登记客户联系日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstcontactDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstcontactDate", @"", "DateTime", 40);	
            }
        }

        /// <summary>
        /// 最后联系日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstDate", @"", "DateTime", 41);	
            }
        }

        /// <summary>
        /// 转入公共客户日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn InpubDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InpubDate", @"", "DateTime", 42);	
            }
        }

        /// <summary>
        /// 转出公共客户日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn outPubDate
        {
            get
            {
                // The name starts with a lowercase letter, and the constructor uses the same
                // spelling as its key. Hashtable lookups with the default comparer are
                // case-sensitive, so "OutPubDate" would not find this entry.
                return new EvlaRa.DataLib.CTableColumn("outPubDate", @"", "DateTime", 43);	
            }
        }
        #endregion

        #region "构造函数"
        /// <summary>
        /// "构造函数"
        /// 添加表名（vs_CustInfo
        /// 添加查询显示字段
        /// 添加查询条件字段
        /// </summary>
        private CQueryPara_50132()
        {
            // _propertycollection holds whatever CQueryParaCollection.Instance() returns, and each
            // Add overload below appends a show or where entry to it.
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn descriptor. A Hashtable keeps no
            // order.
            this._list = new System.Collections.Hashtable();
            // _column_list maps the same names to their captions, for example "CustNo" to 客户代码.
            this._column_list = new System.Collections.Hashtable();
            // _arraylist records the names in insertion order, and it is the only one of the three
            // tables that keeps the column order.
            this._arraylist = new System.Collections.ArrayList();
            // The Query methods below write vs_CustInfo as literal text and do not read _viewname,
            // so a change of view name has to be made in those strings as well.
            this._viewname = @"vs_CustInfo";//设置默认的视图
        
            #region 初始化字段列表
                            // For each column the constructor adds the name to _arraylist, the
                            // name and caption to _column_list, and the name and descriptor to
                            // _list, in that order. Hashtable.Add throws ArgumentException for a
                            // key already present, so every name must appear exactly once or
                            // construction fails.
                            this._arraylist.Add("ID");
                this._column_list.Add("ID","ID");
                // From here on each physical line holds the _list entry of one column followed by
                // the _arraylist entry of the next, so an edit must keep each column's three calls
                // together.
                this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID",@"", "Int", 2));				this._arraylist.Add("ParentID");
                this._column_list.Add("ParentID","父ID");
                this._list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID",@"", "Int", 3));				this._arraylist.Add("CopyID");
                this._column_list.Add("CopyID","副本ID");
                this._list.Add("CopyID",new EvlaRa.DataLib.CTableColumn("CopyID",@"", "Int", 3));				this._arraylist.Add("CustNo");
                this._column_list.Add("CustNo","客户代码");
                this._list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo",@"", "VarChar", 4));				this._arraylist.Add("Shortname");
                this._column_list.Add("Shortname","客户简称");
                this._list.Add("Shortname",new EvlaRa.DataLib.CTableColumn("Shortname",@"", "VarChar", 5));				this._arraylist.Add("CustName");
                this._column_list.Add("CustName","客户名称");
                this._list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName",@"", "VarChar", 6));				this._arraylist.Add("Address");
                this._column_list.Add("Address","客户地址");
                this._list.Add("Address",new EvlaRa.DataLib.CTableColumn("Address",@"", "VarChar", 7));				this._arraylist.Add("ZipCode");
                this._column_list.Add("ZipCode","邮编");
                this._list.Add("ZipCode",new EvlaRa.DataLib.CTableColumn("ZipCode",@"", "VarChar", 8));				this._arraylist.Add("TelNo");
                this._column_list.Add("TelNo","电话");
                this._list.Add("TelNo",new EvlaRa.DataLib.CTableColumn("TelNo",@"", "VarChar", 9));				this._arraylist.Add("FaxNo");
                this._column_list.Add("FaxNo","传真");
                this._list.Add("FaxNo",new EvlaRa.DataLib.CTableColumn("FaxNo",@"", "VarChar", 10));				this._arraylist.Add("Country");
                this._column_list.Add("Country","国家/地区");
                // The Country descriptor matches the static Country property, including
                // DictCountry, so both sources describe the column the same way.
                this._list.Add("Country",new EvlaRa.DataLib.CTableColumn("Country","DictCountry", "VarChar", 11));				this._arraylist.Add("Province");
                this._column_list.Add("Province","港口/省份");
                this._list.Add("Province",new EvlaRa.DataLib.CTableColumn("Province",@"", "VarChar", 13));				this._arraylist.Add("City");
                this._column_list.Add("City","城市");
                this._list.Add("City",new EvlaRa.DataLib.CTableColumn("City",@"", "VarChar", 14));				this._arraylist.Add("Continent");
                this._column_list.Add("Continent","所属地区");
                this._list.Add("Continent",new EvlaRa.DataLib.CTableColumn("Continent","DictDistrict", "VarChar", 14));				this._arraylist.Add("OpenBank");
                this._column_list.Add("OpenBank","开户银行");
                this._list.Add("OpenBank",new EvlaRa.DataLib.CTableColumn("OpenBank","DictBankName", "VarChar", 16));				this._arraylist.Add("AccountNo");
                this._column_list.Add("AccountNo","银行帐户");
                this._list.Add("AccountNo",new EvlaRa.DataLib.CTableColumn("AccountNo",@"", "VarChar", 17));				this._arraylist.Add("CustFromSrc");
                this._column_list.Add("CustFromSrc","客户来源");
                this._list.Add("CustFromSrc",new EvlaRa.DataLib.CTableColumn("CustFromSrc","DictCustFromSrc", "VarChar", 18));				this._arraylist.Add("BussType");
                this._column_list.Add("BussType","业务类型");
                this._list.Add("BussType",new EvlaRa.DataLib.CTableColumn("BussType","DictBussType", "VarChar", 19));				this._arraylist.Add("MainProduct");
                this._column_list.Add("MainProduct","主营产品");
                this._list.Add("MainProduct",new EvlaRa.DataLib.CTableColumn("MainProduct","DictMainProduct", "VarChar", 20));				this._arraylist.Add("TypeKind");
                this._column_list.Add("TypeKind","客户种类");
                this._list.Add("TypeKind",new EvlaRa.DataLib.CTableColumn("TypeKind","DictCustKind", "Char", 21));				this._arraylist.Add("CustGrade");
                this._column_list.Add("CustGrade","等级");
                this._list.Add("CustGrade",new EvlaRa.DataLib.CTableColumn("CustGrade","DictCustGrade", "VarChar", 22));				this._arraylist.Add("CreateDate");
                this._column_list.Add("CreateDate","创建日期");
                this._list.Add("CreateDate",new EvlaRa.DataLib.CTableColumn("CreateDate",@"", "DateTime", 23));				this._arraylist.Add("OpCode");
                this._column_list.Add("OpCode","业务员");
                this._list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","DictUser", "VarChar", 23));				this._arraylist.Add("Lastmodidate");
                this._column_list.Add("Lastmodidate","编辑日期");
                this._list.Add("Lastmodidate",new EvlaRa.DataLib.CTableColumn("Lastmodidate",@"", "DateTime", 24));				this._arraylist.Add("Summary");
                this._column_list.Add("Summary","备注");
                this._list.Add("Summary",new EvlaRa.DataLib.CTableColumn("Summary",@"", "VarChar", 25));				this._arraylist.Add("Status");
                this._column_list.Add("Status","状态");
                this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status",@"", "Char", 26));				this._arraylist.Add("CustColor");
                this._column_list.Add("CustColor","颜色");
                this._list.Add("CustColor",new EvlaRa.DataLib.CTableColumn("CustColor",@"", "Int", 27));				this._arraylist.Add("GroupType");
                this._column_list.Add("GroupType","客户类型");
                this._list.Add("GroupType",new EvlaRa.DataLib.CTableColumn("GroupType","DictCustType", "Int", 28));				this._arraylist.Add("OperPurview");
                this._column_list.Add("OperPurview","操作权限");
                this._list.Add("OperPurview",new EvlaRa.DataLib.CTableColumn("OperPurview",@"", "Char", 29));				this._arraylist.Add("IsShare");
                this._column_list.Add("IsShare","是否共享");
                this._list.Add("IsShare",new EvlaRa.DataLib.CTableColumn("IsShare",@"", "Char", 30));				this._arraylist.Add("QStatus");
                this._column_list.Add("QStatus","数据类型");
                this._list.Add("QStatus",new EvlaRa.DataLib.CTableColumn("QStatus","DictStatus", "Char", 31));				this._arraylist.Add("LstRecMailDate");
                this._column_list.Add("LstRecMailDate","最后接收邮件日期");
                this._list.Add("LstRecMailDate",new EvlaRa.DataLib.CTableColumn("LstRecMailDate",@"", "DateTime", 32));				this._arraylist.Add("OpName");
                this._column_list.Add("OpName","业务员名称");
                this._list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName",@"", "VarChar", 33));				this._arraylist.Add("LstSendMailDate");
                this._column_list.Add("LstSendMailDate","最后发送邮件日期");
                this._list.Add("LstSendMailDate",new EvlaRa.DataLib.CTableColumn("LstSendMailDate",@"", "DateTime", 34));				this._arraylist.Add("LstRecFaxDate");
                this._column_list.Add("LstRecFaxDate","最后接收传真日期");
                this._list.Add("LstRecFaxDate",new EvlaRa.DataLib.CTableColumn("LstRecFaxDate",@"", "DateTime", 35));				this._arraylist.Add("ApproveStatus");
                this._column_list.Add("ApproveStatus","审批状态");
                this._list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus",@"", "Char", 36));				this._arraylist.Add("LstSendFaxDate");
                this._column_list.Add("LstSendFaxDate","最后发送传真日期");
                this._list.Add("LstSendFaxDate",new EvlaRa.DataLib.CTableColumn("LstSendFaxDate",@"", "DateTime", 37));				this._arraylist.Add("LstQuotedDate");
                this._column_list.Add("LstQuotedDate","最后报价日期");
                this._list.Add("LstQuotedDate",new EvlaRa.DataLib.CTableColumn("LstQuotedDate",@"", "DateTime", 38));				this._arraylist.Add("LstContractDate");
                this._column_list.Add("LstContractDate","最后签约日期");
                this._list.Add("LstContractDate",new EvlaRa.DataLib.CTableColumn("LstContractDate",@"", "DateTime", 39));				this._arraylist.Add("LstcontactDate");
                this._column_list.Add("LstcontactDate","最后登记客户联系日期");
                this._list.Add("LstcontactDate",new EvlaRa.DataLib.CTableColumn("LstcontactDate",@"", "DateTime", 40));				this._arraylist.Add("LstDate");
                this._column_list.Add("LstDate","最后联系日期");
                this._list.Add("LstDate",new EvlaRa.DataLib.CTableColumn("LstDate",@"", "DateTime", 41));				this._arraylist.Add("InpubDate");
                this._column_list.Add("InpubDate","转入公共客户日期");
                this._list.Add("InpubDate",new EvlaRa.DataLib.CTableColumn("InpubDate",@"", "DateTime", 42));				this._arraylist.Add("outPubDate");
                this._column_list.Add("outPubDate","转出公共客户日期");
                // outPubDate is the last column. When the constructor finishes, the three tables
                // hold the same set of keys, and _arraylist lists them in the order added here,
                // from ID to outPubDate.
                this._list.Add("outPubDate",new EvlaRa.DataLib.CTableColumn("outPubDate",@"", "DateTime", 43));
            #endregion
        }
        #endregion

        #region 公共的实例生成方式
        /// <summary>
        /// 静态的实现方式
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_50132 Instance()
        {
            // Each call runs the private constructor, so every caller gets its own object with
            // freshly built field tables. Because the constructor is private, Instance is the only
            // way to create one.
            return new CQueryPara_50132();
        }
        #endregion

        #region 添加表的列做为查询条件
        /// <summary>
        /// 添加表的列做为查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">列比较操作符号</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // The condition is stored as a CQueryWherePara holding the column, the value text and
            // the operator. Query later writes the value into the SQL exactly as given, so a
            // string value must already carry its quotes, for example "'A001'" for CustNo.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Works like the overload above, but takes the operator as an int and casts it directly to
        /// OperationMark. Callers should pass the numeric value of an OperationMark member.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The cast does not check the value, so whatever ConvertOperationMark makes of it ends
            // up in the SQL text.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        #endregion

 
        #region 添加查询显示的字段
        /// <summary>
        /// 添加查询显示的字段
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">查询是的别名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a displayed column together with an alias. Query writes it as "Name as
            // alias", so Add(CustNo, "Code") yields "CustNo as Code", and the alias must be usable
            // as a SQL column alias.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
          
        }
        #endregion

        #region 添加查询显示的字段
        /// <summary>
        /// 添加查询显示的字段
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Registers a displayed column without an explicit alias. Query still reads
            // ShowColumName from the entry built here and writes it after "as".
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
           
        }
        #endregion

        #region 执行查询返回DataTable
        /// <summary>
        /// 执行查询返回DataTable
        /// </summary>
        /// <returns>返回DataTable</returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The connection is built from the environment's current connection string and
            // disposed by the using block as soon as the inner Query returns or throws. The
            // returned DataTable is an in-memory object and stays usable afterwards.
            using (System.Data.SqlClient.SqlConnection tp_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Delegates to the overload below, which assembles and runs the SQL on this
                // connection.
                return this.Query(v_sort, tp_connection);
            }
        }
        #endregion
        #region 执行查询返回DataTable
        /// <summary>
        /// 执行查询返回DataTable
        /// 数据库联结是一个外部参数2004-12-09
        /// </summary>
        /// <returns>返回DataTable</returns>
        public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
            // The statement is assembled in two builders, one for the select and from part and one
            // for the where part, which are joined with v_sort at the end.
            System.Text.StringBuilder _showcolumnsqlstr = new System.Text.StringBuilder();//查询显示列
            System.Text.StringBuilder _wherecolumnsqlstr = new System.Text.StringBuilder();
            string[] _showarray = base.ParaDescription.ShowKeys;
            string[] _wherearray = base.ParaDescription.WhereKeys;
            // With no show entries the query falls back to select *, which returns every column of
            // the view under its own name.
            if (_showarray.Length > 0)
            {
                _showcolumnsqlstr.Append("select ");
                for (int i = 0; i < _showarray.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara tp_showcolumn = base.ParaDescription.GetShowPara(_showarray[i]);
                    // Every column is written with a trailing comma, for example "select CustNo as
                    // Code,CustName as Name,".
                    _showcolumnsqlstr.Append(tp_showcolumn.ColumName.Name + " as " + tp_showcolumn.ShowColumName + ",");
                }
                // Drops the single trailing comma left by the loop, so the example becomes "select
                // CustNo as Code,CustName as Name".
                _showcolumnsqlstr.Remove(_showcolumnsqlstr.Length - 1, 1);
                // with (nolock) is the SQL Server table hint that reads without taking shared
                // locks, so rows that other transactions have not yet committed can appear in the
                // result.
                _showcolumnsqlstr.Append(" from vs_CustInfo with (nolock) ");
            }
            else
            {
                // The fallback text ends with a space, like the branch above, so the where part
                // can follow directly.
                _showcolumnsqlstr.Append("select * from vs_CustInfo with (nolock) ");
            }

            //对于条件字段的组织
            if (_wherearray.Length > 0)
            {
                // The where part starts with its own keyword. A later OtherWhere is joined with
                // "and" only if this branch produced conditions.
                _wherecolumnsqlstr.Append(" where ");
                for (int i = 0; i < _wherearray.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara tp_wherecolumn = base.ParaDescription.GetWherePara(_wherearray[i]);
                    // Each condition becomes "Name op Value and ", where op is the text
                    // ConvertOperationMark gives for the stored operator and Value is the raw
                    // string from Add.
                    _wherecolumnsqlstr.Append(tp_wherecolumn.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(tp_wherecolumn.Operation) + " " + tp_wherecolumn.ColumValue + " and ");
                }
                // Removing the last four characters cuts "and " off the final condition but keeps
                // the space before it, so " where CustNo = 'A001' and " becomes " where CustNo =
                // 'A001' ".
                _wherecolumnsqlstr.Remove(_wherecolumnsqlstr.Length - 4, 4);
            }
            // OtherWhere is a raw SQL condition from the base class. It is added after " and "
            // when conditions were built, or after its own " where " when none exist. A value made
            // only of blanks is ignored.
            if(OtherWhere.Trim()!="")
			{
				if(_wherecolumnsqlstr.Length>0)
					_wherecolumnsqlstr.Append(" and " + OtherWhere);
				else
					_wherecolumnsqlstr.Append(" where " + OtherWhere);
			}            //执行查询操作
            // The final text is the select part, the where part, a space and v_sort, so v_sort
            // must be a complete clause such as "order by CustNo" or be empty. For example:
            // "select * from vs_CustInfo with (nolock)  where CustNo = 'A001'  order by CustNo".
            System.Data.DataTable tp_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_showcolumnsqlstr.ToString() + _wherecolumnsqlstr.ToString()+" " + v_sort,v_connection);
            return tp_dt;

        }
        #endregion
        #region 执行查询返回DataTable
        /// <summary>
        /// 执行查询返回DataTable
        /// </summary>
        /// <param name="v_pagesize">每页的大小</param>
        /// <param name="v_pageindex">页的编号</param>
        /// <param name="v_sort">排序关键字</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned on every path. The inner overload assigns it again
            // through its own out parameter.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection tp_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is created here and disposed by the using block once the paged
                // query returns or throws.
                return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,tp_connection);
            }
        }
        #endregion
        #region 执行查询返回DataTable
        /// <summary>
        /// 执行查询返回DataTable
        /// 数据库联结是一个外部参数2004-12-09
        /// </summary>
        /// <param name="v_pagesize">每页的大小</param>
        /// <param name="v_pageindex">页的编号</param>
        /// <param name="v_sort">排序关键字</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            // The count is set before use because it is passed by ref to Run, which requires an
            // assigned variable. Its final value is whatever Run leaves there.
            o_allrecord_cnt = 0;
            // The sort direction is folded into v_sort. none leaves it unchanged, desc appends "
            // desc" and any other value appends " asc", so "CreateDate" with desc becomes
            // "CreateDate desc". v_sort therefore has to end in an expression that the direction
            // word can follow.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    // This branch covers every direction other than none and desc.
                    v_sort = v_sort + " asc";
                }
            }

            System.Text.StringBuilder _showcolumnsqlstr = new System.Text.StringBuilder();//查询显示列
            System.Text.StringBuilder _wherecolumnsqlstr = new System.Text.StringBuilder();
            string[] _showarray = base.ParaDescription.ShowKeys;
            string[] _wherearray = base.ParaDescription.WhereKeys;
            // Only the column list is built here, without select or from, because Run receives the
            // view name, the column list and the where text as separate arguments.
            if (_showarray.Length > 0)
            {
                for (int i = 0; i < _showarray.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara tp_showcolumn = base.ParaDescription.GetShowPara(_showarray[i]);
                    _showcolumnsqlstr.Append(tp_showcolumn.ColumName.Name + " as " + tp_showcolumn.ShowColumName + ",");
                }
                // Removes the trailing comma exactly as the unpaged overload does, leaving "CustNo
                // as Code,CustName as Name".
                _showcolumnsqlstr.Remove(_showcolumnsqlstr.Length - 1, 1);
            }
            else
            {
                // An empty show list is passed to Run as "*", meaning all columns.
                _showcolumnsqlstr.Append("*");
            }

            //对于条件字段的组织
            if (_wherearray.Length > 0)
            {
                // Conditions are built as in the unpaged Query but without a leading " where ",
                // for example "CustNo = 'A001' and ".
                for (int i = 0; i < _wherearray.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara tp_wherecolumn = base.ParaDescription.GetWherePara(_wherearray[i]);
                    _wherecolumnsqlstr.Append(tp_wherecolumn.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(tp_wherecolumn.Operation) + " " + tp_wherecolumn.ColumValue + " and ");
                }
                // The same four-character removal leaves "CustNo = 'A001' " with its trailing
                // space.
                _wherecolumnsqlstr.Remove(_wherecolumnsqlstr.Length - 4, 4);
            }

            // OtherWhere is joined with " and " after built conditions, or used alone without a
            // where keyword, which matches the keyword-free where text passed to Run.
            if(OtherWhere.Trim()!="")
			{
				if(_wherecolumnsqlstr.Length>0)
					_wherecolumnsqlstr.Append(" and " + OtherWhere);
				else
					_wherecolumnsqlstr.Append(OtherWhere);
			}
            //执行查询操作
            System.Data.DataTable tp_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_CustInfo",_wherecolumnsqlstr.ToString(),_showcolumnsqlstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

            // tp_dt is what Run returns for the given page size and page index. The view name is
            // passed as the literal vs_CustInfo, and o_allrecord_cnt carries back whatever Run
            // wrote through its ref argument.
            return tp_dt;

        }

        #endregion
    }
}
