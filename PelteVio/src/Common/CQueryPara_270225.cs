/*
 * Builds and runs queries against the v_ChargeInfo_Contract view. Eighteen column descriptors are
 * exposed as static properties, and the private constructor registers the same eighteen with a
 * display caption and an ordinal. Callers get an object from Instance() and add result columns and
 * where conditions through the Add overloads. Query then turns ParaDescription's show and where
 * entries, plus OtherWhere, into SQL text. The plain Query returns every matching row; the paged
 * Query hands the pieces to CSqlServerDataQueryAcess, which returns one page and the total count.
 * The overloads without a connection open one from CEnvironment and delegate.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
    /// <summary>
    /// CQueryPara_270225 的摘要说明。 
    /// 经办空间费用支出表 
    /// </summary> 
    public class CQueryPara_270225 : CQueryParaBase  
    {
	/// <summary>
	/// Each static column property builds a new CTableColumn on every access from a name, a second
	/// string, a SQL type name and an ordinal. These values match the ones the constructor
	/// registers for the same column, so a change to one must be made in both places.
	/// </summary>
	public static CTableColumn ID
	{
		get
		{
			return new CTableColumn("ID","","Int",1);
		}
	}		
	public static CTableColumn MainID
	{
		get
		{
			return new CTableColumn("MainID","","Int",2);
		}
	}		
	public static CTableColumn ModuleID
	{
		get
		{
			return new CTableColumn("ModuleID","","Int",3);
		}
	}		
	public static CTableColumn ChargeType
	{
		get
		{
			// ChargeType is the only column whose second argument is not empty.
			return new CTableColumn("ChargeType","DictPaymentType","Int",4);
		}
	}		
	public static CTableColumn CustId
	{
		get
		{
			return new CTableColumn("CustId","","Int",5);
		}
	}		
	public static CTableColumn CustName
	{
		get
		{
			return new CTableColumn("CustName","","VarChar",6);
		}
	}		
	public static CTableColumn MoneyKindId
	{
		get
		{
			return new CTableColumn("MoneyKindId","","Int",7);
		}
	}		
	public static CTableColumn ExchangeRate
	{
		get
		{
			return new CTableColumn("ExchangeRate","","Decimal",8);
		}
	}		
	public static CTableColumn TotalMoney
	{
		get
		{
			return new CTableColumn("TotalMoney","","Decimal",9);
		}
	}		
	public static CTableColumn ForeignMoney
	{
		get
		{
			return new CTableColumn("ForeignMoney","","Decimal",10);
		}
	}		
	public static CTableColumn Memo
	{
		get
		{
			return new CTableColumn("Memo","","VarChar",11);
		}
	}		
	public static CTableColumn OpCode
	{
		get
		{
			return new CTableColumn("OpCode","","VarChar",12);
		}
	}		
	public static CTableColumn OpName
	{
		get
		{
			return new CTableColumn("OpName","","VarChar",13);
		}
	}		
	public static CTableColumn CreateTime
	{
		get
		{
			return new CTableColumn("CreateTime","","DateTime",14);
		}
	}		
	public static CTableColumn Status
	{
		get
		{
			return new CTableColumn("Status","","Char",15);
		}
	}		
	public static CTableColumn ContractID
	{
		get
		{
			return new CTableColumn("ContractID","","Int",16);
		}
	}		
	public static CTableColumn ContractNo
	{
		get
		{
			return new CTableColumn("ContractNo","","VarChar",17);
		}
	}		
	public static CTableColumn RecordType
	{
		get
		{
			return new CTableColumn("RecordType","","Int",18);
		}
	}		
    
        /// <summary>
        /// The constructor is private, so objects come only from Instance(). It fills three
        /// collections in step: _arraylist keeps the column order, _column_list maps each name to
        /// its caption, and _list maps each name to its descriptor. Hashtable.Add throws
        /// ArgumentException on a duplicate key, so each column name may appear only once. Captions
        /// may repeat: CustId and CustName share one caption, and so do OpCode and OpName.
        /// </summary>
        private CQueryPara_270225()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();  
		    _column_list  = new Hashtable();
            _arraylist = new ArrayList();
		// Both Query methods write this view name as a literal, so renaming the view means
		// changing it here and there.
		_viewname = "v_ChargeInfo_Contract";        
		_arraylist.Add("ID");                       
		_column_list.Add("ID","ID");
		_list.Add("ID",new CTableColumn("ID","","Int",1));                         
		_arraylist.Add("MainID");                       
		_column_list.Add("MainID","主表单据ID");
		_list.Add("MainID",new CTableColumn("MainID","","Int",2));                         
		_arraylist.Add("ModuleID");                       
		_column_list.Add("ModuleID","模块号ID");
		_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));                         
		_arraylist.Add("ChargeType");                       
		_column_list.Add("ChargeType","费用类型");
		_list.Add("ChargeType",new CTableColumn("ChargeType","DictPaymentType","Int",4));                         
		_arraylist.Add("CustId");                       
		_column_list.Add("CustId","收款方");
		_list.Add("CustId",new CTableColumn("CustId","","Int",5));                         
		_arraylist.Add("CustName");                       
		_column_list.Add("CustName","收款方");
		_list.Add("CustName",new CTableColumn("CustName","","VarChar",6));                         
		_arraylist.Add("MoneyKindId");                       
		_column_list.Add("MoneyKindId","币种");
		_list.Add("MoneyKindId",new CTableColumn("MoneyKindId","","Int",7));                         
		_arraylist.Add("ExchangeRate");                       
		_column_list.Add("ExchangeRate","汇率");
		_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",8));                         
		_arraylist.Add("TotalMoney");                       
		_column_list.Add("TotalMoney","本币小计");
		_list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",9));                         
		_arraylist.Add("ForeignMoney");                       
		_column_list.Add("ForeignMoney","外币小计");
		_list.Add("ForeignMoney",new CTableColumn("ForeignMoney","","Decimal",10));                         
		_arraylist.Add("Memo");                       
		_column_list.Add("Memo","备注说明");
		_list.Add("Memo",new CTableColumn("Memo","","VarChar",11));                         
		_arraylist.Add("OpCode");                       
		_column_list.Add("OpCode","登记人");
		_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12));                         
		_arraylist.Add("OpName");                       
		_column_list.Add("OpName","登记人");
		_list.Add("OpName",new CTableColumn("OpName","","VarChar",13));                         
		_arraylist.Add("CreateTime");                       
		_column_list.Add("CreateTime","登记时间");
		_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));                         
		_arraylist.Add("Status");                       
		_column_list.Add("Status","是否删除");
		_list.Add("Status",new CTableColumn("Status","","Char",15));                         
		_arraylist.Add("ContractID");                       
		_column_list.Add("ContractID","合同ID");
		_list.Add("ContractID",new CTableColumn("ContractID","","Int",16));                         
		_arraylist.Add("ContractNo");                       
		_column_list.Add("ContractNo","外销合同号");
		_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",17));                         
		_arraylist.Add("RecordType");                       
		_column_list.Add("RecordType","记录类型");
		_list.Add("RecordType",new CTableColumn("RecordType","","Int",18));                         
        }

        /// <summary>
        /// Each call returns a new object rather than a shared one.
        /// </summary>
        public static CQueryPara_270225 Instance()
        {
            return new CQueryPara_270225(); 
        }

        /// <summary>
        /// 添加查询参数
        /// </summary>
        /// <param name="v_columnname">数据库列名</param>
        /// <param name="v_columnvalue">数据库列名的查询值</param>
        /// <param name="v_operation">比较方式</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // This records a where condition, which Query later writes as "column operator value".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询参数
        /// </summary>
        /// <param name="v_columnname">数据库列名</param>
        /// <param name="v_columnvalue">数据库列名查询的值</param>
        /// <param name="v_operation">比较方式</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The cast does not check that the integer is a defined OperationMark member; any
            // number is passed through.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 添加查询结果列 
        /// </summary>
        /// <param name="v_columnname">数据库列名</param>
        /// <param name="v_showcolumname">显示列名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // This records a result column; Query aliases it as the given caption with "as".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加查询结果列 
        /// </summary>
        /// <param name="v_columnname">数据库列名</param>
        public override void Add(CTableColumn v_columnname)
        {
            // This records a result column without an explicit caption.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序条件</param>
        /// <returns>查询结果集</returns>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection when the delegated Query returns or throws.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_connection">指定数据库连接</param>
        /// <returns>查询结果集</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder tmp_sb = new StringBuilder();
            StringBuilder tmp_where = new StringBuilder();
            string[] tmp_showkeys = ParaDescription.ShowKeys;
            string[] tmp_wherekeys = ParaDescription.WhereKeys;

            //判断具体查询列
            if (tmp_showkeys.Length > 0)
            {
                // When result columns were requested, the select list becomes "name as caption"
                // pairs, each followed by a comma.
                tmp_sb.Append("select ");
                for (int i = 0; i < tmp_showkeys.Length; i++)
                {
                    CQueryShowPara tmp_para = ParaDescription.GetShowPara(tmp_showkeys[i]);
                    tmp_sb.Append(tmp_para.ColumName.Name + " as " + tmp_para.ShowColumName + ",");
                }
                // This drops the last comma. For example, "ID as ID,MainID as M," becomes "ID as
                // ID,MainID as M".
                tmp_sb.Remove(tmp_sb.Length - 1, 1);
                tmp_sb.Append(" from v_ChargeInfo_Contract with (nolock) ");
            }
            else
            {
                // With no result columns, every view column is returned.
                tmp_sb.Append("select * from v_ChargeInfo_Contract with (nolock) ");
            }

            //判断查询条件
            if (tmp_wherekeys.Length > 0)
            {
                tmp_where.Append(" where ");
                for (int i = 0; i < tmp_wherekeys.Length; i++)
                {
                    CQueryWherePara tmp_wherepara = ParaDescription.GetWherePara(tmp_wherekeys[i]);
                    // ColumValue is concatenated as-is, so it must already be written as a SQL
                    // literal, including any quotes a VarChar value needs.
                    tmp_where.Append(tmp_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tmp_wherepara.Operation) + " " + tmp_wherepara.ColumValue + " and ");
                }
                // Each condition ends in " and ". Removing four characters strips "and " but
                // leaves one space: "ID = 5 and " becomes "ID = 5 ".
                tmp_where.Remove(tmp_where.Length - 4, 4);
            }

            // OtherWhere is extra raw condition text. It is joined with "and" when conditions
            // already exist, or it opens the where clause by itself.
            if (OtherWhere.Trim() != "")
            {
                if (tmp_where.Length > 0)
                {
                    tmp_where.Append(" and " + OtherWhere);
                }
                else
                {
                    tmp_where.Append(" where " + OtherWhere);
                }
            }
            //执行查询
            DataTable resultDt = CSqlServerDataQueryAcess.Instance().Run(tmp_sb.ToString() + tmp_where.ToString() + " " + v_sort, v_connection);
            // The SQL is the select part, then the where part, then a space and v_sort verbatim.
            // v_sort must therefore be a complete clause such as an order by, or empty.
            return resultDt;
        }

        /// <summary>
        ///  查询  
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">当前页数</param>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>查询结果集</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        ///  查询  
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">当前页数</param>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection">指定数据库连接</param>
        /// <returns>查询结果集</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count must be assigned here because it is passed by ref to Run below, and a ref
            // argument must be definitely assigned.
            o_allrecord_cnt = 0;
            // The direction is appended to the sort expression. With "CreateTime" and desc, v_sort
            // becomes "CreateTime desc"; with none, it is left unchanged.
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

            StringBuilder tmp_sb = new StringBuilder();
            StringBuilder tmp_where = new StringBuilder();
            string[] tmp_showkeys = ParaDescription.ShowKeys;
            string[] tmp_wherekeys = ParaDescription.WhereKeys;

            //判断具体查询列
            if (tmp_showkeys.Length > 0)
            {
                // Unlike the plain Query, this builds only the column list, without "select" or
                // "from", because Run takes the view, the columns and the where text separately.
                for (int i = 0; i < tmp_showkeys.Length; i++)
                {
                    CQueryShowPara tmp_para = ParaDescription.GetShowPara(tmp_showkeys[i]);
                    tmp_sb.Append(tmp_para.ColumName.Name + " as " + tmp_para.ShowColumName + ",");
                }
                tmp_sb.Remove(tmp_sb.Length - 1, 1);
            }
            else
            {
                // With no result columns, the column list is "*".
                tmp_sb.Append("*");
            }
            
            //判断查询条件
            if (tmp_wherekeys.Length > 0)
            {
                // The where text is built without the "where" keyword; only the joined conditions
                // are passed on.
                for (int i = 0; i < tmp_wherekeys.Length; i++)
                {
                    CQueryWherePara tmp_wherepara = ParaDescription.GetWherePara(tmp_wherekeys[i]);
                    tmp_where.Append(tmp_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tmp_wherepara.Operation) + " " + tmp_wherepara.ColumValue + " and ");
                }
                tmp_where.Remove(tmp_where.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (tmp_where.Length > 0)
                {
                    tmp_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere is passed alone here, with no leading "where", matching the
                    // keyword-free where text above.
                    tmp_where.Append(OtherWhere);
                }
            }
            //执行查询
            DataTable resultDt = CSqlServerDataQueryAcess.Instance().Run("v_ChargeInfo_Contract", tmp_where.ToString(), tmp_sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);       
            // Run received the view name, where text, column list, sort, page size and page index.
            // It returned one page of rows and wrote the total match count into o_allrecord_cnt
            // through the ref argument.
            return resultDt;
        }
    }
}
