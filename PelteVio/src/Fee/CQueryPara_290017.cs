/*
 * Describes the nineteen columns of the view vo_FeeDetailForPay and turns the shown-column and
 * where parameters collected through the Add overloads into SQL run against that view. The
 * constructor records every column by name in an ordered list, a caption table and a descriptor
 * table. The static properties give callers the same column descriptors for building parameters.
 * The unpaged Query assembles a complete select statement itself. The paged Query passes the
 * column list, filter and sort to the data-access Run method as separate pieces, and Run returns
 * one page together with the total row count.
 */
namespace PelteVio.Fee
{
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Text;
	public class CQueryPara_290017:CQueryParaBase
	{

		/// <summary>
		/// Each getter returns a fresh CTableColumn whose name, second argument, type name and
		/// ordinal match the entry the constructor registers for that column. The ordinals run from
		/// 1 to 19 in declaration order.
		/// </summary>
		static public CTableColumn FeeDetailID
		{
			get
			{
				return new CTableColumn("FeeDetailID","","Int",1);
			}

		}
		static public CTableColumn MainFeeID
		{
			get
			{
				return new CTableColumn("MainFeeID","","Int",2);
			}

		}
		static public CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",3);
			}

		}
		static public CTableColumn Fare
		{
			get
			{
				return new CTableColumn("Fare","","Decimal",4);
			}

		}
		static public CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",5);
			}

		}
		static public CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo","","VarChar",6);
			}

		}
		static public CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID","","Int",7);
			}

		}
		static public CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",8);
			}

		}
		static public CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID","","Int",9);
			}

		}
		static public CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo","","VarChar",10);
			}

		}
		static public CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",11);
			}

		}
		static public CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",12);
			}

		}
		static public CTableColumn bApplyedFor
		{
			get
			{
				return new CTableColumn("bApplyedFor","","Char",13);
			}

		}
		static public CTableColumn memo
		{
			get
			{
				return new CTableColumn("memo","","VarChar",14);
			}

		}
		static public CTableColumn TypeNameReg
		{
			get
			{
				return new CTableColumn("TypeNameReg","","VarChar",15);
			}

		}
		static public CTableColumn iFeeName
		{
			get
			{
				return new CTableColumn("iFeeName","","Int",16);
			}

		}
		static public CTableColumn NoPayedMoney
		{
			get
			{
				return new CTableColumn("NoPayedMoney","","Decimal",17);
			}

		}
		static public CTableColumn sID
		{
			get
			{
				return new CTableColumn("sID","","VarChar",18);
			}

		}
		static public CTableColumn FeeName
		{
			get
			{
				// FeeName is the only column built with a non-empty second argument, "DictPaySub";
				// every other column here passes an empty string.
				return new CTableColumn("FeeName","DictPaySub","Int",19);
			}

		}

		/// <summary>
		/// Constructs the collections and records the view name, then registers each column in
		/// _arraylist, _column_list and _list under its name. Adding a column means adding it to
		/// all three and to a matching static getter. Hashtable.Add throws if a name is repeated.
		/// </summary>
		private CQueryPara_290017()
		{
			this._propertycollection=CQueryParaCollection.Instance();			
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			this._viewname="vo_FeeDetailForPay";
			_arraylist.Add("FeeDetailID");
			_column_list.Add("FeeDetailID","费用从表ID");
			_list.Add("FeeDetailID",new CTableColumn("FeeDetailID","","Int",1));

			_arraylist.Add("MainFeeID");
			_column_list.Add("MainFeeID","费用主表ID");
			_list.Add("MainFeeID",new CTableColumn("MainFeeID","","Int",2));

			_arraylist.Add("BillID");
			_column_list.Add("BillID","发票单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",3));

			_arraylist.Add("Fare");
			_column_list.Add("Fare","发生费用");
			_list.Add("Fare",new CTableColumn("Fare","","Decimal",4));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",5));

			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票号码");
			_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",6));

			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","外销合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",7));

			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",8));

			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID",new CTableColumn("StockID","","Int",9));

			_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",10));

			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","费用承担人编号");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",11));

			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","费用承担人");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",12));

			_arraylist.Add("bApplyedFor");
			_column_list.Add("bApplyedFor","已申请付款");
			_list.Add("bApplyedFor",new CTableColumn("bApplyedFor","","Char",13));

			_arraylist.Add("memo");
			_column_list.Add("memo","备注");
			_list.Add("memo",new CTableColumn("memo","","VarChar",14));

			_arraylist.Add("TypeNameReg");
			// The caption given to TypeNameReg is the same string later given to FeeName. Captions
			// are stored as values, so the repeat does not clash in the Hashtable.
			_column_list.Add("TypeNameReg","费用名称");
			_list.Add("TypeNameReg",new CTableColumn("TypeNameReg","","VarChar",15));

			_arraylist.Add("iFeeName");
			_column_list.Add("iFeeName","费用编号");
			_list.Add("iFeeName",new CTableColumn("iFeeName","","Int",16));

			_arraylist.Add("NoPayedMoney");
			_column_list.Add("NoPayedMoney","未付金额");
			_list.Add("NoPayedMoney",new CTableColumn("NoPayedMoney","","Decimal",17));

			_arraylist.Add("sID");
			_column_list.Add("sID","sID");
			_list.Add("sID",new CTableColumn("sID","","VarChar",18));

			_arraylist.Add("FeeName");
			_column_list.Add("FeeName","费用名称");
			_list.Add("FeeName",new CTableColumn("FeeName","DictPaySub","Int",19));

			
		}

		/// <summary>
		/// Instance
		/// </summary>
		static public CQueryPara_290017 Instance()
		{
			// Each call builds and returns a separate instance with its own collections.
			return new CQueryPara_290017();
		}

		public  override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
			
		}
		public  override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int overload casts straight to OperationMark and then behaves like the enum
			// overload; an undefined value is not rejected here.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
			
		}

		
		public   override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds a column to the select list under the given caption. The single-argument
			// overload below passes no caption.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public   override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));

		}
    public override System.Data.DataTable  Query(string v_sort)
    {
      using(SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        // The connection comes from the current environment's connection string and is disposed
        // when the inner Query returns.
        return Query(v_sort,v_conn);        	
      }

    }
		public override System.Data.DataTable  Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder  v_strb=new StringBuilder(); 
			StringBuilder  v_strb_where=new StringBuilder(); 
						
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_Wherekeys=ParaDescription.WhereKeys;
			int i;
			if(v_showkeys.Length>0)
			{
				v_strb.Append("select ");
				for(i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showPara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_strb.Append(v_showPara.ColumName.Name+" as "+v_showPara.ShowColumName+",");
					
				}
				// Trims the comma left by the last "name as caption," entry before the from clause
				// is added.
				v_strb.Remove(v_strb.Length-1,1);
				v_strb.Append(" from "+_viewname+" with (nolock) "); 
			}
			else
			{
				v_strb.Append("select * from "+_viewname+" with (nolock) "); 
			}
			if(v_Wherekeys.Length>0)
			{
				v_strb_where.Append(" where "); 
				
				for(i=0;i<v_Wherekeys.Length;i++)
				{
					CQueryWherePara v_WherePara=ParaDescription.GetWherePara(v_Wherekeys[i]);
					// Each condition is written as name, operator text from ConvertOperationMark,
					// and value, followed by " and ". The value is inserted without quoting or
					// escaping.
					v_strb_where.Append(v_WherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_WherePara.Operation)+" "+v_WherePara.ColumValue+" and ");
					
				}
				// Cuts the last four characters, "and ", so two conditions give " where A = 1 and
				// B = 2 " with one trailing space.
				v_strb_where.Remove(v_strb_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_strb_where.Length>0)
				{
					v_strb_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// When there are no conditions, OtherWhere alone forms the where clause;
					// otherwise it is joined to them with " and ".
					v_strb_where.Append(" where "+this.OtherWhere);
				}
			}
			

			// The final text is select, then filter, then a space and v_sort exactly as passed, so
			// the caller supplies any order by keyword.
			DataTable v_table=CSqlServerDataQueryAcess.Instance().Run(v_strb.ToString()+v_strb_where.ToString() +" "+ v_sort ,v_connection);
			return v_table;
		}

		public   override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_conn);
			}
		}

		public   override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			
			// Set to zero because a ref argument must be definitely assigned before the call to
			// Run.
			o_allrecord_cnt=0;
			
			// The direction is added to the sort text, so "Fare" with desc becomes "Fare desc";
			// none leaves the text as it is.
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
			StringBuilder  v_strb=new StringBuilder(); 
			StringBuilder  v_strb_where=new StringBuilder(); 
			
			
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_Wherekeys=ParaDescription.WhereKeys;
			int i;
			
			if(v_showkeys.Length>0)
			{
				
				for(i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showPara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_strb.Append(v_showPara.ColumName.Name+" as "+v_showPara.ShowColumName+",");
					
				}
				// Only the comma is removed here; the paged column list has no "select" or "from",
				// because Run receives it as a separate piece.
				v_strb.Remove(v_strb.Length-1,1);
				
			}
			else
			{
				// With no shown columns, "*" is passed as the column list.
				v_strb.Append("*");			
			}
			
			if(v_Wherekeys.Length>0)
			{
				
				for(i=0;i<v_Wherekeys.Length;i++)
				{
					CQueryWherePara v_WherePara=ParaDescription.GetWherePara(v_Wherekeys[i]);
					v_strb_where.Append(v_WherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_WherePara.Operation)+" "+v_WherePara.ColumValue+" and ");
					
				}
				// As in the unpaged version, one condition leaves text such as "BillID = 3 ", but
				// here without a leading " where ".
				v_strb_where.Remove(v_strb_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_strb_where.Length>0)
				{
					v_strb_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// OtherWhere is used bare when there are no conditions, since the paged filter
					// never contains the "where" keyword.
					v_strb_where.Append(this.OtherWhere);
				}
			}
			

			// Run receives the view name, filter, column list and direction-adjusted sort
			// separately, pages by v_pagesize and v_pageindex, and writes the total row count into
			// o_allrecord_cnt.
			DataTable v_table=CSqlServerDataQueryAcess.Instance().Run(this._viewname,v_strb_where.ToString(),v_strb.ToString(), v_sort,v_pagesize,v_pageindex ,v_connection,ref o_allrecord_cnt);
			return v_table;
		}
	}
}
