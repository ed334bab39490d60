/*
 * Builds and runs queries against the V_PAYMENTSTOCKJHFK_KP_OPCODE view. Static properties hand
 * out column descriptors, and the constructor registers the same 21 columns, in order, with a
 * caption and a descriptor for each. Callers first add filter conditions and output columns
 * through the Add overloads, then call one of the Query overloads. Query reads the inherited
 * ParaDescription keys and the OtherWhere text to assemble the select list and the where clause.
 * It then runs the query as a plain statement or as a paged call on a given or newly created
 * connection.
 */
using System;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.WebAppPlat;
using System.Text;

namespace PelteVio.Pay
{
   #region 查询条件参数类
   /// <summary>
   /// 查询条件参数类
   /// </summary>
   public class CQueryPara_180226 : CQueryParaBase
	{
	   #region 构造相关属性

	   /// <summary>
	   /// Each getter builds a new CTableColumn on every read. Its arguments must match the entry
	   /// of the same name in the constructor, where the last argument is the column's position
	   /// from 1 to 21 in registration order.
	   /// </summary>
	   public static CTableColumn StockId
	   {
		   get
		   {

			   return new CTableColumn("StockId" ,""  ,"Int",1);
		   }
	   }

	   public static CTableColumn StockNo
	   {
		   get
		   {
			   
			   return new CTableColumn("StockNo" ,""  ,"VarChar",2);
		   }
	   }

	   public static CTableColumn CustId
	   {
		   get
		   {
			   
			   return new CTableColumn("CustId" ,""  ,"Int",3);
		   }
	   }

	   public static CTableColumn CustName
	   {
		   get
		   {
			   
			   return new CTableColumn("CustName" ,""  ,"VarChar",4);
		   }
	   }

	   public static CTableColumn ContractId
	   {
		   get
		   {
			   
			   return new CTableColumn("ContractId" ,""  ,"Int",5);
		   }
	   }

	   public static CTableColumn ContractNo
	   {
		   get
		   {
			   
			   return new CTableColumn("ContractNo" ,""  ,"VarChar",6);
		   }
	   }

	   public static CTableColumn WTID
	   {
		   get
		   {
			   
			   return new CTableColumn("WTID" ,""  ,"Int",7);
		   }
	   }

	   public static CTableColumn WTCustName
	   {
		   get
		   {
			   
			   return new CTableColumn("WTCustName" ,""  ,"VarChar",8);
		   }
	   }

	   public static CTableColumn OpCode
	   {
		   get
		   {
			   
			   return new CTableColumn("OpCode" ,""  ,"VarChar",9);
		   }
	   }

	   public static CTableColumn OpName
	   {
		   get
		   {
			   
			   return new CTableColumn("OpName" ,""  ,"VarChar",10);
		   }
	   }

	   public static CTableColumn ProCustOpCode
	   {
		   get
		   {
			   
			   return new CTableColumn("ProCustOpCode" ,""  ,"VarChar",11);
		   }
	   }

	   public static CTableColumn ProCustOpName
	   {
		   get
		   {
			   
			   return new CTableColumn("ProCustOpName" ,""  ,"VarChar",12);
		   }
	   }

	   public static CTableColumn ProOrganizeID
	   {
		   get
		   {
			   
			   // Only ProOrganizeID, InCompanyID, OutCompanyID, TransOpCode and NowCustOpCode pass
			   // a non-empty second argument, so keep it in step with the constructor copy when
			   // editing.
			   return new CTableColumn("ProOrganizeID" ,"DictOrganize"  ,"Int",13);
		   }
	   }

	   public static CTableColumn InCompanyID
	   {
		   get
		   {
			   
			   return new CTableColumn("InCompanyID" ,"DictCompany"  ,"Int",14);
		   }
	   }

	   public static CTableColumn OutCompanyID
	   {
		   get
		   {
			   
			   return new CTableColumn("OutCompanyID" ,"DictCompany"  ,"Int",15);
		   }
	   }

	   public static CTableColumn TotalPrice
	   {
		   get
		   {
			   
			   return new CTableColumn("TotalPrice" ,""  ,"Decimal",16);
		   }
	   }

	   public static CTableColumn Kpamt
	   {
		   get
		   {
			   
			   return new CTableColumn("Kpamt" ,""  ,"Decimal",17);
		   }
	   }

	   public static CTableColumn Ljpay
	   {
		   get
		   {
			   
			   return new CTableColumn("Ljpay" ,""  ,"Decimal",18);
		   }
	   }

	   public static CTableColumn PayRest
	   {
		   get
		   {
			   
			   return new CTableColumn("PayRest" ,""  ,"Decimal",19);
		   }
	   }

	   public static CTableColumn TransOpCode
	   {
		   get
		   {
			   
			   return new CTableColumn("TransOpCode" ,"DictUser"  ,"VarChar",20);
		   }
	   }

	   public static CTableColumn NowCustOpCode
	   {
		   get
		   {
			   
			   return new CTableColumn("NowCustOpCode" ,"DictUser"  ,"VarChar",21);
		   }
	   }
	   #endregion

	   /// <summary>
	   /// The constructor fills three collections keyed by column name. _arraylist keeps the
	   /// registration order, _column_list maps each name to its Chinese caption, and _list maps
	   /// each name to its descriptor. Hashtable.Add throws ArgumentException on a repeated key, so
	   /// each name may be registered only once.
	   /// </summary>
	   private CQueryPara_180226()
	   {
		   _propertycollection       = CQueryParaCollection.Instance();
		   _list                     = new System.Collections.Hashtable();
		   _column_list              = new System.Collections.Hashtable();
		   _arraylist                = new System.Collections.ArrayList();
		   // The Query methods write this same view name into their SQL text themselves, so
		   // renaming the view means changing it there as well as here.
		   _viewname                 = "V_PAYMENTSTOCKJHFK_KP_OPCODE";

		   // Every column follows the same three-step pattern: add the name to the ordered list,
		   // then its caption, then its descriptor.
		   _arraylist.Add("StockId");
		   _column_list.Add("StockId","采购合同Id");
		   _list.Add("StockId" ,new CTableColumn("StockId" ,""  ,"Int",1));
		   
		   _arraylist.Add("StockNo");
		   _column_list.Add("StockNo","采购合同号");
		   _list.Add("StockNo" ,new CTableColumn("StockNo" ,""  ,"VarChar",2));
		   
		   _arraylist.Add("CustId");
		   _column_list.Add("CustId","供货商代码");
		   _list.Add("CustId" ,new CTableColumn("CustId" ,""  ,"Int",3));
		   
		   _arraylist.Add("CustName");
		   _column_list.Add("CustName","供货商名称");
		   _list.Add("CustName" ,new CTableColumn("CustName" ,""  ,"VarChar",4));
		   
		   _arraylist.Add("ContractId");
		   _column_list.Add("ContractId","采购合同Id");
		   _list.Add("ContractId" ,new CTableColumn("ContractId" ,""  ,"Int",5));
		   
		   _arraylist.Add("ContractNo");
		   _column_list.Add("ContractNo","采购合同号码");
		   _list.Add("ContractNo" ,new CTableColumn("ContractNo" ,""  ,"VarChar",6));
		   
		   _arraylist.Add("WTID");
		   _column_list.Add("WTID","委托方ID");
		   _list.Add("WTID" ,new CTableColumn("WTID" ,""  ,"Int",7));
		   
		   _arraylist.Add("WTCustName");
		   _column_list.Add("WTCustName","委托方");
		   _list.Add("WTCustName" ,new CTableColumn("WTCustName" ,""  ,"VarChar",8));
		   
		   _arraylist.Add("OpCode");
		   _column_list.Add("OpCode","操作员代码");
		   _list.Add("OpCode" ,new CTableColumn("OpCode" ,""  ,"VarChar",9));
		   
		   _arraylist.Add("OpName");
		   _column_list.Add("OpName","操作员");
		   _list.Add("OpName" ,new CTableColumn("OpName" ,""  ,"VarChar",10));
		   
		   _arraylist.Add("ProCustOpCode");
		   _column_list.Add("ProCustOpCode","业务员代码");
		   _list.Add("ProCustOpCode" ,new CTableColumn("ProCustOpCode" ,""  ,"VarChar",11));
		   
		   _arraylist.Add("ProCustOpName");
		   _column_list.Add("ProCustOpName","业务员名称");
		   _list.Add("ProCustOpName" ,new CTableColumn("ProCustOpName" ,""  ,"VarChar",12));
		   
		   _arraylist.Add("ProOrganizeID");
		   _column_list.Add("ProOrganizeID","部门");
		   _list.Add("ProOrganizeID" ,new CTableColumn("ProOrganizeID" ,"DictOrganize"  ,"Int",13));
		   
		   _arraylist.Add("InCompanyID");
		   _column_list.Add("InCompanyID","内帐抬头");
		   _list.Add("InCompanyID" ,new CTableColumn("InCompanyID" ,"DictCompany"  ,"Int",14));
		   
		   _arraylist.Add("OutCompanyID");
		   _column_list.Add("OutCompanyID","外帐抬头");
		   _list.Add("OutCompanyID" ,new CTableColumn("OutCompanyID" ,"DictCompany"  ,"Int",15));
		   
		   _arraylist.Add("TotalPrice");
		   _column_list.Add("TotalPrice","合同金额");
		   _list.Add("TotalPrice" ,new CTableColumn("TotalPrice" ,""  ,"Decimal",16));
		   
		   _arraylist.Add("Kpamt");
		   _column_list.Add("Kpamt","累计收票金额");
		   _list.Add("Kpamt" ,new CTableColumn("Kpamt" ,""  ,"Decimal",17));
		   
		   _arraylist.Add("Ljpay");
		   _column_list.Add("Ljpay","累计付款金额");
		   _list.Add("Ljpay" ,new CTableColumn("Ljpay" ,""  ,"Decimal",18));
		   
		   _arraylist.Add("PayRest");
		   _column_list.Add("PayRest","可付金额");
		   _list.Add("PayRest" ,new CTableColumn("PayRest" ,""  ,"Decimal",19));
		   
		   _arraylist.Add("TransOpCode");
		   _column_list.Add("TransOpCode","转移业务员");
		   _list.Add("TransOpCode" ,new CTableColumn("TransOpCode" ,"DictUser"  ,"VarChar",20));
		   
		   _arraylist.Add("NowCustOpCode");
		   _column_list.Add("NowCustOpCode","当前业务员");
		   _list.Add("NowCustOpCode" ,new CTableColumn("NowCustOpCode" ,"DictUser"  ,"VarChar",21));
		   
	   }
		
		/// <summary>
		/// The constructor is private, so this is the only way to get an object, and each call
		/// creates a new one.
		/// </summary>
		public static CQueryPara_180226 Instance()
		{
			return new CQueryPara_180226();
		}

		/// <summary>
		/// 查询条件的构造
		/// </summary>
		/// <param name="v_columnname">字段名数组下标</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn  v_columnname,string v_columnvalue,OperationMark v_operation)
		{
            // Wraps the column, the raw value text and the operator into a filter entry. The Query
            // methods later join these entries with "and".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue,v_operation));
		}


		/// <summary>
		/// 查询条件的构造
		/// </summary>
		/// <param name="v_columnname">字段名数组下标</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn  v_columnname,string v_columnvalue,int v_operation)
		{
			// A C# enum cast does not check the range, so an int with no matching OperationMark
			// member is stored as an undefined operator value.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue,(OperationMark)v_operation));
		}

        //******************************* Add 查询显示条件 *************************************************

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
            // Registers an output column under the given alias. Query emits it as "Name as alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column without passing an alias.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// 数据查询
		/// </summary>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回符合条件的DataTable</returns>
		public override DataTable Query(string v_sort)
		{
            // The connection lives only for this one call. The using block disposes it after the
            // inner Query has produced the DataTable.
            using (SqlConnection v_sqlconn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{    
				return Query(v_sort,v_sqlconn);
			}
		}

		/// <summary>
		/// 数据查询
		/// </summary>
		/// <param name="v_sort">排序条件</param>
		/// <returns>返回符合条件的DataTable</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_sb=new StringBuilder();
			StringBuilder v_where=new StringBuilder();

			string[] v_showarraylist=ParaDescription.ShowKeys;
			string[] v_wherearraylist=ParaDescription.WhereKeys;
			

			//查询所要显示的列
			if(v_showarraylist.Length>0)
			{
				// With output columns registered, for example StockNo aliased No and CustName
				// aliased Name, this builds "select StockNo as No,CustName as Name," and then
				// drops the final comma.
				v_sb.Append("select ");
				for(int j=0;j<v_showarraylist.Length;j++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showarraylist[j]);
					v_sb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_sb.Remove(v_sb.Length-1,1);
                v_sb.Append(" from V_PAYMENTSTOCKJHFK_KP_OPCODE with (nolock) ");
			}
			else
			{
                // With no output columns registered, every column of the view is selected.
                v_sb.Append("select * from V_PAYMENTSTOCKJHFK_KP_OPCODE with (nolock) ");
			}
			
			//查询的where条件
			if(v_wherearraylist.Length>0)
			{
				v_where.Append(" where ");
				for(int j=0;j<v_wherearraylist.Length;j++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherearraylist[j]);
					// The value is inserted into the SQL text exactly as given. Text values for
					// VarChar columns must therefore already carry their own quotes, for example
					// "'A01'" rather than "A01".
					v_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Removes the trailing "and " (four characters). For example, "StockId = 5 and "
				// becomes "StockId = 5 ", so the clause ends in one space.
				v_where.Remove(v_where.Length-4,4);
			}

			// OtherWhere must not be null, because Trim would then throw NullReferenceException.
			// When not blank, it is joined with "and" to the built conditions, or it starts the
			// where clause itself.
			if(OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and " + OtherWhere);
				}
				else
				{
					v_where.Append(" where " + OtherWhere);
				}
			}


            // v_sort is appended after a single space with nothing added. To sort, it must include
            // the "order by" keyword itself, and an empty string leaves the query unsorted.
            DataTable v_data = CSqlServerDataQueryAcess.Instance().Run(v_sb.ToString() + v_where.ToString() + " " + v_sort, v_connection);
			return v_data;
		}


		/// <summary>
		/// 数据分页查询
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">当前页码</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方式,升序还是降序</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <returns>返回符合条件的DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter must be assigned before the call. The paged overload resets it and
			// lets Run fill in the total.
			o_allrecord_cnt=0;
			using(SqlConnection v_sqlconn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{    
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_sqlconn);
			}

		}

		/// <summary>
		/// 数据分页查询
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">当前页码</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方式,升序还是降序</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>返回符合条件的DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// The direction is appended to the sort text. For example, v_sort "StockId" with desc
			// becomes "StockId desc", and none leaves it unchanged. Unlike the unpaged Query, the
			// sort text here goes to Run as a separate argument, not inside the SQL.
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

			StringBuilder v_columnsb=new StringBuilder();
			StringBuilder v_wherestr=new StringBuilder();


			string[] v_showarraylist=ParaDescription.ShowKeys;
			string[] v_wherearraylist=ParaDescription.WhereKeys;

			//查询所要显示的列
			if(v_showarraylist.Length>0)
			{
				// Builds only the column list, with no "select" or "from". Run receives it
				// separately along with the view name.
				for(int j=0;j<v_showarraylist.Length;j++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showarraylist[j]);
					v_columnsb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Drops the trailing comma. With no output columns the list becomes "*" instead.
				v_columnsb.Remove(v_columnsb.Length-1,1);
			}
			else
			{
				//写入要查询的列,全部
				v_columnsb.Append("*");
			}
			
			//查询的where条件
			if(v_wherearraylist.Length>0)
			{
				for(int j=0;j<v_wherearraylist.Length;j++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherearraylist[j]);
					// Each condition has the same form as in the unpaged Query, but no " where "
					// prefix is written. Run receives just the condition text.
					v_wherestr.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Removes the trailing "and ", just as the unpaged version does.
				v_wherestr.Remove(v_wherestr.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(v_wherestr.Length>0)
				{
					v_wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					// When there are no built conditions, OtherWhere alone becomes the condition,
					// again without the "where" keyword used by the unpaged version.
					v_wherestr.Append(OtherWhere);
				}
			}

            // Passes the view name, condition, column list, sort, page size and page index to Run.
            // o_allrecord_cnt goes by ref so that Run can write back the total number of matching
            // rows.
            DataTable v_data = CSqlServerDataQueryAcess.Instance().Run("V_PAYMENTSTOCKJHFK_KP_OPCODE", v_wherestr.ToString(), v_columnsb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return v_data;
		}
	}
   #endregion
}
