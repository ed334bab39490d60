/*
 * Describes the columns of the vs_CustInfo view and turns collected show and filter parameters
 * into SQL Server queries against that view. Static properties hand out column descriptors. The
 * private constructor, reached through Instance, fills three parallel lookups with the same
 * columns and binds the object to a parameter collection. The Add overloads push show or where
 * parameters into that collection. The Query overloads read show keys, where keys and OtherWhere:
 * the plain one concatenates and runs a full statement, and the paged one hands the view name,
 * clause fragments and sort to Run, which also reports a total row count.
 */
namespace PelteVio.Fee
{
    /// <summary>
    /// Derives from CQueryParaBase, whose fields (_list, _column_list, _arraylist, _viewname,
    /// _propertycollection) and members (ParaDescription, OtherWhere) are filled or read here.
    /// Every column descriptor passes a column name, a second string that is either empty or a
    /// Dict-prefixed name, a SQL type name and a number.
    /// </summary>
    public class CQueryPara_290016 : EvlaRa.DataLib.CQueryParaBase
    {
        #region
        /// <summary>
        /// ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                // Each read builds a new CTableColumn, so two reads give objects with equal
                // arguments but different references. The arguments must stay identical to the ID
                // entry that the constructor adds to _list.
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2);
            }
        }

        /// <summary>
        /// 父ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ParentID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 3);
            }
        }

        /// <summary>
        /// 副本ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CopyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CopyID", "", "Int", 3);
            }
        }

        /// <summary>
        /// 客户代码
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustNo
        {
            get
            {
                // CustNo is a VarChar column; its name string is what Query writes into the SQL
                // text, so it must match the view's column exactly.
                return new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 4);
            }
        }

        /// <summary>
        /// 客户简称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Shortname
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Shortname", "", "VarChar", 5);
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 6);
            }
        }

        /// <summary>
        /// 客户地址
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Address
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Address", "", "VarChar", 7);
            }
        }

        /// <summary>
        /// 邮编
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ZipCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ZipCode", "", "VarChar", 8);
            }
        }

        /// <summary>
        /// 电话
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TelNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TelNo", "", "VarChar", 9);
            }
        }

        /// <summary>
        /// 传真
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FaxNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("FaxNo", "", "VarChar", 10);
            }
        }

        /// <summary>
        /// 国家/地区
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Country
        {
            get
            {
                // Country is one of the columns whose second argument is a Dict name
                // (DictCountry); plain text columns such as Address pass an empty string in that
                // position.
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
                return new EvlaRa.DataLib.CTableColumn("Province", "", "VarChar", 13);
            }
        }

        /// <summary>
        /// 城市
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn City
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("City", "", "VarChar", 14);
            }
        }

        /// <summary>
        /// 所属地区
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Continent
        {
            get
            {
                // Continent carries DictDistrict as its second argument, and the constructor's
                // Continent entry repeats these exact arguments.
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
                return new EvlaRa.DataLib.CTableColumn("AccountNo", "", "VarChar", 17);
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
                // TypeKind is declared Char rather than VarChar, while still carrying a Dict name
                // (DictCustKind).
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
                // CreateDate is one of the DateTime columns; the type name is passed as the plain
                // string "DateTime".
                return new EvlaRa.DataLib.CTableColumn("CreateDate", "", "DateTime", 23);
            }
        }

        /// <summary>
        /// 业务员
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get
            {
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
                return new EvlaRa.DataLib.CTableColumn("Lastmodidate", "", "DateTime", 24);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Summary
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Summary", "", "VarChar", 25);
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 26);
            }
        }

        /// <summary>
        /// 颜色
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustColor
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustColor", "", "Int", 27);
            }
        }

        /// <summary>
        /// 客户类型
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GroupType
        {
            get
            {
                // GroupType pairs the Int type with a Dict name (DictCustType); the other Int
                // columns (ID, ParentID, CopyID, CustColor) pass an empty string there.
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
                return new EvlaRa.DataLib.CTableColumn("OperPurview", "", "Char", 29);
            }
        }

        /// <summary>
        /// 是否共享
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IsShare
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsShare", "", "Char", 30);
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
                return new EvlaRa.DataLib.CTableColumn("LstRecMailDate", "", "DateTime", 32);
            }
        }

        /// <summary>
        /// 业务员名称
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 33);
            }
        }

        /// <summary>
        /// 最后发送邮件日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstSendMailDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstSendMailDate", "", "DateTime", 34);
            }
        }

        /// <summary>
        /// 最后接收传真日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstRecFaxDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstRecFaxDate", "", "DateTime", 35);
            }
        }

        /// <summary>
        /// 审批状态
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 36);
            }
        }

        /// <summary>
        /// 最后发送传真日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstSendFaxDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstSendFaxDate", "", "DateTime", 37);
            }
        }

        /// <summary>
        /// 最后报价日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstQuotedDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstQuotedDate", "", "DateTime", 38);
            }
        }

        /// <summary>
        /// 最后签约日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstContractDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstContractDate", "", "DateTime", 39);
            }
        }

        /// <summary>
        /// 最后登记客户联系日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstcontactDate
        {
            get
            {
                // The lowercase c in LstcontactDate is part of the name string that Query places
                // into the SQL, so it has to match the view's column spelling as is.
                return new EvlaRa.DataLib.CTableColumn("LstcontactDate", "", "DateTime", 40);
            }
        }

        /// <summary>
        /// 最后联系日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LstDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LstDate", "", "DateTime", 41);
            }
        }

        /// <summary>
        /// 转入公共客户日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn InpubDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InpubDate", "", "DateTime", 42);
            }
        }

        /// <summary>
        /// 转出公共客户日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn outPubDate
        {
            get
            {
                // outPubDate starts with a lowercase letter, and that spelling is used both as the
                // property name and in the SQL column name.
                return new EvlaRa.DataLib.CTableColumn("outPubDate", "", "DateTime", 43);
            }
        }
        #endregion


        #region
        /// <summary>
        /// Private, so objects come only from Instance(). For each column it adds the name to
        /// _arraylist, the Chinese caption to _column_list keyed by name, and a CTableColumn to
        /// _list keyed by name, with the same arguments as the matching static property.
        /// </summary>
        private CQueryPara_290016()
        {
            // Binds this object to the collection returned by CQueryParaCollection.Instance().
            // Every Add overload below writes into this collection.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

            // Hashtable.Add throws ArgumentException on a repeated key. Each column name may
            // therefore appear only once in _column_list and _list; a repeated block would make
            // the constructor, and so Instance(), throw.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // Hashtables keep no insertion order, so _arraylist is the only one of the three
            // structures that holds the column sequence ID, ParentID, CopyID and onward.
            _arraylist = new System.Collections.ArrayList();
            // Both Query paths also spell vs_CustInfo literally, in the SQL text and in the Run
            // call. Renaming the view means changing this field and those two places together.
            _viewname = "vs_CustInfo";
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            // The _list entry and the static ID property build CTableColumn with the same four
            // arguments; edit both when changing a column.
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));

            _arraylist.Add("ParentID");
            _column_list.Add("ParentID", "父ID");
            _list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 3));

            _arraylist.Add("CopyID");
            _column_list.Add("CopyID", "副本ID");
            _list.Add("CopyID", new EvlaRa.DataLib.CTableColumn("CopyID", "", "Int", 3));

            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户代码");
            _list.Add("CustNo", new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 4));

            _arraylist.Add("Shortname");
            _column_list.Add("Shortname", "客户简称");
            _list.Add("Shortname", new EvlaRa.DataLib.CTableColumn("Shortname", "", "VarChar", 5));

            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 6));

            _arraylist.Add("Address");
            _column_list.Add("Address", "客户地址");
            _list.Add("Address", new EvlaRa.DataLib.CTableColumn("Address", "", "VarChar", 7));

            _arraylist.Add("ZipCode");
            _column_list.Add("ZipCode", "邮编");
            _list.Add("ZipCode", new EvlaRa.DataLib.CTableColumn("ZipCode", "", "VarChar", 8));

            _arraylist.Add("TelNo");
            _column_list.Add("TelNo", "电话");
            _list.Add("TelNo", new EvlaRa.DataLib.CTableColumn("TelNo", "", "VarChar", 9));

            _arraylist.Add("FaxNo");
            _column_list.Add("FaxNo", "传真");
            _list.Add("FaxNo", new EvlaRa.DataLib.CTableColumn("FaxNo", "", "VarChar", 10));

            _arraylist.Add("Country");
            _column_list.Add("Country", "国家/地区");
            // Country's entry carries DictCountry, matching the static Country property.
            _list.Add("Country", new EvlaRa.DataLib.CTableColumn("Country", "DictCountry", "VarChar", 11));

            _arraylist.Add("Province");
            _column_list.Add("Province", "港口/省份");
            _list.Add("Province", new EvlaRa.DataLib.CTableColumn("Province", "", "VarChar", 13));

            _arraylist.Add("City");
            _column_list.Add("City", "城市");
            _list.Add("City", new EvlaRa.DataLib.CTableColumn("City", "", "VarChar", 14));

            _arraylist.Add("Continent");
            _column_list.Add("Continent", "所属地区");
            _list.Add("Continent", new EvlaRa.DataLib.CTableColumn("Continent", "DictDistrict", "VarChar", 14));

            _arraylist.Add("OpenBank");
            _column_list.Add("OpenBank", "开户银行");
            _list.Add("OpenBank", new EvlaRa.DataLib.CTableColumn("OpenBank", "DictBankName", "VarChar", 16));

            _arraylist.Add("AccountNo");
            _column_list.Add("AccountNo", "银行帐户");
            _list.Add("AccountNo", new EvlaRa.DataLib.CTableColumn("AccountNo", "", "VarChar", 17));

            _arraylist.Add("CustFromSrc");
            _column_list.Add("CustFromSrc", "客户来源");
            _list.Add("CustFromSrc", new EvlaRa.DataLib.CTableColumn("CustFromSrc", "DictCustFromSrc", "VarChar", 18));

            _arraylist.Add("BussType");
            _column_list.Add("BussType", "业务类型");
            _list.Add("BussType", new EvlaRa.DataLib.CTableColumn("BussType", "DictBussType", "VarChar", 19));

            _arraylist.Add("MainProduct");
            _column_list.Add("MainProduct", "主营产品");
            _list.Add("MainProduct", new EvlaRa.DataLib.CTableColumn("MainProduct", "DictMainProduct", "VarChar", 20));

            _arraylist.Add("TypeKind");
            _column_list.Add("TypeKind", "客户种类");
            // TypeKind keeps the Char type and DictCustKind name, the same arguments as its static
            // property.
            _list.Add("TypeKind", new EvlaRa.DataLib.CTableColumn("TypeKind", "DictCustKind", "Char", 21));

            _arraylist.Add("CustGrade");
            _column_list.Add("CustGrade", "等级");
            _list.Add("CustGrade", new EvlaRa.DataLib.CTableColumn("CustGrade", "DictCustGrade", "VarChar", 22));

            _arraylist.Add("CreateDate");
            _column_list.Add("CreateDate", "创建日期");
            _list.Add("CreateDate", new EvlaRa.DataLib.CTableColumn("CreateDate", "", "DateTime", 23));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "业务员");
            _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "DictUser", "VarChar", 23));

            _arraylist.Add("Lastmodidate");
            _column_list.Add("Lastmodidate", "编辑日期");
            _list.Add("Lastmodidate", new EvlaRa.DataLib.CTableColumn("Lastmodidate", "", "DateTime", 24));

            _arraylist.Add("Summary");
            _column_list.Add("Summary", "备注");
            _list.Add("Summary", new EvlaRa.DataLib.CTableColumn("Summary", "", "VarChar", 25));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 26));

            _arraylist.Add("CustColor");
            _column_list.Add("CustColor", "颜色");
            _list.Add("CustColor", new EvlaRa.DataLib.CTableColumn("CustColor", "", "Int", 27));

            _arraylist.Add("GroupType");
            _column_list.Add("GroupType", "客户类型");
            _list.Add("GroupType", new EvlaRa.DataLib.CTableColumn("GroupType", "DictCustType", "Int", 28));

            _arraylist.Add("OperPurview");
            _column_list.Add("OperPurview", "操作权限");
            _list.Add("OperPurview", new EvlaRa.DataLib.CTableColumn("OperPurview", "", "Char", 29));

            _arraylist.Add("IsShare");
            _column_list.Add("IsShare", "是否共享");
            _list.Add("IsShare", new EvlaRa.DataLib.CTableColumn("IsShare", "", "Char", 30));

            _arraylist.Add("QStatus");
            _column_list.Add("QStatus", "数据类型");
            _list.Add("QStatus", new EvlaRa.DataLib.CTableColumn("QStatus", "DictStatus", "Char", 31));

            _arraylist.Add("LstRecMailDate");
            _column_list.Add("LstRecMailDate", "最后接收邮件日期");
            _list.Add("LstRecMailDate", new EvlaRa.DataLib.CTableColumn("LstRecMailDate", "", "DateTime", 32));

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "业务员名称");
            _list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 33));

            _arraylist.Add("LstSendMailDate");
            _column_list.Add("LstSendMailDate", "最后发送邮件日期");
            _list.Add("LstSendMailDate", new EvlaRa.DataLib.CTableColumn("LstSendMailDate", "", "DateTime", 34));

            _arraylist.Add("LstRecFaxDate");
            _column_list.Add("LstRecFaxDate", "最后接收传真日期");
            _list.Add("LstRecFaxDate", new EvlaRa.DataLib.CTableColumn("LstRecFaxDate", "", "DateTime", 35));

            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 36));

            _arraylist.Add("LstSendFaxDate");
            _column_list.Add("LstSendFaxDate", "最后发送传真日期");
            _list.Add("LstSendFaxDate", new EvlaRa.DataLib.CTableColumn("LstSendFaxDate", "", "DateTime", 37));

            _arraylist.Add("LstQuotedDate");
            _column_list.Add("LstQuotedDate", "最后报价日期");
            _list.Add("LstQuotedDate", new EvlaRa.DataLib.CTableColumn("LstQuotedDate", "", "DateTime", 38));

            _arraylist.Add("LstContractDate");
            _column_list.Add("LstContractDate", "最后签约日期");
            _list.Add("LstContractDate", new EvlaRa.DataLib.CTableColumn("LstContractDate", "", "DateTime", 39));

            _arraylist.Add("LstcontactDate");
            _column_list.Add("LstcontactDate", "最后登记客户联系日期");
            _list.Add("LstcontactDate", new EvlaRa.DataLib.CTableColumn("LstcontactDate", "", "DateTime", 40));

            _arraylist.Add("LstDate");
            _column_list.Add("LstDate", "最后联系日期");
            _list.Add("LstDate", new EvlaRa.DataLib.CTableColumn("LstDate", "", "DateTime", 41));

            _arraylist.Add("InpubDate");
            _column_list.Add("InpubDate", "转入公共客户日期");
            _list.Add("InpubDate", new EvlaRa.DataLib.CTableColumn("InpubDate", "", "DateTime", 42));

            _arraylist.Add("outPubDate");
            _column_list.Add("outPubDate", "转出公共客户日期");
            // Last column. Adding a column takes one block like this and a static property above
            // with the same arguments.
            _list.Add("outPubDate", new EvlaRa.DataLib.CTableColumn("outPubDate", "", "DateTime", 43));

        }


        /// <summary>
        /// Each call builds a new object rather than returning a cached one, so each caller gets
        /// its own _list, _column_list and _arraylist. Whether _propertycollection is shared
        /// depends on what CQueryParaCollection.Instance() returns.
        /// </summary>
        public static CQueryPara_290016 Instance()
        {
            return new CQueryPara_290016();
        }
        #endregion

        #region
        /// <summary>
        /// Adds a filter by wrapping column, value and operation in a CQueryWherePara and storing
        /// it in the parameter collection.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but takes the operation as an int and casts it. A C#
        /// enum cast does not check that the number is a defined member of OperationMark.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Adds a column to the select list with a display alias; Query emits show parameters in
        /// the form "Name as ShowColumName".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Adds a column to the select list without an explicit alias. The alias Query writes then
        /// comes from whatever ShowColumName CQueryShowPara sets.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region
        public override System.Data.DataTable Query(string v_sort)
        {
            // Builds the connection from the current environment's connection string. The using
            // block disposes it when this method exits, after the inner Query has returned its
            // table.
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one full SQL statement as text: the select part, an optional where part, a space,
        /// then v_sort. v_sort is added verbatim, so a sorted result needs the caller to pass the
        /// whole clause, e.g. "order by CustNo"; an empty string leaves only a trailing space.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder objs_field = new System.Text.StringBuilder();
            System.Text.StringBuilder objs_where = new System.Text.StringBuilder();

            // Show and where keys come from ParaDescription on the base class. An empty show array
            // switches to select *, and an empty where array leaves out the built conditions.
            string[] showArr = ParaDescription.ShowKeys;
            string[] whereArr = ParaDescription.WhereKeys;
            int i;
            EvlaRa.DataLib.CQueryShowPara showColumn;
            if (showArr.Length > 0)
            {
                objs_field.Append("select ");
                for (i = 0; i < showArr.Length; i++)
                {
                    showColumn = ParaDescription.GetShowPara(showArr[i]);
                    // Each show parameter adds "Name as Alias,". With CustNo aliased Code and
                    // CustName aliased Title, the text becomes "select CustNo as Code,CustName as
                    // Title," before the trim below.
                    objs_field.Append(showColumn.ColumName.Name + " as " + showColumn.ShowColumName + ",");
                }
                // Drops the comma left after the last column. This branch runs only with at least
                // one show key, so there is always a comma to remove.
                objs_field.Remove(objs_field.Length - 1, 1);
                // with (nolock) is a SQL Server table hint: the view is read without shared locks,
                // and rows from uncommitted transactions can appear in the result.
                objs_field.Append(" from vs_CustInfo with (nolock) ");
            }
            else
            {
                // With no show parameters the statement selects every column of the view.
                objs_field.Append("select * from vs_CustInfo with (nolock) ");
            }
            int j;
            EvlaRa.DataLib.CQueryWherePara whereColumn;
            System.Data.DataTable table;
            if (whereArr.Length > 0)
            {
                objs_where.Append(" where ");
                for (j = 0; j < whereArr.Length; j++)
                {
                    whereColumn = ParaDescription.GetWherePara(whereArr[j]);
                    // Each condition becomes "Name op Value and ". ConvertOperationMark supplies
                    // the operator text, and ColumValue is written as is, with no quotes added
                    // here.
                    objs_where.Append(whereColumn.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(whereColumn.Operation) + " " + whereColumn.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", of the trailing " and ". With one
                // condition on CustNo, an operator text of = and the value 'C001', the clause ends
                // as " where CustNo = 'C001' " with one trailing space.
                objs_where.Remove(objs_where.Length - 4, 4);
            }
            // OtherWhere is raw condition text from the base class. It is joined to the built
            // conditions with and, or opens the where clause itself when there are none. It must
            // not be null, since Trim is called on it.
            if (OtherWhere.Trim() != "")
            {
                if (objs_where.Length > 0)
                {
                    objs_where.Append(" and " + OtherWhere);
                }
                else
                {
                    objs_where.Append(" where " + OtherWhere);
                }
            }
            // The statement runs on the caller's connection in this order: select part, where
            // part, a space, then v_sort.
            table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(objs_field.ToString() + objs_where.ToString() + " " + v_sort, v_connection);


            return table;
        }
        #endregion

        #region
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter gets a value before the connection is made. The inner overload
            // assigns it again and then passes it to Run.
            o_allrecord_cnt = 0;

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning inside using disposes the connection after the paged query has
                // produced its table and count.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Unlike the plain Query, builds only fragments: a column list without select, conditions
        /// without where, and a sort expression. It passes them with the view name, page size and
        /// page index to Run, which receives o_allrecord_cnt by reference.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort: none leaves it unchanged, desc adds " desc",
            // and any other value adds " asc". For example, "CreateDate" with desc becomes
            // "CreateDate desc".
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


            System.Text.StringBuilder objs_field = new System.Text.StringBuilder();
            System.Text.StringBuilder objs_where = new System.Text.StringBuilder();

            string[] showArr = ParaDescription.ShowKeys;
            string[] whereArr = ParaDescription.WhereKeys;
            int i;
            EvlaRa.DataLib.CQueryShowPara showColumn;
            if (showArr.Length > 0)
            {
                for (i = 0; i < showArr.Length; i++)
                {
                    showColumn = ParaDescription.GetShowPara(showArr[i]);
                    // Produces the same "Name as Alias," pieces as the plain Query, but without
                    // the select keyword or a from clause; Run receives the bare list.
                    objs_field.Append(showColumn.ColumName.Name + " as "+showColumn.ShowColumName + ",");
                }
                // Removes the comma after the last column; this branch runs only when at least one
                // show key exists.
                objs_field.Remove(objs_field.Length - 1, 1);
            }
            else
            {
                // With no show parameters the column fragment is just *.
                objs_field.Append("*");
            }
            int j;
            EvlaRa.DataLib.CQueryWherePara whereColumn;
            System.Data.DataTable table;
            if (whereArr.Length > 0)
            {
                for (j = 0; j < whereArr.Length; j++)
                {
                    whereColumn = ParaDescription.GetWherePara(whereArr[j]);
                    // Conditions take the same "Name op Value and " form as in the plain Query,
                    // and ColumValue again goes in without added quotes.
                    objs_where.Append(whereColumn.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(whereColumn.Operation) + " " + whereColumn.ColumValue + " and ");
                }
                // Same four-character trim as the plain Query. The fragment has no leading " where
                // ", so one condition ends as "CustNo = 'C001' ".
                objs_where.Remove(objs_where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (objs_where.Length > 0)
                {
                    // OtherWhere is joined to the built conditions with " and ", as in the plain
                    // Query.
                    objs_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere is passed bare, without a where
                    // keyword, matching the fragment form of the built conditions. OtherWhere must
                    // again be non-null for the Trim call.
                    objs_where.Append(OtherWhere);
                }
            }

            // o_allrecord_cnt goes in by ref, so the caller receives whatever count Run writes. It
            // stays 0 if Run leaves it unchanged.
            table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_CustInfo", objs_where.ToString(), objs_field.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return table;
        }

        #endregion
    }
}
