/*
 * Describes the queryable columns of the view vs_CarryDetail_Booking and turns collected query
 * parameters into SQL against that view. The static column properties and the constructor describe
 * the same 26 columns, and the constructor also fills name, label and descriptor lookups. The Add
 * overloads push where-conditions or displayed columns into _propertycollection. The Query
 * overloads read show and where keys back through ParaDescription and build either a full select
 * statement or, for paging, separate column and condition fragments. Overloads without a
 * connection open one from CEnvironment's current connection string and delegate to the overload
 * that takes a connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Bill
{
	/// <summary>
	/// CQueryPara_200130 的摘要说明
	///ID 编码 1
///出运明细表 3
///信用证 4
///信用证编号 5
///有效期限 6
///提单号 7
///提单正本 7
///提单副本 8
///贸易方式 9
///收货人 10
///发货人 11
///交货地点 12
///委托人 13
///通知人 14
///注意事项 15
///提单日期 16
///到达日期 17
///开船日期 18
///交单日期 19
///度量 20
///船名 21
///船次 22
///订舱要求 23
///状态 24
///备注 25
///运费支付 26
	/// </summary>
	public class CQueryPara_200130:CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read. Its arguments are
		/// the column name, a second string, a SQL type name and the number listed beside the
		/// column in the class summary. The constructor stores a descriptor with the same arguments
		/// in _list, but it is a different object.
		/// </summary>
		public static CTableColumn ID
		{
			get {return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn CarryDetailId
		{
			get {return new CTableColumn("CarryDetailId","","Int",3);}
		}
		public static CTableColumn CreditId
		{
			get {return new CTableColumn("CreditId","","Int",4);}
		}
		public static CTableColumn CreditNo
		{
			get {return new CTableColumn("CreditNo","","VarChar",5);}
		}
		public static CTableColumn ValidDate
		{
			get {return new CTableColumn("ValidDate","","DateTime",6);}
		}
		public static CTableColumn LadNo
		{
			get {return new CTableColumn("LadNo","","VarChar",7);}
		}
		public static CTableColumn LadCount
		{
			get {return new CTableColumn("LadCount","","Int",7);}
		}
		public static CTableColumn LadViceCount
		{
			get {return new CTableColumn("LadViceCount","","Int",8);}
		}
		public static CTableColumn TradeMode
		{
			// TradeMode is the only column whose second argument is not empty.
			get {return new CTableColumn("TradeMode","DictTradeMode","VarChar",9);}
		}
		public static CTableColumn Getter
		{
			get {return new CTableColumn("Getter","","VarChar",10);}
		}
		public static CTableColumn Shipper
		{
			get {return new CTableColumn("Shipper","","VarChar",11);}
		}
		public static CTableColumn DeliveryPlace
		{
			get {return new CTableColumn("DeliveryPlace","","VarChar",12);}
		}
		public static CTableColumn Consignee
		{
			get {return new CTableColumn("Consignee","","VarChar",13);}
		}
		public static CTableColumn NotifyParty
		{
			get {return new CTableColumn("NotifyParty","","VarChar",14);}
		}
		public static CTableColumn AttentionMemo
		{
			get {return new CTableColumn("AttentionMemo","","VarChar",15);}
		}
		public static CTableColumn LadDate
		{
			get {return new CTableColumn("LadDate","","DateTime",16);}
		}
		public static CTableColumn ArriveDate
		{
			get {return new CTableColumn("ArriveDate","","DateTime",17);}
		}
		public static CTableColumn LoosDate
		{
			get {return new CTableColumn("LoosDate","","DateTime",18);}
		}
		public static CTableColumn GiveDate
		{
			get {return new CTableColumn("GiveDate","","DateTime",19);}
		}
		public static CTableColumn SettleBook
		{
			get {return new CTableColumn("SettleBook","","Char",20);}
		}
		public static CTableColumn BoatName
		{
			get {return new CTableColumn("BoatName","","VarChar",21);}
		}
		public static CTableColumn BoatNo
		{
			get {return new CTableColumn("BoatNo","","VarChar",22);}
		}
		public static CTableColumn BookNeed
		{
			get {return new CTableColumn("BookNeed","","VarChar",23);}
		}
		public static CTableColumn Status
		{
			get {return new CTableColumn("Status","","Char",24);}
		}
		public static CTableColumn Memo
		{
			get {return new CTableColumn("Memo","","VarChar",25);}
		}
		public static CTableColumn FreightMode
		{
			get {return new CTableColumn("FreightMode","","VarChar",26);}
		}

		/// <summary>
		/// Private, so outside code gets instances only through Instance(). The three collections
		/// are filled in one fixed order. _arraylist keeps column names in declaration order,
		/// _column_list maps each name to its display label (ID maps to itself), and _list maps
		/// each name to its descriptor. Hashtable.Add throws ArgumentException on a duplicate key,
		/// so adding a column name twice would make construction fail.
		/// </summary>
		private CQueryPara_200130()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The Query methods below write the view name as a literal rather than reading
			// _viewname, so changing this value alone does not change the SQL they produce.
			_viewname="vs_CarryDetail_Booking";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("CarryDetailId");
			_column_list.Add("CarryDetailId","出运明细表");
			_list.Add("CarryDetailId",new CTableColumn("CarryDetailId","","Int",3));
			_arraylist.Add("CreditId");
			_column_list.Add("CreditId","信用证");
			_list.Add("CreditId",new CTableColumn("CreditId","","Int",4));
			_arraylist.Add("CreditNo");
			_column_list.Add("CreditNo","信用证编号");
			_list.Add("CreditNo",new CTableColumn("CreditNo","","VarChar",5));
			_arraylist.Add("ValidDate");
			_column_list.Add("ValidDate","有效期限");
			_list.Add("ValidDate",new CTableColumn("ValidDate","","DateTime",6));
			_arraylist.Add("LadNo");
			_column_list.Add("LadNo","提单号");
			_list.Add("LadNo",new CTableColumn("LadNo","","VarChar",7));
			_arraylist.Add("LadCount");
			_column_list.Add("LadCount","提单正本");
			_list.Add("LadCount",new CTableColumn("LadCount","","Int",7));
			_arraylist.Add("LadViceCount");
			_column_list.Add("LadViceCount","提单副本");
			_list.Add("LadViceCount",new CTableColumn("LadViceCount","","Int",8));
			_arraylist.Add("TradeMode");
			_column_list.Add("TradeMode","贸易方式");
			_list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",9));
			_arraylist.Add("Getter");
			_column_list.Add("Getter","收货人");
			_list.Add("Getter",new CTableColumn("Getter","","VarChar",10));
			_arraylist.Add("Shipper");
			_column_list.Add("Shipper","发货人");
			_list.Add("Shipper",new CTableColumn("Shipper","","VarChar",11));
			_arraylist.Add("DeliveryPlace");
			_column_list.Add("DeliveryPlace","交货地点");
			_list.Add("DeliveryPlace",new CTableColumn("DeliveryPlace","","VarChar",12));
			_arraylist.Add("Consignee");
			_column_list.Add("Consignee","委托人");
			_list.Add("Consignee",new CTableColumn("Consignee","","VarChar",13));
			_arraylist.Add("NotifyParty");
			_column_list.Add("NotifyParty","通知人");
			_list.Add("NotifyParty",new CTableColumn("NotifyParty","","VarChar",14));
			_arraylist.Add("AttentionMemo");
			_column_list.Add("AttentionMemo","注意事项");
			_list.Add("AttentionMemo",new CTableColumn("AttentionMemo","","VarChar",15));
			_arraylist.Add("LadDate");
			_column_list.Add("LadDate","提单日期");
			_list.Add("LadDate",new CTableColumn("LadDate","","DateTime",16));
			_arraylist.Add("ArriveDate");
			_column_list.Add("ArriveDate","到达日期");
			_list.Add("ArriveDate",new CTableColumn("ArriveDate","","DateTime",17));
			_arraylist.Add("LoosDate");
			_column_list.Add("LoosDate","开船日期");
			_list.Add("LoosDate",new CTableColumn("LoosDate","","DateTime",18));
			_arraylist.Add("GiveDate");
			_column_list.Add("GiveDate","交单日期");
			_list.Add("GiveDate",new CTableColumn("GiveDate","","DateTime",19));
			_arraylist.Add("SettleBook");
			_column_list.Add("SettleBook","度量");
			_list.Add("SettleBook",new CTableColumn("SettleBook","","Char",20));
			_arraylist.Add("BoatName");
			_column_list.Add("BoatName","船名");
			_list.Add("BoatName",new CTableColumn("BoatName","","VarChar",21));
			_arraylist.Add("BoatNo");
			_column_list.Add("BoatNo","船次");
			_list.Add("BoatNo",new CTableColumn("BoatNo","","VarChar",22));
			_arraylist.Add("BookNeed");
			_column_list.Add("BookNeed","订舱要求");
			_list.Add("BookNeed",new CTableColumn("BookNeed","","VarChar",23));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",24));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",25));
			_arraylist.Add("FreightMode");
			_column_list.Add("FreightMode","运费支付");
			_list.Add("FreightMode",new CTableColumn("FreightMode","","VarChar",26));
		}
		/// <summary>
		/// Every call runs the private constructor again and rebuilds all three lookups; no
		/// instance is reused.
		/// </summary>
		public static CQueryPara_200130 Instance()
		{
			return new CQueryPara_200130();
		}
		/// <summary>
		/// 增加查询参数(对多个字段的进行精确查询)
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_columnvalue">对应的值放在string数组中</param>
		/// <param name="v_operation">操作符</param>
		/// <returns></returns>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The value is stored as given, and Query later writes it into the SQL text unquoted
			// between the column name and the operator text from
			// ConvertClass.ConvertOperationMark. A string value must therefore carry its own
			// quotes, as in "'ABC'" for CreditNo.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 增加查询参数(对多个字段的进行精确查询)
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_columnvalue">对应的值放在string数组中</param>
		/// <param name="v_operation">操作符</param>
		/// <returns></returns>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast to OperationMark without checking that it names a defined member
			// of the enum.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 增加查询参数(查询打算显示的字段)
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_showcolumname">字段名对应在数据集中的名称</param>
		/// <returns></returns>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Query later writes this as "Name as alias" in the select list, with v_showcolumname
			// used as the alias.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加查询参数(查询打算显示的字段)
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <returns></returns>
		public override void Add(CTableColumn v_columnname)
		{
			// Uses the one-argument CQueryShowPara.Instance, so no alias is passed here.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询所有记录
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner Query returns or throws.
			using(SqlConnection v_conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_conn);
			}
		}
		/// <summary>
		/// 查询所有记录
		/// </summary>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="v_sort">排序字段</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder v_builder_show=new System.Text.StringBuilder();
			System.Text.StringBuilder v_builder_where=new System.Text.StringBuilder();
			string[] v_showkeys=this.ParaDescription.ShowKeys;
			string[] v_wherekeys=this.ParaDescription.WhereKeys;
			// With no show keys the statement falls back to select *. For example, CreditNo
			// aliased No and LadNo aliased Lad give "select CreditNo as No,LadNo as Lad from
			// vs_CarryDetail_Booking with (nolock) ".
			if(v_showkeys.Length>0)
			{
				v_builder_show.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_builder_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// Drops the trailing comma. This only runs after at least one column has been
				// appended, so the builder is never empty here.
				v_builder_show.Remove(v_builder_show.Length-1,1);
				// The nolock hint makes SQL Server read without taking shared locks, so rows that
				// other transactions are still changing can appear in the result.
				v_builder_show.Append(" from vs_CarryDetail_Booking with (nolock) ");
			}
			else
			{
				v_builder_show.Append("select * from vs_CarryDetail_Booking with (nolock) ");
			}
			if(v_wherekeys.Length>0)
			{
				v_builder_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_builder_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Each condition ends in " and ", and removing the last four characters leaves one
				// trailing space. For example, two conditions give " where A = 1 and B = 2 ".
				v_builder_where.Remove(v_builder_where.Length-4,4);
			}
			// OtherWhere is raw SQL text and must not be null, because Trim is called on it. It is
			// joined with " and " when conditions already exist; otherwise it opens the where
			// clause itself.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_builder_where.Length>0)
				{
					v_builder_where.Append(" and "+this.OtherWhere);				
				}
				else
				{
					v_builder_where.Append(" where "+this.OtherWhere);				
				}			
			}
			// v_sort is appended verbatim after a space. It must therefore be empty or a complete
			// clause such as "order by LadDate desc".
			DataTable v_result=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_builder_show.ToString()+v_builder_where.ToString()+" "+v_sort,v_connection);
			return v_result;
		}	
		/// <summary>
		/// 根据客户端传来的数据包,根据设置的字段进行分页查询
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">页码</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总的记录数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter must be assigned before the method can return, so it is set to 0
			// first and then overwritten by the inner call.
			o_allrecord_cnt=0;
			using(SqlConnection v_conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_conn);
			}
		}
		/// <summary>
		/// 根据客户端传来的数据包,根据设置的字段进行分页查询
		/// </summary>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">页码</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总的记录数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The direction is appended to v_sort, and none leaves it unchanged. For example,
			// "LadDate" with desc becomes "LadDate desc".
			o_allrecord_cnt=0;
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			// Unlike the non-paged Query, this builds only fragments. The column list has no
			// select keyword and the conditions have no where keyword; both are passed to Run
			// separately together with the view name.
			System.Text.StringBuilder v_builder_show=new System.Text.StringBuilder();
			System.Text.StringBuilder v_builder_where=new System.Text.StringBuilder();
			string[] v_showkeys=this.ParaDescription.ShowKeys;
			string[] v_wherekeys=this.ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				for (int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_builder_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_builder_show.Remove(v_builder_show.Length-1,1);
			}
			else
			{
				// With no show keys the column fragment is just *.
				v_builder_show.Append("*");
			}
			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_builder_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Removes the final four characters of the last " and ", as in the non-paged
				// Query.
				v_builder_where.Remove(v_builder_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_builder_where.Length>0)
				{
					v_builder_where.Append(" and "+this.OtherWhere);				
				}
				else
				{
					// Added without a where keyword, matching the other conditions in this
					// fragment.
					v_builder_where.Append(this.OtherWhere);				
				}			
			}
			// Run takes the view name, condition and column fragments, sort text, page size and
			// page index, and receives o_allrecord_cnt by ref. The count the caller sees
			// afterwards is whatever Run writes into it.
			DataTable v_result=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_CarryDetail_Booking",v_builder_where.ToString(),v_builder_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_result;
		}
	}
}
