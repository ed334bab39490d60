/*
 * Describes the 36 columns of the view vo_InquireInfo_ToQuote and turns caller-supplied display
 * columns and filter conditions into SQL against that view. Callers get an object from Instance,
 * register columns and conditions through the Add overloads into _propertycollection, and then
 * call one of the Query overloads. Query reads those selections back through ParaDescription,
 * which the base class provides. It builds a select list and a where clause from them, adds any
 * OtherWhere text, and runs the result through CSqlServerDataQueryAcess, either as one statement
 * or as a paged call. The static column properties, the constructor tables and the
 * CheckHavingShowColumn array each repeat the same name, dictionary, type and ordinal for every
 * column, so a change to one column must be made in all of them.
 */
using System;
using System.Data;


using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Inquire
{

	/// <summary>
	/// Query builder for vo_InquireInfo_ToQuote. The base class CQueryParaBase supplies
	/// _propertycollection, the three lookup tables, _viewname, ParaDescription and OtherWhere.
	/// </summary>
	public class  CQueryPara_100047:CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read from four values:
		/// column name, a dictionary name or an empty string, SQL type name, and ordinal. The
		/// ordinals run from 1 to 36 in declaration order.
		/// </summary>
		public static  CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static  CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",2);
			}
		}
		public static  CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",3);
			}
		}
		public static  CTableColumn PriceType
		{
			get
			{
				return new CTableColumn("PriceType","","VarChar",4);
			}
		}
		public static  CTableColumn MoneyType
		{
			get
			{
				// MoneyType is one of only five columns whose second argument is not empty. The
				// others are CheckMoneyType, IsDefault, ReturnApproveStatus and GoodsUnit.
				return new CTableColumn("MoneyType","DictCurrency","Int",5);
			}
		}
		public static  CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",6);
			}
		}
		public static  CTableColumn MinOrderQty
		{
			get
			{
				return new CTableColumn("MinOrderQty","","Decimal",7);
			}
		}
		public static  CTableColumn ProviderPrice
		{
			get
			{
				return new CTableColumn("ProviderPrice","","Decimal",8);
			}
		}
		public static  CTableColumn CheckMoneyType
		{
			get
			{
				return new CTableColumn("CheckMoneyType","DictCurrency","Int",9);
			}
		}
		public static  CTableColumn CheckPrice
		{
			get
			{
				return new CTableColumn("CheckPrice","","Decimal",10);
			}
		}
		public static  CTableColumn IsDefault
		{
			get
			{
				// IsDefault pairs the DictBoolean dictionary with a Char column rather than an
				// integer type.
				return new CTableColumn("IsDefault","DictBoolean","Char",11);
			}
		}
		public static  CTableColumn ReturnApproveStatus
		{
			get
			{
				return new CTableColumn("ReturnApproveStatus","DictInqRetApprove","Int",12);
			}
		}
		public static  CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",13);
			}
		}
		public static  CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",14);
			}
		}
		public static  CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",15);
			}
		}
		public static  CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",16);
			}
		}
		public static  CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",17);
			}
		}
		public static  CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",18);
			}
		}
		public static  CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",19);
			}
		}
		public static  CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",20);
			}
		}
		public static  CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",21);
			}
		}
		public static  CTableColumn RecGuid
		{
			get
			{
				// RecGuid and SpecGuid are typed Char, not a GUID type, so conditions on them
				// compare as text.
				return new CTableColumn("RecGuid","","Char",22);
			}
		}
		public static  CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid","","Char",23);
			}
		}
		public static  CTableColumn ProviderName
		{
			get
			{
				return new CTableColumn("ProviderName","","VarChar",24);
			}
		}
		public static  CTableColumn ProviderID
		{
			get
			{
				return new CTableColumn("ProviderID","","Int",25);
			}
		}
		public static  CTableColumn ReturnDate
		{
			get
			{
				return new CTableColumn("ReturnDate","","DateTime",26);
			}
		}
		public static  CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",27);
			}
		}
		public static  CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",28);
			}
		}
		public static  CTableColumn TaskInquireID
		{
			get
			{
				return new CTableColumn("TaskInquireID","","Int",29);
			}
		}
		public static  CTableColumn SourceID
		{
			get
			{
				return new CTableColumn("SourceID","","Int",30);
			}
		}
		public static  CTableColumn InquireDate
		{
			get
			{
				return new CTableColumn("InquireDate","","DateTime",31);
			}
		}
		public static  CTableColumn InquireNo
		{
			get
			{
				return new CTableColumn("InquireNo","","VarChar",32);
			}
		}
		public static  CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",33);
			}
		}
		public static  CTableColumn InquireID
		{
			get
			{
				return new CTableColumn("InquireID","","Int",34);
			}
		}
		public static  CTableColumn InquireType
		{
			get
			{
				return new CTableColumn("InquireType","","Int",35);
			}
		}
		/// <summary>
		/// bImported keeps its lowercase leading letter because the name must match the view's
		/// column name exactly.
		/// </summary>
		public static  CTableColumn bImported
		{
			get
			{
				return new CTableColumn("bImported","","Char",36);
			}
		}
		/// <summary>
		/// Private, so Instance is the only way to create an object. Every column is registered in
		/// the same order as the static properties.
		/// </summary>
		private CQueryPara_100047()
		{

			// Condition and display entries from the Add overloads are collected here for
			// ParaDescription to read back in Query.
			_propertycollection = CQueryParaCollection.Instance();

			// _list maps each column key to its CTableColumn. _column_list maps the same key to a
			// display label. _arraylist keeps the keys in declaration order, which a Hashtable
			// cannot do.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The Query methods write the view name out in full rather than reading this field, so
			// renaming the view means changing this line and every Query method.
			_viewname="vo_InquireInfo_ToQuote";

			// Hashtable.Add throws ArgumentException on a key that is already present, so each
			// column key may be added to these tables only once.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",2));

			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",3));

			_arraylist.Add("PriceType");
			_column_list.Add("PriceType","价格类型");
			_list.Add("PriceType",new CTableColumn("PriceType","","VarChar",4));

			_arraylist.Add("MoneyType");
			_column_list.Add("MoneyType","币种");
			_list.Add("MoneyType",new CTableColumn("MoneyType","DictCurrency","Int",5));

			_arraylist.Add("Memo");
			_column_list.Add("Memo","反馈说明");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",6));

			_arraylist.Add("MinOrderQty");
			_column_list.Add("MinOrderQty","最小订量");
			_list.Add("MinOrderQty",new CTableColumn("MinOrderQty","","Decimal",7));

			_arraylist.Add("ProviderPrice");
			_column_list.Add("ProviderPrice","厂商报价");
			_list.Add("ProviderPrice",new CTableColumn("ProviderPrice","","Decimal",8));

			_arraylist.Add("CheckMoneyType");
			_column_list.Add("CheckMoneyType","核算币种");
			_list.Add("CheckMoneyType",new CTableColumn("CheckMoneyType","DictCurrency","Int",9));

			_arraylist.Add("CheckPrice");
			_column_list.Add("CheckPrice","核算价格");
			_list.Add("CheckPrice",new CTableColumn("CheckPrice","","Decimal",10));

			_arraylist.Add("IsDefault");
			_column_list.Add("IsDefault","推荐采纳");
			_list.Add("IsDefault",new CTableColumn("IsDefault","DictBoolean","Char",11));

			_arraylist.Add("ReturnApproveStatus");
			_column_list.Add("ReturnApproveStatus","反馈审批状态");
			_list.Add("ReturnApproveStatus",new CTableColumn("ReturnApproveStatus","DictInqRetApprove","Int",12));

			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","询价单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",13));

			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",14));

			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",15));

			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",16));

			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",17));

			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",18));

			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",19));

			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",20));

			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",21));

			_arraylist.Add("RecGuid");
			// This label is a mixed-case copy of the key, where the other columns mostly use
			// translated text.
			_column_list.Add("RecGuid","Recguid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",22));

			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格GUID");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",23));

			_arraylist.Add("ProviderName");
			_column_list.Add("ProviderName","询价工厂");
			_list.Add("ProviderName",new CTableColumn("ProviderName","","VarChar",24));

			_arraylist.Add("ProviderID");
			_column_list.Add("ProviderID","询价工厂ID");
			_list.Add("ProviderID",new CTableColumn("ProviderID","","Int",25));

			_arraylist.Add("ReturnDate");
			_column_list.Add("ReturnDate","询价反馈日期");
			_list.Add("ReturnDate",new CTableColumn("ReturnDate","","DateTime",26));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","询价人员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",27));

			_arraylist.Add("OpName");
			_column_list.Add("OpName","人员名称");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",28));

			_arraylist.Add("TaskInquireID");
			_column_list.Add("TaskInquireID","询价任务ID");
			_list.Add("TaskInquireID",new CTableColumn("TaskInquireID","","Int",29));

			_arraylist.Add("SourceID");
			_column_list.Add("SourceID","来源ID");
			_list.Add("SourceID",new CTableColumn("SourceID","","Int",30));

			_arraylist.Add("InquireDate");
			_column_list.Add("InquireDate","询价日期");
			_list.Add("InquireDate",new CTableColumn("InquireDate","","DateTime",31));

			_arraylist.Add("InquireNo");
			_column_list.Add("InquireNo","询价编号");
			_list.Add("InquireNo",new CTableColumn("InquireNo","","VarChar",32));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int",33));

			_arraylist.Add("InquireID");
			_column_list.Add("InquireID","询价单据ID");
			_list.Add("InquireID",new CTableColumn("InquireID","","Int",34));

			_arraylist.Add("InquireType");
			_column_list.Add("InquireType","询价类型");
			_list.Add("InquireType",new CTableColumn("InquireType","","Int",35));

			_arraylist.Add("bImported");
			// Last of the 36 registrations, so _arraylist ends up holding 36 keys in ordinal
			// order.
			_column_list.Add("bImported","已导");
			_list.Add("bImported",new CTableColumn("bImported","","Char",36));
		}

		/// <summary>
		/// Returns a new object on every call, so conditions and display columns added to one
		/// object never reach another.
		/// </summary>
		public static  CQueryPara_100047 Instance()
		{
			return new CQueryPara_100047();
		}

		/// <summary>
		/// Registers a filter condition. Query later renders it as name, operator text, then the
		/// value exactly as passed, so a text value must already carry its own SQL quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The integer is cast straight to OperationMark. A number with no matching enum member
		/// still produces an enum value, because C# casts do not check the range.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Registers a display column with an explicit label, which Query places after "as" in the
		/// select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers a display column without a label, leaving the label to
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens nothing itself. It builds a connection from the current environment's connection
		/// string and hands it to the overload below, and the using block disposes the connection
		/// after the table is returned.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}

		/// <summary>
		/// v_sort is appended verbatim after a single space. A caller that wants ordering must pass
		/// the whole clause, for example "order by InquireDate desc", and an empty string leaves
		/// the rows unordered.
		/// </summary>
		public override DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			// All 36 columns are passed to ParaDescription.CheckHavingShowColumn before ShowKeys
			// and WhereKeys are read, so anything this call changes in ParaDescription shows up in
			// the SQL built below.
			this.ParaDescription.CheckHavingShowColumn(new CQueryShowPara[]{CQueryShowPara.Instance(new CTableColumn("ID","","Int",1)),CQueryShowPara.Instance(new CTableColumn("ProductID","","Int",2)),CQueryShowPara.Instance(new CTableColumn("SpecID","","Int",3)),CQueryShowPara.Instance(new CTableColumn("PriceType","","VarChar",4)),CQueryShowPara.Instance(new CTableColumn("MoneyType","DictCurrency","Int",5)),CQueryShowPara.Instance(new CTableColumn("Memo","","VarChar",6)),CQueryShowPara.Instance(new CTableColumn("MinOrderQty","","Decimal",7)),CQueryShowPara.Instance(new CTableColumn("ProviderPrice","","Decimal",8)),CQueryShowPara.Instance(new CTableColumn("CheckMoneyType","DictCurrency","Int",9)),CQueryShowPara.Instance(new CTableColumn("CheckPrice","","Decimal",10)),CQueryShowPara.Instance(new CTableColumn("IsDefault","DictBoolean","Char",11)),CQueryShowPara.Instance(new CTableColumn("ReturnApproveStatus","DictInqRetApprove","Int",12)),CQueryShowPara.Instance(new CTableColumn("GoodsUnit","DictNumUnt","VarChar",13)),CQueryShowPara.Instance(new CTableColumn("GoodsCode","","VarChar",14)),CQueryShowPara.Instance(new CTableColumn("SpecNo","","VarChar",15)),CQueryShowPara.Instance(new CTableColumn("CustGoodsCode","","VarChar",16)),CQueryShowPara.Instance(new CTableColumn("GoodsCName","","VarChar",17)),CQueryShowPara.Instance(new CTableColumn("GoodsEName","","VarChar",18)),CQueryShowPara.Instance(new CTableColumn("GoodsCDesc","","VarChar",19)),CQueryShowPara.Instance(new CTableColumn("GoodsEDesc","","VarChar",20)),CQueryShowPara.Instance(new CTableColumn("GoodsSpec","","VarChar",21)),CQueryShowPara.Instance(new CTableColumn("RecGuid","","Char",22)),CQueryShowPara.Instance(new CTableColumn("SpecGuid","","Char",23)),CQueryShowPara.Instance(new CTableColumn("ProviderName","","VarChar",24)),CQueryShowPara.Instance(new CTableColumn("ProviderID","","Int",25)),CQueryShowPara.Instance(new CTableColumn("ReturnDate","","DateTime",26)),CQueryShowPara.Instance(new CTableColumn("OpCode","","VarChar",27)),CQueryShowPara.Instance(new CTableColumn("OpName","","VarChar",28)),CQueryShowPara.Instance(new CTableColumn("TaskInquireID","","Int",29)),CQueryShowPara.Instance(new CTableColumn("SourceID","","Int",30)),CQueryShowPara.Instance(new CTableColumn("InquireDate","","DateTime",31)),CQueryShowPara.Instance(new CTableColumn("InquireNo","","VarChar",32)),CQueryShowPara.Instance(new CTableColumn("SortID","","Int",33)),CQueryShowPara.Instance(new CTableColumn("InquireID","","Int",34)),CQueryShowPara.Instance(new CTableColumn("InquireType","","Int",35)),CQueryShowPara.Instance(new CTableColumn("bImported","","Char",36))});

			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if (v_showkeys.Length > 0)
			{
				// Each display column becomes "name as label,". With ID and ProductID selected,
				// the text reads "select ID as ID,ProductID as <label>," before the trailing comma
				// is removed.
				v_showsql.Append("select ");
				for (int i=0;i < v_showkeys.Length;i++)
				{
					CQueryShowPara sp=ParaDescription.GetShowPara(v_showkeys[i]);
					v_showsql.Append(sp.ColumName.Name+" as "+sp.ShowColumName+",");
				}
				// Drops the final comma, which is safe because this branch runs only when at least
				// one display key exists.
				v_showsql.Remove(v_showsql.Length-1,1);
				v_showsql.Append(" from vo_InquireInfo_ToQuote with (nolock) ");
			}
			else
			{
				// With no display columns registered, every column of the view is returned under
				// its own name.
				v_showsql.Append("select * from vo_InquireInfo_ToQuote with (nolock) ");
			}
			if (v_wherekeys.Length > 0)
			{
				v_wheresql.Append(" where ");
				for (int i=0;i < v_wherekeys.Length;i++)
				{
					CQueryWherePara sp=ParaDescription.GetWherePara(v_wherekeys[i]);
					// Each condition is written as name, operator text, value, then " and ". A
					// condition on ID with value 5 gives " where ID = 5 and ", assuming the
					// operator text is "=".
					v_wheresql.Append(sp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(sp.Operation)+" "+sp.ColumValue+" and ");
				}
				// Removes the last four characters, "and ", so " where ID = 5 and " becomes "
				// where ID = 5 ", keeping a trailing space before whatever follows.
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// OtherWhere is raw SQL. It joins with " and " when key-based conditions exist and
			// otherwise starts the where clause itself. Only blank or whitespace-only text is
			// skipped.
			if (base.OtherWhere.Trim() != "")
			{
				if (v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					v_wheresql.Append(" where "+OtherWhere);
				}
			}
			// Final statement order: select part, where part, a space, then v_sort.
			DataTable c_table=CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString()+v_wheresql.ToString()+" "+v_sort,v_connection);
			return c_table;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter must be assigned before the method can return, so it starts at 0
			// and the overload below fills the real count.
			o_allrecord_cnt=0;
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Set before the call below because ref requires an assigned variable. It stays 0
			// unless Run writes a count back.
			o_allrecord_cnt=0;
			// Here v_sort names the sort column alone, and the direction is added as a word. For
			// example, "InquireDate" with desc becomes "InquireDate desc". OrderDirection.none
			// leaves v_sort unchanged.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
					v_sort+=" desc";
				else
					v_sort+=" asc";
			}
			// Unlike the unpaged path, the pieces built here carry no "select", "from" or "where"
			// keywords. Run receives them separately with the view name. CheckHavingShowColumn is
			// not called on this path.
			System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if (v_showkeys.Length > 0)
			{
				for (int i=0;i < v_showkeys.Length;i++)
				{
					CQueryShowPara sp=ParaDescription.GetShowPara(v_showkeys[i]);
					v_showsql.Append(sp.ColumName.Name+" as "+sp.ShowColumName+",");
				}
				v_showsql.Remove(v_showsql.Length-1,1);
			}
			else
			{
				// A bare "*" column list stands for all columns when no display key is registered.
				v_showsql.Append("*");
			}
			if (v_wherekeys.Length > 0)
			{
				for (int i=0;i < v_wherekeys.Length;i++)
				{
					CQueryWherePara sp=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wheresql.Append(sp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(sp.Operation)+" "+sp.ColumValue+" and ");
				}
				// Same trimming of the trailing "and " as in the unpaged query, leaving only
				// conditions joined by "and".
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			if (base.OtherWhere.Trim() != "")
			{
				if (v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					// With no key-based conditions, OtherWhere becomes the entire where text,
					// without a "where" prefix.
					v_wheresql.Append(OtherWhere);
				}
			}
			// Run is given the view name, where text, column list, sort, page size and page index
			// separately. It reports the total number of matching rows through o_allrecord_cnt.
			DataTable c_table=CSqlServerDataQueryAcess.Instance().Run("vo_InquireInfo_ToQuote",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return c_table;
		}
	}
}
