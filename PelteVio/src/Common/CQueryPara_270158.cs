/*
 * Describes the V_BillHeadInfo view for a generic query layer and builds SQL against it. Static
 * properties hand out column descriptors, and the private constructor fills three lookups: column
 * order, display captions and descriptors keyed by column name. Callers get an object from
 * Instance, register filter and display columns with the Add overloads, then call Query. Each
 * Query overload reads show and where keys from ParaDescription plus the free-text OtherWhere. It
 * builds either one full SELECT statement or separate column-list and filter fragments for paged
 * execution, then runs the text through CSqlServerDataQueryAcess.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections.Generic;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

///<summary>
///实体类QryV_BillHeadInfo 
///</summary>
namespace PelteVio.Common
{
	/// <summary>
	/// Binds the base query machinery to the V_BillHeadInfo view through column metadata and
	/// SQL-building overrides.
	/// </summary>
	public class CQueryPara_270158 : CQueryParaBase
	{
		
		/// <summary>
		/// Every getter builds a fresh CTableColumn of name, an empty second argument, SQL type
		/// name and a 1-based ordinal; new hides any same-named static in CQueryParaBase. The
		/// ordinals 1 to 23 follow the order in which the constructor adds names to _arraylist.
		/// </summary>
		public new static CTableColumn ID
		{
            get { return new CTableColumn("ID", "", "Int",1); }
		}
		public new static CTableColumn BillID
		{
            get { return new CTableColumn("BillID", "", "Int",2); }
		}
		public new static CTableColumn ModuleID
		{
            get { return new CTableColumn("ModuleID", "", "Int",3); }
		}
		public new static CTableColumn TiDanHeadPeople
		{
            get { return new CTableColumn("TiDanHeadPeople", "", "VarChar",4); }
		}
		public new static CTableColumn TiDanNotifier
		{
            get { return new CTableColumn("TiDanNotifier", "", "VarChar",5); }
		}
		public new static CTableColumn ProductAddrCertMan
		{
            get { return new CTableColumn("ProductAddrCertMan", "", "VarChar",6); }
		}
		public new static CTableColumn InvoiceOutMan
		{
            get { return new CTableColumn("InvoiceOutMan", "", "VarChar",7); }
		}
		public new static CTableColumn InvoiceAddr
		{
            get { return new CTableColumn("InvoiceAddr", "", "VarChar",8); }
		}
		public new static CTableColumn InvoiceHeader
		{
            get { return new CTableColumn("InvoiceHeader", "", "VarChar",9); }
		}
		public new static CTableColumn InvoiceHeaderAddr
		{
            get { return new CTableColumn("InvoiceHeaderAddr", "", "VarChar",10); }
		}
		public new static CTableColumn FactGeterHead
		{
            get { return new CTableColumn("FactGeterHead", "", "VarChar",11); }
		}
		public new static CTableColumn SenderHead
		{
            get { return new CTableColumn("SenderHead", "", "VarChar",12); }
		}
		public new static CTableColumn FarerHead
		{
            get { return new CTableColumn("FarerHead", "", "VarChar",13); }
		}
		public new static CTableColumn TiDanHeadPeoplekind
		{
            get { return new CTableColumn("TiDanHeadPeoplekind", "", "Int",14); }
		}
		public new static CTableColumn TiDanNotifierkind
		{
            get { return new CTableColumn("TiDanNotifierkind", "", "Int",15); }
		}
		public new static CTableColumn ProductAddrCertMankind
		{
            get { return new CTableColumn("ProductAddrCertMankind", "", "Int",16); }
		}
		public new static CTableColumn SenderHeadkind
		{
            get { return new CTableColumn("SenderHeadkind", "", "Int",17); }
		}
		public new static CTableColumn FinalCustID
		{
            get { return new CTableColumn("FinalCustID", "", "Int",18); }
		}
		public new static CTableColumn IsTemplate
		{
            get { return new CTableColumn("IsTemplate", "", "Char",19); }
		}
		public new static CTableColumn TemplateName
		{
            get { return new CTableColumn("TemplateName", "", "VarChar",20); }
		}
		public new static CTableColumn IsDefaultTemplate
		{
            get { return new CTableColumn("IsDefaultTemplate", "", "Char",21); }
		}
		public new static CTableColumn FinalCustAddr
		{
            get { return new CTableColumn("FinalCustAddr", "", "VarChar",22); }
		}
		public new static CTableColumn CustID
		{
            get { return new CTableColumn("CustID", "", "Int",23); }
		}

        #region 属性及方法

        /// <summary>
        /// Private, so Instance is the only way to get an object; each call rebuilds all three
        /// lookups from scratch.
        /// </summary>
        private CQueryPara_270158()
		{
            // Add stores every filter and display parameter in this collection.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its descriptor, and _column_list maps the same name to a
            // display caption; Hashtable.Add throws on a repeated key, so each name may be added
            // only once.
            _list = new Hashtable();
            _column_list = new Hashtable();

	   //valdata里的索引表
			_arraylist = new ArrayList();
		
		//视图名称
			_viewname="V_BillHeadInfo";

		
		//ID		
			_arraylist.Add("ID");
			// The second argument is the caption shown for this column; the descriptor in the next
			// line must match the static ID property exactly.
			_column_list.Add("ID","自动编号");
            _list.Add("ID", new CTableColumn("ID", "", "Int",1));

		
		//BillID		
			_arraylist.Add("BillID");
			_column_list.Add("BillID","主表ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int",2));

		
		//ModuleID		
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int",3));

		
		//TiDanHeadPeople		
			_arraylist.Add("TiDanHeadPeople");
			_column_list.Add("TiDanHeadPeople","提单抬头人");
            _list.Add("TiDanHeadPeople", new CTableColumn("TiDanHeadPeople", "", "VarChar",4));

		
		//TiDanNotifier		
			_arraylist.Add("TiDanNotifier");
			_column_list.Add("TiDanNotifier","提单通知人");
            _list.Add("TiDanNotifier", new CTableColumn("TiDanNotifier", "", "VarChar",5));

		
		//ProductAddrCertMan		
			_arraylist.Add("ProductAddrCertMan");
			_column_list.Add("ProductAddrCertMan","产地证收货人");
            _list.Add("ProductAddrCertMan", new CTableColumn("ProductAddrCertMan", "", "VarChar",6));

		
		//InvoiceOutMan		
			_arraylist.Add("InvoiceOutMan");
			_column_list.Add("InvoiceOutMan","发票出票人");
            _list.Add("InvoiceOutMan", new CTableColumn("InvoiceOutMan", "", "VarChar",7));

		
		//InvoiceAddr		
			_arraylist.Add("InvoiceAddr");
			_column_list.Add("InvoiceAddr","发票出票人地址");
            _list.Add("InvoiceAddr", new CTableColumn("InvoiceAddr", "", "VarChar",8));

		
		//InvoiceHeader		
			_arraylist.Add("InvoiceHeader");
			_column_list.Add("InvoiceHeader","发票抬头人");
            _list.Add("InvoiceHeader", new CTableColumn("InvoiceHeader", "", "VarChar",9));

		
		//InvoiceHeaderAddr		
			_arraylist.Add("InvoiceHeaderAddr");
			_column_list.Add("InvoiceHeaderAddr","发票抬头人地址");
            _list.Add("InvoiceHeaderAddr", new CTableColumn("InvoiceHeaderAddr", "", "VarChar",10));

		
		//FactGeterHead		
			_arraylist.Add("FactGeterHead");
			_column_list.Add("FactGeterHead","实际收货人抬头");
            _list.Add("FactGeterHead", new CTableColumn("FactGeterHead", "", "VarChar",11));

		
		//SenderHead		
			_arraylist.Add("SenderHead");
			_column_list.Add("SenderHead","发货人抬头");
            _list.Add("SenderHead", new CTableColumn("SenderHead", "", "VarChar",12));

		
		//FarerHead		
			_arraylist.Add("FarerHead");
			_column_list.Add("FarerHead","运费发票抬头");
            _list.Add("FarerHead", new CTableColumn("FarerHead", "", "VarChar",13));

		
		//TiDanHeadPeoplekind		
			_arraylist.Add("TiDanHeadPeoplekind");
			_column_list.Add("TiDanHeadPeoplekind","提单抬头人类型");
            _list.Add("TiDanHeadPeoplekind", new CTableColumn("TiDanHeadPeoplekind", "", "Int",14));

		
		//TiDanNotifierkind		
			_arraylist.Add("TiDanNotifierkind");
			_column_list.Add("TiDanNotifierkind","提单通知人类型");
            _list.Add("TiDanNotifierkind", new CTableColumn("TiDanNotifierkind", "", "Int",15));

		
		//ProductAddrCertMankind		
			_arraylist.Add("ProductAddrCertMankind");
			_column_list.Add("ProductAddrCertMankind","产地证收货人类型");
            _list.Add("ProductAddrCertMankind", new CTableColumn("ProductAddrCertMankind", "", "Int",16));

		
		//SenderHeadkind		
			_arraylist.Add("SenderHeadkind");
			_column_list.Add("SenderHeadkind","发货人抬头类型");
            _list.Add("SenderHeadkind", new CTableColumn("SenderHeadkind", "", "Int",17));

		
		//FinalCustID		
			_arraylist.Add("FinalCustID");
			_column_list.Add("FinalCustID","最终客户");
            _list.Add("FinalCustID", new CTableColumn("FinalCustID", "", "Int",18));

		
		//IsTemplate		
			_arraylist.Add("IsTemplate");
			_column_list.Add("IsTemplate","是否为模板");
            _list.Add("IsTemplate", new CTableColumn("IsTemplate", "", "Char",19));

		
		//TemplateName		
			_arraylist.Add("TemplateName");
			_column_list.Add("TemplateName","模板名称");
            _list.Add("TemplateName", new CTableColumn("TemplateName", "", "VarChar",20));

		
		//IsDefaultTemplate		
			_arraylist.Add("IsDefaultTemplate");
			_column_list.Add("IsDefaultTemplate","是否为默认模板");
            _list.Add("IsDefaultTemplate", new CTableColumn("IsDefaultTemplate", "", "Char",21));

		
		//FinalCustAddr		
			_arraylist.Add("FinalCustAddr");
			_column_list.Add("FinalCustAddr","最终客户地址");
            _list.Add("FinalCustAddr", new CTableColumn("FinalCustAddr", "", "VarChar",22));

		
		//CustID		
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
            // CustID is the last of the 23 columns, so the ordinals and the _arraylist positions
            // both end at 23 here.
            _list.Add("CustID", new CTableColumn("CustID", "", "Int",23));

		}
		/// <summary>
		/// 生成查询参数
		/// </summary>
        public static CQueryPara_270158 Instance()
		{
            // Returns a new, unshared object, so parameters added to one query never leak into
            // another.
            return new CQueryPara_270158();
		}

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Registers a filter condition; the value string is later placed verbatim into the
            // WHERE text, so quoting of string values is up to the caller.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // C# casts any int to OperationMark without a range check, so an int with no named
            // member still gets through to ConvertOperationMark.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column under a caption, which becomes the "as" alias in the
            // select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            // Registers a display column with no caption passed, leaving the alias to whatever
            // CQueryShowPara.Instance sets.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The connection is opened from the current environment setting and disposed when the
            // inner Query returns.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }


        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_quarySQL = new StringBuilder();
            StringBuilder v_whereSQL = new StringBuilder();
            // Despite the names, value holds the display-column keys and key holds the filter
            // keys.
            string[] value = ParaDescription.ShowKeys;
            string[] key = ParaDescription.WhereKeys;

            // With display columns, an explicit aliased list is built; otherwise every column is
            // selected.
            if (value.Length > 0)
            {
                v_quarySQL.Append("select ");

                for (int i = 0; i < value.Length; i++)
                {
                    CQueryShowPara v_queryshow = ParaDescription.GetShowPara(value[i]);
                    v_quarySQL.Append(v_queryshow.ColumName.Name + " as " + v_queryshow.ShowColumName + ",");
                }

                // Drops the trailing comma, e.g. "select ID as A,BillID as B," becomes "select ID
                // as A,BillID as B".
                v_quarySQL.Remove(v_quarySQL.Length - 1, 1);

                // The with (nolock) table hint reads the view without shared locks, so rows from
                // uncommitted transactions can show up.
                v_quarySQL.Append(" from V_BillHeadInfo with (nolock) ");
            }
            else
            {
                v_quarySQL.Append("select * from V_BillHeadInfo with (nolock) ");

            }


            if (key.Length > 0)
            {
                v_whereSQL.Append(" where ");

                for (int i = 0; i < key.Length; i++)
                {

                    CQueryWherePara v_querywhere = ParaDescription.GetWherePara(key[i]);
                    // Each condition is joined with a trailing " and ", e.g. "ID <op> 5 and BillID
                    // <op> 7 and ".
                    v_whereSQL.Append(v_querywhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_querywhere.Operation) + " " + v_querywhere.ColumValue + " and ");
                }

                // Cuts the last four characters "and ", leaving "ID <op> 5 and BillID <op> 7 "
                // with only a harmless trailing space.
                v_whereSQL.Remove(v_whereSQL.Length - 4, 4);

            }

            // OtherWhere must not be null, since Trim is called on it; its text is joined with
            // "and" after built conditions, or opens the WHERE clause when none exist.
            if (OtherWhere.Trim() != "")
            {
                if (v_whereSQL.Length > 0)
                {
                    v_whereSQL.Append(" and " + OtherWhere);
                }
                else
                {
                    v_whereSQL.Append(" where " + OtherWhere);
                }
            }


            // v_sort is appended verbatim after a space, so it must be a complete clause such as
            // an ORDER BY, or empty.
            DataTable v_return = CSqlServerDataQueryAcess.Instance().Run(v_quarySQL.ToString() + v_whereSQL.ToString() + " " + v_sort, v_connection );
            return v_return;

        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before return; the inner call assigns it anyway.
            o_allrecord_cnt = 0;

            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt, v_connection);
            }
        }


        /// <summary>
        /// 采用这种方式查询，避免过多的SQl显示。
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            StringBuilder v_quarySQL = new StringBuilder();
            StringBuilder v_whereSQL = new StringBuilder();
            string[] value = ParaDescription.ShowKeys;
            string[] key = ParaDescription.WhereKeys;


            if (value.Length > 0)
            {
                for (int i = 0; i < value.Length; i++)
                {
                    CQueryShowPara v_queryshow = ParaDescription.GetShowPara(value[i]);
                    v_quarySQL.Append( v_queryshow.ColumName.Name + " as " + v_queryshow.ShowColumName + ",");
                }

                v_quarySQL.Remove(v_quarySQL.Length - 1, 1);

            }
            else
            {
                v_quarySQL.Append("*");

            }


            if (key.Length > 0)
            {
                for (int i = 0; i < key.Length; i++)
                {
                    CQueryWherePara v_querywhere = ParaDescription.GetWherePara(key[i]);
                    v_whereSQL.Append( v_querywhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_querywhere.Operation) + " " + v_querywhere.ColumValue + " and ");
                }

                v_whereSQL.Remove(v_whereSQL.Length - 4, 4);

            }

            if (OtherWhere.Trim() != "")
            {
                if (v_whereSQL.Length > 0)
                {
                    v_whereSQL.Append(" and " + OtherWhere);
                }
                else
                {
                    v_whereSQL.Append(OtherWhere);
                }
            }

            DataTable v_return = CSqlServerDataQueryAcess.Instance().Run("V_BillHeadInfo", 
                v_whereSQL.ToString(), v_quarySQL.ToString(), v_sort,
                v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_return;
           
        }

#endregion
    }
}
