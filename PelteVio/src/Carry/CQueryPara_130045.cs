/*
 * Describes the SQL view vo_CarryPlan_DateLink for a query framework and runs queries against it.
 * Static getters and the constructor list the same 21 column descriptors. The constructor also
 * records each column's display label and order. The Add overloads wrap a column as a filter or an
 * output parameter and hand it to _propertycollection. The Query overloads read the show and where
 * keys from ParaDescription, append OtherWhere, and run the SQL through CSqlServerDataQueryAcess,
 * either as one full statement or, for paging, as separate pieces with a page size, page index and
 * total-count output.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
namespace PelteVio.Carry
{
	/// <summary>
	/// 类CQueryPara 的摘要说明
	/// </summary>
	public class CQueryPara_130045 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new descriptor on every call with the same name, dictionary name,
		/// SQL type string and ordinal as the matching constructor entry, so the two lists must be
		/// edited together.
		/// </summary>
		static public EvlaRa.DataLib.CTableColumn ID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);}
		}
		static public EvlaRa.DataLib.CTableColumn BillID
		{
			get{return new EvlaRa.DataLib.CTableColumn("BillID","","Int",2);}
		}
		static public EvlaRa.DataLib.CTableColumn KindID
		{
			get{return new EvlaRa.DataLib.CTableColumn("KindID","","Int",3);}
		}
		static public EvlaRa.DataLib.CTableColumn OpName
		{
			get{return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",4);}
		}
		static public EvlaRa.DataLib.CTableColumn CarryInvoiceNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("CarryInvoiceNo","","VarChar",5);}
		}
		static public EvlaRa.DataLib.CTableColumn CustName
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",6);}
		}
		static public EvlaRa.DataLib.CTableColumn PayMode
		{
			get{return new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","Char",7);}
		}
		static public EvlaRa.DataLib.CTableColumn PriceTerm
		{
			get{return new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","Char",8);}
		}
		static public EvlaRa.DataLib.CTableColumn TransMode
		{
			get{return new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",9);}
		}
		static public EvlaRa.DataLib.CTableColumn TargetCountry
		{
			get{return new EvlaRa.DataLib.CTableColumn("TargetCountry","DictCountry","VarChar",10);}
		}
		static public EvlaRa.DataLib.CTableColumn StartPlace
		{
			get{return new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",11);}
		}
		static public EvlaRa.DataLib.CTableColumn TransferPlace
		{
			get{return new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",12);}
		}
		static public EvlaRa.DataLib.CTableColumn EndPlace
		{
			get{return new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",13);}
		}
		static public EvlaRa.DataLib.CTableColumn ShippingDate
		{
			get{return new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",14);}
		}
		static public EvlaRa.DataLib.CTableColumn TransferMode
		{
			get{return new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",15);}
		}
		static public EvlaRa.DataLib.CTableColumn BatchMode
		{
			get{return new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",16);}
		}
		static public EvlaRa.DataLib.CTableColumn CompanyId
		{
			get{return new EvlaRa.DataLib.CTableColumn("CompanyId","DictCompany","Int",17);}
		}
		static public EvlaRa.DataLib.CTableColumn FCTotalMoney
		{
			get{return new EvlaRa.DataLib.CTableColumn("FCTotalMoney","","Decimal",18);}
		}
		static public EvlaRa.DataLib.CTableColumn CustOpName
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",19);}
		}
		static public EvlaRa.DataLib.CTableColumn CreateTime
		{
			get{return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",20);}
		}
		static public EvlaRa.DataLib.CTableColumn ApproveStatus
		{
			get{return new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",21);}
		}
		#region 构造器
		/// <summary>
		/// The constructor has no access modifier, so it is private and instances come only from
		/// Instance(). Each of the 21 columns is registered three ways. _arraylist keeps the order,
		/// _column_list maps the key to its display label, and _list maps the key to its
		/// descriptor. Hashtable.Add throws on a repeated key, so each key may appear only once.
		/// </summary>
		CQueryPara_130045()
		{
			// The parameter collection comes from CQueryParaCollection.Instance() and receives
			// every parameter passed to the Add overloads.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance() ;
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			// This view name is repeated literally in both Query builders below, so renaming it
			// means changing all three places.
			_viewname="vo_CarryPlan_DateLink";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",2));
			_arraylist.Add("KindID");
			_column_list.Add("KindID","相关类型ID");
			_list.Add("KindID",new EvlaRa.DataLib.CTableColumn("KindID","","Int",3));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",4));
			_arraylist.Add("CarryInvoiceNo");
			_column_list.Add("CarryInvoiceNo","计划单号");
			_list.Add("CarryInvoiceNo",new EvlaRa.DataLib.CTableColumn("CarryInvoiceNo","","VarChar",5));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",6));
			_arraylist.Add("PayMode");
			_column_list.Add("PayMode","付款方式");
			_list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","Char",7));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm","价格术语");
			_list.Add("PriceTerm",new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","Char",8));
			_arraylist.Add("TransMode");
			_column_list.Add("TransMode","运输方式");
			_list.Add("TransMode",new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",9));
			_arraylist.Add("TargetCountry");
			_column_list.Add("TargetCountry","运抵国");
			_list.Add("TargetCountry",new EvlaRa.DataLib.CTableColumn("TargetCountry","DictCountry","VarChar",10));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",11));
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",12));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",13));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运日期");
			_list.Add("ShippingDate",new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",14));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",15));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装动");
			_list.Add("BatchMode",new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",16));
			_arraylist.Add("CompanyId");
			_column_list.Add("CompanyId","签给公司");
			_list.Add("CompanyId",new EvlaRa.DataLib.CTableColumn("CompanyId","DictCompany","Int",17));
			_arraylist.Add("FCTotalMoney");
			_column_list.Add("FCTotalMoney","总金额");
			_list.Add("FCTotalMoney",new EvlaRa.DataLib.CTableColumn("FCTotalMoney","","Decimal",18));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",19));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","制单日期");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",20));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",21));
		}
		#endregion
		#region 函数Instance
		/// <summary>
		/// 函数Instance
		/// </summary>
		public static CQueryPara_130045 Instance()
		{
			// Returns a fresh object on every call, so every call rebuilds all three collections.
			return new CQueryPara_130045();
		}

		#endregion

		#region Function
		#region 函数Add
        /// <summary>
        /// Wraps the column, value and operator as a where parameter.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname , string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

        /// <summary>
        /// Casting an int to an enum does not check that the number is a defined OperationMark
        /// member.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname , string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

        /// <summary>
        /// Wraps the column as an output column with the given alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname , string v_showcolumname)
		{
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

        /// <summary>
        /// Wraps the column as an output column without an explicit alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 函数Query
		//不分页的调用方法
        public override System.Data.DataTable Query(string v_sort)
		{
			// The connection is disposed when the using block ends, after the inner Query has
			// returned its DataTable.
			using(SqlConnection l_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,l_connection);
			}
		}

        /// <summary>
        /// Builds one complete statement. v_sort is appended after a single space with no keyword
        /// added, so the caller must pass the whole clause, for example "order by ID".
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
		{
			System.Text.StringBuilder l_select=new System.Text.StringBuilder();
			System.Text.StringBuilder l_where=new System.Text.StringBuilder();

			string[] l_selectkeys=this.ParaDescription.ShowKeys;
			string[] l_wherekeys=this.ParaDescription.WhereKeys;
			int i;
			if (l_selectkeys.Length>0)
			{
				l_select.Append("select ");
				for(i=0;i<l_selectkeys.Length;i++)
				{
                    EvlaRa.DataLib.CQueryShowPara l_show = this.ParaDescription.GetShowPara(l_selectkeys[i]);
					// Each output column becomes "Name as Alias,". For example, ID with alias A
					// and BillID with alias B give "select ID as A,BillID as B," before the
					// trailing comma is removed.
					l_select.Append(l_show.ColumName.Name+" as "+l_show.ShowColumName+",");
				}
				// Removes the last comma left by the loop. This is reached only when at least one
				// show key exists.
				l_select.Remove(l_select.Length-1,1);
				l_select.Append(" from vo_CarryPlan_DateLink with (nolock) ");
			}
			else
			{
				// With no show keys, every view column is returned under its own name.
				l_select.Append("select * from vo_CarryPlan_DateLink with (nolock) ");
			}
			if (l_wherekeys.Length>0)
			{
				int k;
				l_where.Append(" where ");
				for(k=0;k<l_wherekeys.Length;k++)
				{
                    EvlaRa.DataLib.CQueryWherePara l_wherepara = this.ParaDescription.GetWherePara(l_wherekeys[k]);
                    // Each condition is written as "Name op value and ". ColumValue is inserted as
                    // given, so any quoting the value needs must already be in it.
                    l_where.Append(l_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
				}
				// Cuts the last four characters, "and ", from the trailing " and ". For example,
				// "ID = 5 and " becomes "ID = 5 ", which still ends in a space.
				l_where.Remove(l_where.Length-4,4);
			}
			// OtherWhere is raw SQL. It is joined with " and " when structured conditions exist,
			// and otherwise it starts the where clause itself.
			if (OtherWhere.Trim()!="")
			{
				if (l_where.Length>0)
				{
					l_where.Append(" and "+OtherWhere);
				}
				else
					l_where.Append(" where "+OtherWhere);

			}

			// The statement is select + where + space + v_sort. For example: "select * from
			// vo_CarryPlan_DateLink with (nolock)  where ID = 5  order by ID".
			DataTable l_queryresult=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(l_select.ToString()+l_where.ToString()+" "+v_sort,v_connection);
			return l_queryresult;
		}

		//分页的调用方法
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			// Same connection handling as the unpaged wrapper. The total count comes back through
			// the inner call's out parameter.
			using(SqlConnection l_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,l_connection);
			}
		}

        /// <summary>
        /// Builds only the pieces of the query, not a full statement, because paging is left to the
        /// Run overload that takes the view name, page size and page index.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// The out parameter starts at 0 and is then passed by ref to Run, so whatever Run
			// writes there is the total the caller receives.
			o_allrecord_cnt=0;

			// The direction is added to v_sort, so here v_sort must be the bare sort expression.
			// For example, "CreateTime" with desc becomes "CreateTime desc". With none, v_sort is
			// passed unchanged.
			if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection==EvlaRa.DataLib.OrderDirection.desc )
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}


			System.Text.StringBuilder l_select=new System.Text.StringBuilder();
			System.Text.StringBuilder l_where=new System.Text.StringBuilder();

			string[] l_selectkeys=this.ParaDescription.ShowKeys;
			string[] l_wherekeys=this.ParaDescription.WhereKeys;
				int i;
			if (l_selectkeys.Length>0)
			{
				// Builds the same "Name as Alias" list as the unpaged query, but without the
				// select and from keywords, since Run receives the view name separately.
				for(i=0;i<l_selectkeys.Length;i++)
				{
                    EvlaRa.DataLib.CQueryShowPara l_show = this.ParaDescription.GetShowPara(l_selectkeys[i]);
					l_select.Append(l_show.ColumName.Name+" as "+l_show.ShowColumName+",");
				}
				l_select.Remove(l_select.Length-1,1);
			}
			else
			{
				// With no show keys, the select piece is just "*".
				l_select.Append("*");
			}
			if (l_wherekeys.Length>0)
			{
				int k;
                for (k = 0; k < l_wherekeys.Length; k++)
                {
                    EvlaRa.DataLib.CQueryWherePara l_wherepara = this.ParaDescription.GetWherePara(l_wherekeys[k]);
                    l_where.Append(l_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
				}
				// As in the unpaged query, this drops the final "and ", leaving a trailing space.
				l_where.Remove(l_where.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if (l_where.Length>0)
				{
					l_where.Append(" and "+OtherWhere);
				}
				else
					l_where.Append(OtherWhere);
			}

			// The view name, condition, column list, sort, page size, page index and connection
			// are passed as separate arguments. How the page index is counted and how the total is
			// computed are decided inside Run.
			DataTable l_queryresult=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_CarryPlan_DateLink",l_where.ToString(),l_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);


			return l_queryresult;
		}
		#endregion
		#endregion	
				
	}
}
