/*
 * Builds and runs SQL Server queries over two database views, with one class per view, each
 * deriving from CQueryParaBase. A caller gets a new builder from Instance(), registers output
 * columns and filter conditions through the Add overloads, and then calls Query. The Add overloads
 * wrap each column in a CQueryShowPara or CQueryWherePara and put it in _propertycollection. The
 * Query methods read the chosen columns back through ParaDescription's ShowKeys and WhereKeys and
 * turn them into SQL text. The plain overloads send one complete select statement, while the paged
 * overloads pass the view name, condition text, column list and sort to CSqlServerDataQueryAcess
 * as separate pieces.
 */
using System;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;

namespace PelteVio.Common
{

	/// <summary>
	/// Query builder for the v_Property_Form view, with nine columns registered in the constructor.
	/// </summary>
	public class CQueryPara_270217 : CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every access, so callers get equal values but
		/// not a shared instance. The arguments repeat those used for the same column in the
		/// constructor's _list entry, with the last one giving the column's position from 1 to 9.
		/// </summary>
		public static CTableColumn ID { get { return new CTableColumn("ID","","Int",1); } } 
		public static CTableColumn ManageID { get { return new CTableColumn("ManageID","","Int",2); } } 
		public static CTableColumn PropertyForm { get { return new CTableColumn("PropertyForm","","VarChar",3); } } 
		public static CTableColumn FormDesc { get { return new CTableColumn("FormDesc","","VarChar",4); } } 
		public static CTableColumn ForceLoadData { get { return new CTableColumn("ForceLoadData","","Char",5); } } 
		public static CTableColumn IsReadOnly { get { return new CTableColumn("IsReadOnly","","Char",6); } } 
		public static CTableColumn ModuleID { get { return new CTableColumn("ModuleID","","Int",7); } } 
		public static CTableColumn SchemeID { get { return new CTableColumn("SchemeID","","Int",8); } } 
		public static CTableColumn Status { get { return new CTableColumn("Status","","Char",9); } }
		/// <summary>
		/// Fills three parallel collections keyed by the physical column name. _arraylist keeps the
		/// names in declaration order, _column_list maps each name to its display caption, and
		/// _list maps it to a CTableColumn matching the static property. Hashtable.Add throws on a
		/// repeated key, so each name can be registered only once. _viewname holds the same view
		/// name that the Query methods write into their SQL.
		/// </summary>
		private CQueryPara_270217()
		{
			_propertycollection =CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			_viewname="v_Property_Form";
			_arraylist.Add("ID");		//值，为实际表字段
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ManageID");		//值，为实际表字段
			_column_list.Add("ManageID","管理类别ID");
			_list.Add("ManageID",new CTableColumn("ManageID","","Int",2));
			_arraylist.Add("PropertyForm");		//值，为实际表字段
			_column_list.Add("PropertyForm","自定义窗体类");
			_list.Add("PropertyForm",new CTableColumn("PropertyForm","","VarChar",3));
			_arraylist.Add("FormDesc");		//值，为实际表字段
			_column_list.Add("FormDesc","描述");
			_list.Add("FormDesc",new CTableColumn("FormDesc","","VarChar",4));
			_arraylist.Add("ForceLoadData");		//值，为实际表字段
			_column_list.Add("ForceLoadData","是否强制加载数据");
			_list.Add("ForceLoadData",new CTableColumn("ForceLoadData","","Char",5));
			_arraylist.Add("IsReadOnly");		//值，为实际表字段
			_column_list.Add("IsReadOnly","是否只读");
			_list.Add("IsReadOnly",new CTableColumn("IsReadOnly","","Char",6));
			_arraylist.Add("ModuleID");		//值，为实际表字段
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",7));
			_arraylist.Add("SchemeID");		//值，为实际表字段
			_column_list.Add("SchemeID","属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",8));
			_arraylist.Add("Status");		//值，为实际表字段
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status","","Char",9));
		}

		/// <summary>
		/// The constructor is private, so this is the only way to get a builder, and each call
		/// constructs a new object.
		/// </summary>
		public static CQueryPara_270217 Instance()
		{
			return new CQueryPara_270217();
		}

		/// <summary>
		/// Registers a filter condition. The value text is later written into the where clause
		/// exactly as given, between the operator and the next ' and ', so a string value must
		/// arrive already quoted.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Works like the OperationMark overload, but the int is cast straight to OperationMark. C#
		/// does not check enum casts, so a number with no matching member is passed along
		/// unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Registers an output column under an alias, which the Query methods write as 'column as
		/// alias'.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers an output column without an alias argument. What ShowColumName becomes in this
		/// case is decided by CQueryShowPara.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The connection exists only inside the using block and is disposed when the inner
		/// overload returns. The DataTable keeps its rows in memory, so the returned table stays
		/// usable after disposal.
		/// </summary>
		public override System.Data.DataTable  Query(string v_sort)
		{
			using (System.Data.SqlClient.SqlConnection m_Connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,m_Connection);
			}
		}

		/// <summary>
		/// Assembles 'select &lt;columns&gt; from v_Property_Form with (nolock) [where ...]
		/// &lt;sort&gt;' as one string and runs it on the caller's connection. For example, if show
		/// keys ID and FormDesc have aliases A and B, and the where key ModuleID's operator
		/// converts to '=', the result is 'select ID as A,FormDesc as B from v_Property_Form with
		/// (nolock)  where ModuleID = 5 ', then a space and the sort text.
		/// </summary>
		public override System.Data.DataTable  Query(string v_sort , System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder l_showsb=new StringBuilder();
			StringBuilder l_wheresb=new StringBuilder();
			string[] keys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			if (keys.Length>0)
			{
				l_showsb.Append("select ");
				for (int i=0;i<keys.Length;i++)
				{
					CQueryShowPara pparam=ParaDescription.GetShowPara(keys[i]);
					l_showsb.Append(pparam.ColumName.Name+" as "+pparam.ShowColumName+",");					
				}
				// Drops the comma left after the last column, so 'ID as A,FormDesc as B,' becomes
				// 'ID as A,FormDesc as B'.
				l_showsb.Remove(l_showsb.Length-1,1);
				l_showsb.Append(" from v_Property_Form with (nolock) ");
			}
			else			
				l_showsb.Append("select * from v_Property_Form with (nolock) ");

			// Every where key turns into one 'column operator value' condition, and all conditions
			// are joined with 'and'. There is no 'or' grouping.
			if (wherekeys.Length>0)
			{
				l_wheresb.Append(" where ");
				for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara pparam =ParaDescription.GetWherePara(wherekeys[i]) ;
					l_wheresb.Append(pparam.ColumName.Name + " " +ConvertClass.ConvertOperationMark(pparam.Operation) + " " + pparam.ColumValue +" and ") ;
				}
                // Each condition ends with ' and ', which is five characters. Removing the last
                // four strips 'and ' and leaves one trailing space, so ' where ID = 1 and '
                // becomes ' where ID = 1 '.
                l_wheresb.Remove(l_wheresb.Length-4,4);
			}
			// OtherWhere is raw condition text placed after the built conditions. It is joined
			// with ' and ' when conditions exist, and otherwise it opens the where clause itself.
			// Trim() is called on it directly, so it must not be null here.
			if (this.OtherWhere.Trim()!="")
			{
				if (l_wheresb.Length > 0)
				{
					l_wheresb.Append(" and " + this.OtherWhere);
				}
				else
				{
					l_wheresb.Append(" where " + this.OtherWhere);
				}
			}			
			// v_sort is appended verbatim after a space, and no order by keyword is added for it,
			// so the text must carry that keyword itself. An empty sort leaves the statement
			// unsorted.
			System.Data.DataTable l_result= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(l_showsb.ToString() + l_wheresb.ToString() +" " +v_sort,v_connection);
			return l_result;
		}

		/// <summary>
		/// Opens a connection from the environment's current connection string and delegates to the
		/// paged overload that takes a connection. The connection is disposed when that call
		/// returns.
		/// </summary>
		public override System.Data.DataTable  Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned on every path, and the inner call assigns it
			// again.
			o_allrecord_cnt=0;
			using (System.Data.SqlClient.SqlConnection l_conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,l_conn);
			}
		}

		/// <summary>
		/// Unlike the plain overload, this one builds no complete statement. It passes the view
		/// name, the condition text without the 'where' keyword, the column list and the sort to
		/// the paged Run as separate arguments, and Run fills o_allrecord_cnt through ref.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// OrderDirection.none leaves v_sort as it is. desc turns 'CreateTime' into 'CreateTime
			// desc', and every other value appends ' asc'.
			if (v_orderdirection!=OrderDirection.none) 
			{
				if (v_orderdirection==OrderDirection.desc) v_sort =v_sort + " desc"; else v_sort =v_sort + " asc";
			}
			StringBuilder l_showsb=new StringBuilder();
			StringBuilder l_wheresb=new StringBuilder();
			string[] keys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			// Gives 'ID as A,FormDesc as B' for two show keys and just '*' when none are
			// registered.
			if (keys.Length>0)
			{
				for (int i=0;i<keys.Length;i++)
				{
					CQueryShowPara pparam=ParaDescription.GetShowPara(keys[i]);
					l_showsb.Append(pparam.ColumName.Name + " as "+ pparam.ShowColumName + ",");		
				}
				l_showsb.Remove(l_showsb.Length-1,1);
			}
			else			
				l_showsb.Append("*");

			// Condition text is built as in the plain overload but without a leading ' where ', so
			// one condition ModuleID = 5 yields 'ModuleID = 5 '.
			if (wherekeys.Length>0)
			{
				for (int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara pparam=ParaDescription.GetWherePara(wherekeys[i]);
					l_wheresb.Append(pparam.ColumName.Name + " " + ConvertClass.ConvertOperationMark(pparam.Operation) +" "+ pparam.ColumValue+" and ");
				}
				l_wheresb.Remove(l_wheresb.Length-4,4);
			}
			if (this.OtherWhere.Trim()!="") 
			{
				if (l_wheresb.Length > 0) 
				{
					l_wheresb.Append(" and " + this.OtherWhere);
				}
				else 
				{
					// Has no ' where ' prefix, because the condition text goes to Run without that
					// keyword.
					l_wheresb.Append(this.OtherWhere);
				}
			}			
			// o_allrecord_cnt was set to 0 earlier because an out parameter must be definitely
			// assigned before it can be passed by ref.
			System.Data.DataTable l_result= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_Property_Form" , l_wheresb.ToString() , l_showsb.ToString() , v_sort , v_pagesize , v_pageindex,v_connection,ref o_allrecord_cnt);			
			return l_result;
		}
	}

	/// <summary>
	/// Query builder for the vo_CarryPlan_DateLink view, with the same structure as the class above
	/// and twenty-one registered columns.
	/// </summary>
	public class CQueryPara_270091 : CQueryParaBase
	{
		public static CTableColumn ID { get { return new CTableColumn("ID","","Int",1); } } 
		public static CTableColumn BillID { get { return new CTableColumn("BillID","","Int",2); } } 
		public static CTableColumn KindID { get { return new CTableColumn("KindID","","Int",3); } } 
		public static CTableColumn OpName { get { return new CTableColumn("OpName","","VarChar",4); } } 
		public static CTableColumn CarryInvoiceNo { get { return new CTableColumn("CarryInvoiceNo","","VarChar",5); } } 
		public static CTableColumn CustName { get { return new CTableColumn("CustName","","VarChar",6); } } 
		/// <summary>
		/// PayMode and the columns after it that hold coded values get a non-empty second
		/// CTableColumn argument, repeated in the constructor. TransferPlace and EndPlace use the
		/// same one.
		/// </summary>
		public static CTableColumn PayMode { get { return new CTableColumn("PayMode","DictPayMode","Char",7); } } 
		public static CTableColumn PriceTerm { get { return new CTableColumn("PriceTerm","DictPriceTerm","Char",8); } } 
		public static CTableColumn TransMode { get { return new CTableColumn("TransMode","DictTransMode","VarChar",9); } } 
		public static CTableColumn TargetCountry { get { return new CTableColumn("TargetCountry","DictCountry","VarChar",10); } } 
		public static CTableColumn StartPlace { get { return new CTableColumn("StartPlace","DictStartPlace","VarChar",11); } } 
		public static CTableColumn TransferPlace { get { return new CTableColumn("TransferPlace","DictEndPlace","VarChar",12); } } 
		public static CTableColumn EndPlace { get { return new CTableColumn("EndPlace","DictEndPlace","VarChar",13); } } 
		public static CTableColumn ShippingDate { get { return new CTableColumn("ShippingDate","","DateTime",14); } } 
		public static CTableColumn TransferMode { get { return new CTableColumn("TransferMode","DictTransshipment","VarChar",15); } } 
		public static CTableColumn BatchMode { get { return new CTableColumn("BatchMode","DictBatchMode","VarChar",16); } } 
		public static CTableColumn CompanyId { get { return new CTableColumn("CompanyId","DictCompany","Int",17); } } 
		public static CTableColumn FCTotalMoney { get { return new CTableColumn("FCTotalMoney","","Decimal",18); } } 
		public static CTableColumn CustOpName { get { return new CTableColumn("CustOpName","","VarChar",19); } } 
		public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime","","DateTime",20); } } 
		public static CTableColumn ApproveStatus { get { return new CTableColumn("ApproveStatus","DictApproveStatus","Char",21); } }
		/// <summary>
		/// Registers all twenty-one columns in the three parallel collections, in the same order as
		/// the static properties. The last constructor argument runs from 1 to 21.
		/// </summary>
		private CQueryPara_270091()
		{
			_propertycollection =CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			_viewname="vo_CarryPlan_DateLink";
			_arraylist.Add("ID");		//值，为实际表字段
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("BillID");		//值，为实际表字段
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",2));
			_arraylist.Add("KindID");		//值，为实际表字段
			_column_list.Add("KindID","相关类型ID");
			_list.Add("KindID",new CTableColumn("KindID","","Int",3));
			_arraylist.Add("OpName");		//值，为实际表字段
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",4));
			_arraylist.Add("CarryInvoiceNo");		//值，为实际表字段
			_column_list.Add("CarryInvoiceNo","计划单号");
			_list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",5));
			_arraylist.Add("CustName");		//值，为实际表字段
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",6));
			_arraylist.Add("PayMode");		//值，为实际表字段
			_column_list.Add("PayMode","付款方式");
			_list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","Char",7));
			_arraylist.Add("PriceTerm");		//值，为实际表字段
			_column_list.Add("PriceTerm","价格术语");
			_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","Char",8));
			_arraylist.Add("TransMode");		//值，为实际表字段
			_column_list.Add("TransMode","运输方式");
			_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",9));
			_arraylist.Add("TargetCountry");		//值，为实际表字段
			_column_list.Add("TargetCountry","运抵国");
			_list.Add("TargetCountry",new CTableColumn("TargetCountry","DictCountry","VarChar",10));
			_arraylist.Add("StartPlace");		//值，为实际表字段
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",11));
			_arraylist.Add("TransferPlace");		//值，为实际表字段
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",12));
			_arraylist.Add("EndPlace");		//值，为实际表字段
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",13));
			_arraylist.Add("ShippingDate");		//值，为实际表字段
			_column_list.Add("ShippingDate","装运日期");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",14));
			_arraylist.Add("TransferMode");		//值，为实际表字段
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",15));
			_arraylist.Add("BatchMode");		//值，为实际表字段
			_column_list.Add("BatchMode","分批装动");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",16));
			_arraylist.Add("CompanyId");		//值，为实际表字段
			_column_list.Add("CompanyId","签给公司");
			_list.Add("CompanyId",new CTableColumn("CompanyId","DictCompany","Int",17));
			_arraylist.Add("FCTotalMoney");		//值，为实际表字段
			_column_list.Add("FCTotalMoney","总金额");
			_list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",18));
			_arraylist.Add("CustOpName");		//值，为实际表字段
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",19));
			_arraylist.Add("CreateTime");		//值，为实际表字段
			_column_list.Add("CreateTime","制单日期");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",20));
			_arraylist.Add("ApproveStatus");		//值，为实际表字段
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",21));
		}

		/// <summary>
		/// Private construction means this method is the only way to get a builder, and it makes a
		/// new one on each call.
		/// </summary>
		public static CQueryPara_270091 Instance()
		{
			return new CQueryPara_270091();
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast to OperationMark without range checking, as in the other class.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Delegates to the overload that takes a connection, and the using block disposes the
		/// connection afterwards.
		/// </summary>
		public override System.Data.DataTable  Query(string v_sort)
		{
			using (System.Data.SqlClient.SqlConnection m_Connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,m_Connection);
			}
		}

		/// <summary>
		/// Builds the same statement shape as in the class above, but against vo_CarryPlan_DateLink
		/// with (nolock).
		/// </summary>
		public override System.Data.DataTable  Query(string v_sort , System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder l_showsb=new StringBuilder();
			StringBuilder l_wheresb=new StringBuilder();
			string[] keys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			if (keys.Length>0)
			{
				l_showsb.Append("select ");
				for (int i=0;i<keys.Length;i++)
				{
					CQueryShowPara pparam=ParaDescription.GetShowPara(keys[i]);
					l_showsb.Append(pparam.ColumName.Name+" as "+pparam.ShowColumName+",");					
				}
				l_showsb.Remove(l_showsb.Length-1,1);
				// The view name here must match _viewname and the paged Run call below, since all
				// three are written out separately.
				l_showsb.Append(" from vo_CarryPlan_DateLink with (nolock) ");
			}
			else			
				l_showsb.Append("select * from vo_CarryPlan_DateLink with (nolock) ");

			if (wherekeys.Length>0)
			{
				l_wheresb.Append(" where ");
				for (int i = 0; i < wherekeys.Length; i++)
				{
					CQueryWherePara pparam =ParaDescription.GetWherePara(wherekeys[i]) ;
					l_wheresb.Append(pparam.ColumName.Name + " " +ConvertClass.ConvertOperationMark(pparam.Operation) + " " + pparam.ColumValue +" and ") ;
				}
                // Strips the trailing 'and ' from the last ' and ' and leaves one space.
                l_wheresb.Remove(l_wheresb.Length-4,4);
			}
			if (this.OtherWhere.Trim()!="")
			{
				if (l_wheresb.Length > 0)
				{
					l_wheresb.Append(" and " + this.OtherWhere);
				}
				else
				{
					l_wheresb.Append(" where " + this.OtherWhere);
				}
			}			
			// The sort text follows the where clause after a single space, exactly as the caller
			// supplied it.
			System.Data.DataTable l_result= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(l_showsb.ToString() + l_wheresb.ToString() +" " +v_sort,v_connection);
			return l_result;
		}

		public override System.Data.DataTable  Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using (System.Data.SqlClient.SqlConnection l_conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,l_conn);
			}
		}

		/// <summary>
		/// Paged variant: adds the direction to v_sort, builds the column list and the condition
		/// text without the 'where' keyword, and lets Run page the view.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			if (v_orderdirection!=OrderDirection.none) 
			{
				// A direction of none keeps v_sort as it is, desc appends ' desc', and anything
				// else appends ' asc'.
				if (v_orderdirection==OrderDirection.desc) v_sort =v_sort + " desc"; else v_sort =v_sort + " asc";
			}
			StringBuilder l_showsb=new StringBuilder();
			StringBuilder l_wheresb=new StringBuilder();
			string[] keys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			if (keys.Length>0)
			{
				for (int i=0;i<keys.Length;i++)
				{
					CQueryShowPara pparam=ParaDescription.GetShowPara(keys[i]);
					l_showsb.Append(pparam.ColumName.Name + " as "+ pparam.ShowColumName + ",");		
				}
				l_showsb.Remove(l_showsb.Length-1,1);
			}
			else			
				l_showsb.Append("*");

			if (wherekeys.Length>0)
			{
				for (int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara pparam=ParaDescription.GetWherePara(wherekeys[i]);
					l_wheresb.Append(pparam.ColumName.Name + " " + ConvertClass.ConvertOperationMark(pparam.Operation) +" "+ pparam.ColumValue+" and ");
				}
				// Removes the last four characters, 'and ', so the condition text ends in a single
				// space.
				l_wheresb.Remove(l_wheresb.Length-4,4);
			}
			if (this.OtherWhere.Trim()!="") 
			{
				if (l_wheresb.Length > 0) 
				{
					l_wheresb.Append(" and " + this.OtherWhere);
				}
				else 
				{
					// With no built conditions, OtherWhere becomes the whole condition text, with
					// no leading keyword.
					l_wheresb.Append(this.OtherWhere);
				}
			}			
			// Run receives page size and page index unchanged and reports the total row count
			// through o_allrecord_cnt, which starts at 0.
			System.Data.DataTable l_result= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_CarryPlan_DateLink" , l_wheresb.ToString() , l_showsb.ToString() , v_sort , v_pagesize , v_pageindex,v_connection,ref o_allrecord_cnt);			
			return l_result;
		}
	}

}
