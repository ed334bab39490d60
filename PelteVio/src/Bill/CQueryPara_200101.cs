/*
 * Builds and runs SQL queries against the view vo_BillDeclare_ExportInvNo. Static properties and
 * the constructor describe the view's columns by name, dictionary, SQL type and number, and the
 * constructor also stores a caption for each column. The Add overloads register show or where
 * parameters in the collection obtained from CQueryParaCollection.Instance(). The Query overloads
 * read the show and where keys from ParaDescription plus the OtherWhere text, and either run a
 * full select or pass the pieces to a paged Run. The overloads without a connection open one from
 * CEnvironment's connection string and delegate to the overload that takes one.
 */
namespace PelteVio.Bill
{
	using System.Data;
	public class CQueryPara_200101:EvlaRa.DataLib.CQueryParaBase {
		/// <summary>
		/// Each getter builds a new CTableColumn on every access. Its arguments are the column
		/// name, a dictionary name (empty when the column has none), the SQL type as text, and a
		/// number. The number is not unique across columns: MoneyKind and ShippingDate share 12,
		/// and 34, 35 and 36 are each used twice below.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID{get{return new EvlaRa.DataLib.CTableColumn("ID","","Int", 1);}}
		public static EvlaRa.DataLib.CTableColumn ParentID{get{return new EvlaRa.DataLib.CTableColumn("ParentID","","Int", 2);}}
		public static EvlaRa.DataLib.CTableColumn InvoiceNo{get{return new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar", 3);}}
		public static EvlaRa.DataLib.CTableColumn DeclareDate{get{return new EvlaRa.DataLib.CTableColumn("DeclareDate","","DateTime", 4);}}
		public static EvlaRa.DataLib.CTableColumn CustName{get{return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar", 5);}}
		public static EvlaRa.DataLib.CTableColumn CustID{get{return new EvlaRa.DataLib.CTableColumn("CustID","","Int", 6);}}
		public static EvlaRa.DataLib.CTableColumn ContractNo{get{return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar", 7);}}
		/// <summary>
		/// Only some columns, like this one, carry a dictionary name such as DictSettleMode; the
		/// rest pass an empty string.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SettleMode{get{return new EvlaRa.DataLib.CTableColumn("SettleMode","DictSettleMode","VarChar", 8);}}
		public static EvlaRa.DataLib.CTableColumn PriceTerm{get{return new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","VarChar", 10);}}
		public static EvlaRa.DataLib.CTableColumn MoneyKind{get{return new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int", 12);}}
		public static EvlaRa.DataLib.CTableColumn ShippingDate{get{return new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime", 12);}}
		public static EvlaRa.DataLib.CTableColumn BankID{get{return new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int", 13);}}
		public static EvlaRa.DataLib.CTableColumn DeliverDate{get{return new EvlaRa.DataLib.CTableColumn("DeliverDate","","VarChar", 19);}}
		public static EvlaRa.DataLib.CTableColumn BatchMode{get{return new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar", 20);}}
		public static EvlaRa.DataLib.CTableColumn TransferMode{get{return new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar", 21);}}
		public static EvlaRa.DataLib.CTableColumn CustOpCode{get{return new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar", 24);}}
		public static EvlaRa.DataLib.CTableColumn CustOpName{get{return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar", 25);}}
		public static EvlaRa.DataLib.CTableColumn OpCode{get{return new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar", 26);}}
		public static EvlaRa.DataLib.CTableColumn OpName{get{return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar", 27);}}
		public static EvlaRa.DataLib.CTableColumn CurrOpCode{get{return new EvlaRa.DataLib.CTableColumn("CurrOpCode","DictUser","VarChar", 28);}}
		public static EvlaRa.DataLib.CTableColumn CreateTime{get{return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime", 29);}}
		public static EvlaRa.DataLib.CTableColumn EditTime{get{return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime", 30);}}
		public static EvlaRa.DataLib.CTableColumn CustBoxID{get{return new EvlaRa.DataLib.CTableColumn("CustBoxID","","Int", 31);}}
		public static EvlaRa.DataLib.CTableColumn CompanyID{get{return new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int", 33);}}
		public static EvlaRa.DataLib.CTableColumn ShipPropertyID{get{return new EvlaRa.DataLib.CTableColumn("ShipPropertyID","","VarChar", 34);}}
		public static EvlaRa.DataLib.CTableColumn NowCustOpCode{get{return new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar", 34);}}
		public static EvlaRa.DataLib.CTableColumn InvoiceDate{get{return new EvlaRa.DataLib.CTableColumn("InvoiceDate","","DateTime", 35);}}
		public static EvlaRa.DataLib.CTableColumn MainCarryID{get{return new EvlaRa.DataLib.CTableColumn("MainCarryID","","Int", 35);}}
		public static EvlaRa.DataLib.CTableColumn Status{get{return new EvlaRa.DataLib.CTableColumn("Status","","Char", 36);}}
		public static EvlaRa.DataLib.CTableColumn SupplyerID{get{return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int", 36);}}
		public static EvlaRa.DataLib.CTableColumn SupplyerName{get{return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar", 37);}}
		public static EvlaRa.DataLib.CTableColumn ApproveStatus{get{return new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char", 38);}}
		public static EvlaRa.DataLib.CTableColumn ExecStatus{get{return new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char", 39);}}
		public static EvlaRa.DataLib.CTableColumn ApproveLevel{get{return new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int", 41);}}
		public static EvlaRa.DataLib.CTableColumn ApproveOpCode{get{return new EvlaRa.DataLib.CTableColumn("ApproveOpCode","DictUser","VarChar", 42);}}
		public static EvlaRa.DataLib.CTableColumn ApproveFlowID{get{return new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int", 44);}}
		public static EvlaRa.DataLib.CTableColumn LineColor{get{return new EvlaRa.DataLib.CTableColumn("LineColor","","Int", 45);}}
	
		/// <summary>
		/// Private, so Instance is the only way to get an object. The three Hashtable/ArrayList
		/// fields are filled in step for every column: _arraylist keeps the column order,
		/// _column_list maps the name to a display caption, and _list maps the name to a descriptor
		/// equal to the matching static property. Hashtable.Add throws ArgumentException on a
		/// duplicate key, so listing a column twice here fails at construction.
		/// </summary>
		private CQueryPara_200101() {
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// The Query methods below write the view name as a literal, so renaming the view means
			// changing it there as well as here.
			_viewname = "vo_BillDeclare_ExportInvNo";
			// Each column takes the same three steps: order entry, caption, descriptor. Keep them
			// together and keep the descriptor's arguments matching the static property above.
			_arraylist.Add("ID");
			_column_list.Add("ID","单证报关ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int", 1));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","树结构ID");
			_list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int", 2));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票号码");
			_list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar", 3));
			_arraylist.Add("DeclareDate");
			_column_list.Add("DeclareDate","报关日期");
			_list.Add("DeclareDate",new EvlaRa.DataLib.CTableColumn("DeclareDate","","DateTime", 4));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar", 5));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户编号");
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int", 6));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同号码");
			_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar", 7));
			_arraylist.Add("SettleMode");
			_column_list.Add("SettleMode","结汇方式");
			_list.Add("SettleMode",new EvlaRa.DataLib.CTableColumn("SettleMode","DictSettleMode","VarChar", 8));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm","价格术语");
			_list.Add("PriceTerm",new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","VarChar", 10));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int", 12));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","信用证装期");
			_list.Add("ShippingDate",new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime", 12));
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int", 13));
			_arraylist.Add("DeliverDate");
			_column_list.Add("DeliverDate","交单期限");
			_list.Add("DeliverDate",new EvlaRa.DataLib.CTableColumn("DeliverDate","","VarChar", 19));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar", 20));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar", 21));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar", 24));
			_arraylist.Add("CustOpName");
			// CustOpName gets the same caption as CustOpCode, and OpName the same as OpCode, so
			// captions alone do not tell these pairs apart.
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar", 25));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar", 26));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar", 27));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","DictUser","VarChar", 28));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","制单时间");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime", 29));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime", 30));
			_arraylist.Add("CustBoxID");
			_column_list.Add("CustBoxID","客户箱ID");
			_list.Add("CustBoxID",new EvlaRa.DataLib.CTableColumn("CustBoxID","","Int", 31));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","制单公司");
			_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int", 33));
			_arraylist.Add("ShipPropertyID");
			_column_list.Add("ShipPropertyID","报关产品属性列表");
			_list.Add("ShipPropertyID",new EvlaRa.DataLib.CTableColumn("ShipPropertyID","","VarChar", 34));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			// NowCustOpCode reuses number 34 from ShipPropertyID, matching its static property.
			_list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar", 34));
			_arraylist.Add("InvoiceDate");
			_column_list.Add("InvoiceDate","发票日期");
			_list.Add("InvoiceDate",new EvlaRa.DataLib.CTableColumn("InvoiceDate","","DateTime", 35));
			_arraylist.Add("MainCarryID");
			_column_list.Add("MainCarryID","出运明细ID");
			_list.Add("MainCarryID",new EvlaRa.DataLib.CTableColumn("MainCarryID","","Int", 35));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char", 36));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","工厂ID");
			_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int", 36));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","工厂名称");
			_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar", 37));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char", 38));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char", 39));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int", 41));
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人");
			_list.Add("ApproveOpCode",new EvlaRa.DataLib.CTableColumn("ApproveOpCode","DictUser","VarChar", 42));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程ID");
			_list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int", 44));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int", 45));
		}
		/// <summary>
		/// Returns a new object on each call, so the three tables built by the constructor are
		/// never shared between callers.
		/// </summary>
		public static CQueryPara_200101 Instance() {
			return new CQueryPara_200101();
		}

		/// <summary>
		/// Wraps column, value and operator into a CQueryWherePara. The Query methods write the
		/// value into the where clause exactly as given, so a text value must already include its
		/// quotes, for example "'INV001'".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation) {
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, but the int is cast to OperationMark without a range check,
		/// so any int is accepted here.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation) {
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// Registers a show column with an alias; Query writes it as "Name as alias".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname) {
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance (v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Registers a show column without giving an alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname) {
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The using block disposes the connection once the inner Query returns; the returned
		/// DataTable is an in-memory object, so it stays usable afterwards.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort) {
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Builds "select … from … with (nolock)", then an optional where clause, then appends
		/// v_sort after a single space. Nothing here adds "order by", so v_sort must hold the whole
		/// clause, e.g. "order by InvoiceDate desc"; an empty string just leaves a trailing space.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
			System.Text.StringBuilder v_sql=new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql=new System.Text.StringBuilder();
			
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// With show columns InvoiceNo as Inv and CustName as Cust, this yields "select
			// InvoiceNo as Inv,CustName as Cust from vo_BillDeclare_ExportInvNo with (nolock) ".
			// With no show columns it selects every column with *.
			if (v_showkeys.Length>0) {
				v_sql.Append("select ");
				for (int i=0; i<v_showkeys.Length; i++) {
					EvlaRa.DataLib.CQueryShowPara v_para=ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				// Drops the comma left after the last column.
				v_sql.Remove(v_sql.Length-1,1);
				v_sql.Append(" from vo_BillDeclare_ExportInvNo with (nolock) ");
			}else{
				v_sql.Append("select * from vo_BillDeclare_ExportInvNo with (nolock) ");
			}

			// Each where parameter is written as "Name op value and ", using ConvertOperationMark
			// for the operator, so all conditions are joined with AND.
			if (v_wherekeys.Length>0) {
				v_wheresql.Append(" where ");
				for (int i=0; i<v_wherekeys.Length; i++) {
					EvlaRa.DataLib.CQueryWherePara v_para=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wheresql.Append(v_para.ColumName.Name + " " 
						+ EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation) 
						+ " " + v_para.ColumValue+ " and ");
				}
				// Removes the last four characters, "and ", leaving a trailing space. Two
				// conditions give " where CustID = 5 and Status = 'A' ".
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// OtherWhere is joined with " and " when keyed conditions exist; otherwise it opens
			// the clause with " where ". Its text is used as written.
			if (OtherWhere.Trim()!="") {
				if (v_wheresql.Length>0) {
					v_wheresql.Append(" and "+OtherWhere);
				}else{
					v_wheresql.Append(" where "+OtherWhere);
				}
			}
			// The final text is select + where + " " + v_sort, run on the caller's connection.
			DataTable v_run=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString()+v_wheresql.ToString()+" " + v_sort,v_connection);
			return v_run;
		}

		/// <summary>
		/// Sets the out count to 0 before delegating, because C# requires out parameters to be
		/// assigned. The inner overload then resets it and fills it.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt) {
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// Paged variant. Unlike the overload above, it builds the column list, where text and sort
		/// as separate pieces and passes them to Run instead of one SQL string.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort
			,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt
			,System.Data.SqlClient.SqlConnection v_connection) {
			o_allrecord_cnt=0;
			// The direction is appended to v_sort, so here v_sort should be just the sort
			// expression. For example, "InvoiceDate" with desc becomes "InvoiceDate desc"; none
			// leaves v_sort unchanged.
			if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none) {
				if (v_orderdirection==EvlaRa.DataLib.OrderDirection.desc) {
					v_sort=v_sort+" desc";
				}else{
					v_sort=v_sort+" asc";
				}
			}
			// The column list carries no "select" keyword; it is "InvoiceNo as Inv,CustName as
			// Cust", or "*" when there are no show columns.
			System.Text.StringBuilder v_showsql=new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql=new System.Text.StringBuilder();
			
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if (v_showkeys.Length>0) {
				for (int i=0; i<v_showkeys.Length; i++) {
					EvlaRa.DataLib.CQueryShowPara v_para=ParaDescription.GetShowPara(v_showkeys[i]);
					v_showsql.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");
				}
				v_showsql.Remove(v_showsql.Length-1,1);
			}else{
				v_showsql.Append("*");
			}

			// Same AND-joined conditions as the non-paged Query, but without the leading " where
			// ", because Run takes the where text separately.
			if (v_wherekeys.Length>0) {
				for (int i=0; i<v_wherekeys.Length; i++) {
					EvlaRa.DataLib.CQueryWherePara v_para=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wheresql.Append(v_para.ColumName.Name + " " 
						+ EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation) 
						+ " " + v_para.ColumValue+ " and ");
				}
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// With no keyed conditions, OtherWhere is passed alone and again without a "where"
			// keyword. This differs from the non-paged overload, so the text must be a bare
			// condition.
			if (OtherWhere.Trim()!="") {
				if (v_wheresql.Length>0) {
					v_wheresql.Append(" and "+OtherWhere);
				}else{
					v_wheresql.Append(OtherWhere);
				}
			}

			// Run gets the view name, where text, column list, sort, page size and page index on
			// the given connection, and writes the total row count back through the ref argument
			// into o_allrecord_cnt.
			DataTable v_run=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance()
				.Run("vo_BillDeclare_ExportInvNo",v_wheresql.ToString(),v_showsql.ToString(),
				v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_run;
		}

	}
}
