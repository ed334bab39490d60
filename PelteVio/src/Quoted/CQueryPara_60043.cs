/*
 * Builds and runs SELECT queries against the vs_Arrange view. It also describes that view's 35
 * columns as static CTableColumn properties and maps each column to a display caption. Callers get
 * a fresh instance from Instance() and register select-list entries or conditions through the Add
 * overloads, which place them in _propertycollection. The Query overloads then read them back
 * through ParaDescription as show keys and where keys. The two-argument Query writes a full SQL
 * statement itself. The paged Query only assembles the column list, the condition text and the
 * sort, and passes them to CSqlServerDataQueryAcess.Run, which also returns the total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;

namespace PelteVio.Quoted
{
	/// <summary>
	/// Column catalogue and query builder for vs_Arrange. The constructor is private, so the only
	/// way to get an instance is Instance().
	/// </summary>
	public class CQueryPara_60043:CQueryParaBase
	{
        /// <summary>
        /// Each getter builds a new CTableColumn on every access, so two reads never return the
        /// same object. The arguments are the column name, a dictionary name (empty for all columns
        /// except CompanyID and ApproveStatus), the SQL type name, and a number that rises by one
        /// per column, from 1 for ID to 35 for TransOpCode.
        /// </summary>
        public static CTableColumn ID{
            get{
                CTableColumn v_Column = new CTableColumn( "ID" , "" ,  "Int"  , 1);
				return v_Column;
			}
		}
        public static CTableColumn ParentID{
            get{
                CTableColumn v_Column = new CTableColumn( "ParentID" , "" ,  "Int"  , 2);
				return v_Column;
			}
		}
        public static CTableColumn ArrangeNo{
            get{
                CTableColumn v_Column = new CTableColumn( "ArrangeNo" , "" ,  "VarChar"  , 3);
				return v_Column;
			}
		}
        public static CTableColumn CustID{
            get{
                CTableColumn v_Column = new CTableColumn( "CustID" , "" ,  "Int"  , 4);
				return v_Column;
			}
		}
        public static CTableColumn CustName{
            get{
                CTableColumn v_Column = new CTableColumn( "CustName" , "" ,  "VarChar"  , 5);
				return v_Column;
			}
		}
        public static CTableColumn CustOpCode{
            get{
                CTableColumn v_Column = new CTableColumn( "CustOpCode" , "" ,  "VarChar"  , 6);
				return v_Column;
			}
		}
        public static CTableColumn CustOpName{
            get{
                CTableColumn v_Column = new CTableColumn( "CustOpName" , "" ,  "VarChar"  , 7);
				return v_Column;
			}
		}
        public static CTableColumn OrderDate{
            get{
                CTableColumn v_Column = new CTableColumn( "OrderDate" , "" ,  "DateTime"  , 8);
				return v_Column;
			}
		}
        public static CTableColumn DeliverDate{
            get{
                CTableColumn v_Column = new CTableColumn( "DeliverDate" , "" ,  "DateTime"  , 9);
				return v_Column;
			}
		}
        public static CTableColumn SkillOpCode{
            get{
                CTableColumn v_Column = new CTableColumn( "SkillOpCode" , "" ,  "VarChar"  , 10);
				return v_Column;
			}
		}
        public static CTableColumn SkillOpName{
            get{
                CTableColumn v_Column = new CTableColumn( "SkillOpName" , "" ,  "VarChar"  , 11);
				return v_Column;
			}
		}
        public static CTableColumn CustGoodsCode{
            get{
                CTableColumn v_Column = new CTableColumn( "CustGoodsCode" , "" ,  "VarChar"  , 12);
				return v_Column;
			}
		}
        public static CTableColumn FactoryNo{
            get{
                CTableColumn v_Column = new CTableColumn( "FactoryNo" , "" ,  "VarChar"  , 13);
				return v_Column;
			}
		}
        public static CTableColumn OpCode{
            get{
                CTableColumn v_Column = new CTableColumn( "OpCode" , "" ,  "VarChar"  , 14);
				return v_Column;
			}
		}
        public static CTableColumn OpName{
            get{
                CTableColumn v_Column = new CTableColumn( "OpName" , "" ,  "VarChar"  , 15);
				return v_Column;
			}
		}
        public static CTableColumn Memo{
            get{
                CTableColumn v_Column = new CTableColumn( "Memo" , "" ,  "VarChar"  , 16);
				return v_Column;
			}
		}
        public static CTableColumn bIsSample{
            get{
                CTableColumn v_Column = new CTableColumn( "bIsSample" , "" ,  "Char"  , 17);
				return v_Column;
			}
		}
        /// <summary>
        /// One of only two columns whose second argument is non-empty; this one names DictCompany.
        /// </summary>
        public static CTableColumn CompanyID{
            get{
                CTableColumn v_Column = new CTableColumn( "CompanyID" , "DictCompany" , "Int" , 18);
				return v_Column;
			}
		}
        public static CTableColumn CurrOpCode{
            get{
                CTableColumn v_Column = new CTableColumn( "CurrOpCode" , "" ,  "VarChar"  , 19);
				return v_Column;
			}
		}
        public static CTableColumn NowCustOpCode{
            get{
                CTableColumn v_Column = new CTableColumn( "NowCustOpCode" , "" ,  "VarChar"  , 20);
				return v_Column;
			}
		}
        public static CTableColumn CustBoxID{
            get{
                CTableColumn v_Column = new CTableColumn( "CustBoxID" , "" ,  "Int"  , 21);
				return v_Column;
			}
		}
        public static CTableColumn SourceType{
            get{
                CTableColumn v_Column = new CTableColumn( "SourceType" , "" ,  "Int"  , 22);
				return v_Column;
			}
		}
        public static CTableColumn ApproveLevel{
            get{
                CTableColumn v_Column = new CTableColumn( "ApproveLevel" , "" ,  "Int"  , 23);
				return v_Column;
			}
		}
        public static CTableColumn ApproveFlowID{
            get{
                CTableColumn v_Column = new CTableColumn( "ApproveFlowID" , "" ,  "Int"  , 24);
				return v_Column;
			}
		}
        public static CTableColumn ApproveStatus{
            get{
                // Besides CompanyID, the only column with a dictionary name, here
                // DictApproveStatus.
                CTableColumn v_Column = new CTableColumn( "ApproveStatus" , "DictApproveStatus" , "Char" , 25);
				return v_Column;
			}
		}
        public static CTableColumn EditNum{
            get{
                CTableColumn v_Column = new CTableColumn( "EditNum" , "" ,  "Int"  , 26);
				return v_Column;
			}
		}
        public static CTableColumn ExecStatus{
            get{
                CTableColumn v_Column = new CTableColumn( "ExecStatus" , "" ,  "Char"  , 27);
				return v_Column;
			}
		}
        public static CTableColumn DefaultScheme{
            get{
                CTableColumn v_Column = new CTableColumn( "DefaultScheme" , "" ,  "VarChar"  , 28);
				return v_Column;
			}
		}
        public static CTableColumn ApproveOpCode{
            get{
                CTableColumn v_Column = new CTableColumn( "ApproveOpCode" , "" ,  "VarChar"  , 29);
				return v_Column;
			}
		}
        public static CTableColumn CreateTime{
            get{
                CTableColumn v_Column = new CTableColumn( "CreateTime" , "" ,  "DateTime"  , 30);
				return v_Column;
			}
		}
        public static CTableColumn EditTime{
            get{
                CTableColumn v_Column = new CTableColumn( "EditTime" , "" ,  "DateTime"  , 31);
				return v_Column;
			}
		}
        public static CTableColumn LineColor{
            get{
                CTableColumn v_Column = new CTableColumn( "LineColor" , "" ,  "Int"  , 32);
				return v_Column;
			}
		}
        public static CTableColumn IsAutoNo{
            get{
                CTableColumn v_Column = new CTableColumn( "IsAutoNo" , "" ,  "Char"  , 33);
				return v_Column;
			}
		}
        public static CTableColumn Status{
            get{
                CTableColumn v_Column = new CTableColumn( "Status" , "" ,  "Char"  , 34);
				return v_Column;
			}
		}
        public static CTableColumn TransOpCode{
            get{
                CTableColumn v_Column = new CTableColumn( "TransOpCode" , "" ,  "VarChar"  , 35);
				return v_Column;
			}
		}

        /// <summary>
        /// Fills three collections with the same 35 column names in the same order. _arraylist
        /// keeps that order, which the two Hashtables do not. _column_list maps each name to its
        /// caption, and _list maps each name to its CTableColumn. Hashtable.Add throws
        /// ArgumentException on a repeated key, so each name may appear only once. Captions are
        /// values, not keys, so they may repeat, as for CustOpCode and CustOpName.
        /// </summary>
        private CQueryPara_60043()
        {
            // The Add overloads below push every show and where parameter into this collection.
            _propertycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();

			_column_list=new Hashtable();

			_arraylist=new ArrayList();

			// Used as the FROM source by the two-argument Query and passed as the table name to
			// Run by the paged Query.
			_viewname="vs_Arrange";

			_arraylist.Add( "ID");
			_column_list.Add( "ID" , "自动ID");
            _list.Add("ID" , PelteVio.Quoted.CQueryPara_60043.ID);

			
			_arraylist.Add( "ParentID");
			_column_list.Add( "ParentID" , "父节点");
            _list.Add("ParentID" , PelteVio.Quoted.CQueryPara_60043.ParentID);

			
			_arraylist.Add( "ArrangeNo");
			_column_list.Add( "ArrangeNo" , "开发单号");
            _list.Add("ArrangeNo" , PelteVio.Quoted.CQueryPara_60043.ArrangeNo);

			
			_arraylist.Add( "CustID");
			_column_list.Add( "CustID" , "客户ID");
            _list.Add("CustID" , PelteVio.Quoted.CQueryPara_60043.CustID);

			
			_arraylist.Add( "CustName");
			_column_list.Add( "CustName" , "客户名称");
            _list.Add("CustName" , PelteVio.Quoted.CQueryPara_60043.CustName);

			
			_arraylist.Add( "CustOpCode");
			_column_list.Add( "CustOpCode" , "业务员");
            _list.Add("CustOpCode" , PelteVio.Quoted.CQueryPara_60043.CustOpCode);

			
			_arraylist.Add( "CustOpName");
			_column_list.Add( "CustOpName" , "业务员");
            _list.Add("CustOpName" , PelteVio.Quoted.CQueryPara_60043.CustOpName);

			
			_arraylist.Add( "OrderDate");
			_column_list.Add( "OrderDate" , "订单日期");
            _list.Add("OrderDate" , PelteVio.Quoted.CQueryPara_60043.OrderDate);

			
			_arraylist.Add( "DeliverDate");
			_column_list.Add( "DeliverDate" , "交付日期");
            _list.Add("DeliverDate" , PelteVio.Quoted.CQueryPara_60043.DeliverDate);

			
			_arraylist.Add( "SkillOpCode");
			_column_list.Add( "SkillOpCode" , "技术员");
            _list.Add("SkillOpCode" , PelteVio.Quoted.CQueryPara_60043.SkillOpCode);

			
			_arraylist.Add( "SkillOpName");
			_column_list.Add( "SkillOpName" , "技术员");
            _list.Add("SkillOpName" , PelteVio.Quoted.CQueryPara_60043.SkillOpName);

			
			_arraylist.Add( "CustGoodsCode");
			_column_list.Add( "CustGoodsCode" , "客户货号");
            _list.Add("CustGoodsCode" , PelteVio.Quoted.CQueryPara_60043.CustGoodsCode);

			
			_arraylist.Add( "FactoryNo");
			_column_list.Add( "FactoryNo" , "工厂货号");
            _list.Add("FactoryNo" , PelteVio.Quoted.CQueryPara_60043.FactoryNo);

			
			_arraylist.Add( "OpCode");
			_column_list.Add( "OpCode" , "操作员");
            _list.Add("OpCode" , PelteVio.Quoted.CQueryPara_60043.OpCode);

			
			_arraylist.Add( "OpName");
			_column_list.Add( "OpName" , "操作员");
            _list.Add("OpName" , PelteVio.Quoted.CQueryPara_60043.OpName);

			
			_arraylist.Add( "Memo");
			_column_list.Add( "Memo" , "备注");
            _list.Add("Memo" , PelteVio.Quoted.CQueryPara_60043.Memo);

			
			_arraylist.Add( "bIsSample");
			_column_list.Add( "bIsSample" , "是否打样");
            _list.Add("bIsSample" , PelteVio.Quoted.CQueryPara_60043.bIsSample);

			
			_arraylist.Add( "CompanyID");
			_column_list.Add( "CompanyID" , "执行单位");
            _list.Add("CompanyID" , PelteVio.Quoted.CQueryPara_60043.CompanyID);

			
			_arraylist.Add( "CurrOpCode");
			_column_list.Add( "CurrOpCode" , "当前业务员");
            _list.Add("CurrOpCode" , PelteVio.Quoted.CQueryPara_60043.CurrOpCode);

			
			_arraylist.Add( "NowCustOpCode");
			_column_list.Add( "NowCustOpCode" , "当前业务员");
            _list.Add("NowCustOpCode" , PelteVio.Quoted.CQueryPara_60043.NowCustOpCode);

			
			_arraylist.Add( "CustBoxID");
			_column_list.Add( "CustBoxID" , "客户箱ID");
            _list.Add("CustBoxID" , PelteVio.Quoted.CQueryPara_60043.CustBoxID);

			
			_arraylist.Add( "SourceType");
			_column_list.Add( "SourceType" , "来源ID");
            _list.Add("SourceType" , PelteVio.Quoted.CQueryPara_60043.SourceType);

			
			_arraylist.Add( "ApproveLevel");
			_column_list.Add( "ApproveLevel" , "审批级别");
            _list.Add("ApproveLevel" , PelteVio.Quoted.CQueryPara_60043.ApproveLevel);

			
			_arraylist.Add( "ApproveFlowID");
			_column_list.Add( "ApproveFlowID" , "审批流程ID");
            _list.Add("ApproveFlowID" , PelteVio.Quoted.CQueryPara_60043.ApproveFlowID);

			
			_arraylist.Add( "ApproveStatus");
			_column_list.Add( "ApproveStatus" , "审批状态");
            _list.Add("ApproveStatus" , PelteVio.Quoted.CQueryPara_60043.ApproveStatus);

			
			_arraylist.Add( "EditNum");
			_column_list.Add( "EditNum" , "重打次数");
            _list.Add("EditNum" , PelteVio.Quoted.CQueryPara_60043.EditNum);

			
			_arraylist.Add( "ExecStatus");
			_column_list.Add( "ExecStatus" , "执行状态");
            _list.Add("ExecStatus" , PelteVio.Quoted.CQueryPara_60043.ExecStatus);

            
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme", "默认方案");
            _list.Add("DefaultScheme", PelteVio.Quoted.CQueryPara_60043.DefaultScheme);
            
			
			_arraylist.Add( "ApproveOpCode");
			_column_list.Add( "ApproveOpCode" , "审批人");
            _list.Add("ApproveOpCode" , PelteVio.Quoted.CQueryPara_60043.ApproveOpCode);

			
			_arraylist.Add( "CreateTime");
			_column_list.Add( "CreateTime" , "创建时间");
            _list.Add("CreateTime" , PelteVio.Quoted.CQueryPara_60043.CreateTime);

			
			_arraylist.Add( "EditTime");
			_column_list.Add( "EditTime" , "编辑时间");
            _list.Add("EditTime" , PelteVio.Quoted.CQueryPara_60043.EditTime);

			
			_arraylist.Add( "LineColor");
			_column_list.Add( "LineColor" , "记录颜色");
            _list.Add("LineColor" , PelteVio.Quoted.CQueryPara_60043.LineColor);

			
			_arraylist.Add( "IsAutoNo");
			_column_list.Add( "IsAutoNo" , "是否自动编号");
            _list.Add("IsAutoNo" , PelteVio.Quoted.CQueryPara_60043.IsAutoNo);

			
			_arraylist.Add( "Status");
			_column_list.Add( "Status" , "状态");
            _list.Add("Status" , PelteVio.Quoted.CQueryPara_60043.Status);
            
			
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", PelteVio.Quoted.CQueryPara_60043.TransOpCode);
            
		}

        /// <summary>
        /// Every call returns a new object with its own freshly filled collections.
        /// </summary>
        public static CQueryPara_60043 Instance()
        {
            return new CQueryPara_60043();
        }

        /// <summary>
        /// Registers a filter condition: column, value text and comparison operator are wrapped in
        /// a CQueryWherePara.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance( v_columnname ,  v_columnvalue,  v_operation));
        }

        /// <summary>
        /// Casting an int to an enum in C# does not check that the value is a defined member, so
        /// any integer is stored as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance( v_columnname ,  v_columnvalue,  (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a select-list column with a display alias; the Query overloads write it as
        /// "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a select-list column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add( CQueryShowPara.Instance(v_columnname));
        }

		
		/// <summary>
		/// Creates a connection from CEnvironment's current connection string and disposes it when
		/// the overload below returns.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using( SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query( v_sort , conn);
			}
			
		}

		/// <summary>
		/// Assembles the whole statement as text. The parts are the select list (or *), the view
		/// with nolock, the where conditions, OtherWhere, and finally v_sort. v_sort is appended
		/// after one space exactly as given, so it must hold the complete ordering clause, if any.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
		{
		
			StringBuilder sb_sql = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();

			string[] v_showarray_keys=ParaDescription.ShowKeys;
			string[] v_wherearray_keys=ParaDescription.WhereKeys;

			if(v_showarray_keys.Length>0)
			{
				// With show parameters ID aliased A and Memo aliased B, the loop yields "select ID
				// as A,Memo as B," before the comma is trimmed.
				sb_sql.Append("select ");
				for(int i=0;i<v_showarray_keys.Length;i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showarray_keys[i]);
					sb_sql.Append( v_showpara.ColumName.Name +" as "+ v_showpara.ShowColumName +",");
				}
				// Drops the trailing comma left by the last loop pass.
				sb_sql.Remove(sb_sql.Length-1,1);
				// Continuing the example, the result is "select ID as A,Memo as B from vs_Arrange
				// with (nolock) ".
				sb_sql.Append(" from "+ this._viewname + " with (nolock) ");
			}
			else
			{
				sb_sql.Append("select * from "+this._viewname + " with (nolock) ");
			}

			if(v_wherearray_keys.Length>0)
			{
				sb_where.Append(" where ");
				for(int i=0;i<v_wherearray_keys.Length;i++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherearray_keys[i]);
					
					// Each condition is the column name, the operator text from
					// ConvertOperationMark and ColumValue, joined by spaces. The value gets no
					// quoting here, so any quotes a string value needs must already be in
					// ColumValue.
					sb_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				
				// Removes the final "and " but keeps the space before it. For ID = 5 and Status =
				// '1' this gives " where ID = 5 and Status = '1' ".
				sb_where.Remove(sb_where.Length-4,4);
			}
			
			
			// Extra condition text is added only if OtherWhere is not blank after trimming. It is
			// joined with " and " when conditions already exist, otherwise it starts the where
			// clause.
			if(this.OtherWhere.Trim() != "")
			{
				if(sb_where.Length>0)
				{
					sb_where.Append(" and " + this._other_where);					
				}
				else
				{
					sb_where.Append(" where " + this.OtherWhere);					
				}
			}

			// The statement, the where text and the sort are concatenated and run on the given
			// connection.
			return CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString() + sb_where.ToString()+ " " + v_sort , v_connection);
		}


		/// <summary>
		/// Paged form that manages its own connection. The count starts at zero and is then set by
		/// the inner call through its out parameter.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using( SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query( v_pagesize, v_pageindex , v_sort,  v_orderdirection, out o_allrecord_cnt , conn);
			}
		
		}



		/// <summary>
		/// Instead of writing a statement, this overload gathers the column list, the condition
		/// text and the sort separately and hands them to Run. Run also receives the page size, the
		/// page index and the record count by ref.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			
			// Here v_sort is a sort expression that gets a direction suffix. For example,
			// "EditTime" with desc becomes "EditTime desc", and OrderDirection.none leaves it
			// unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			StringBuilder sb_sql = new StringBuilder();
			StringBuilder sb_where = new StringBuilder();

			string[] v_showarray_keys=ParaDescription.ShowKeys;
			string[] v_wherearray_keys=ParaDescription.WhereKeys;

			if(v_showarray_keys.Length>0)
			{
				
				// The same "Name as alias," list as in the unpaged Query, but without the select
				// keyword or the FROM part.
				for(int i=0;i<v_showarray_keys.Length;i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showarray_keys[i]);
					sb_sql.Append( v_showpara.ColumName.Name +" as "+ v_showpara.ShowColumName +",");
				}
				sb_sql.Remove(sb_sql.Length-1,1);
			}
			else
			{
                // With no show parameters, Run gets "*" as the column list.
                sb_sql.Append("*");
			}

			// Conditions are joined with " and " exactly as in the unpaged Query. No " where "
			// keyword is written, because Run receives only the condition text.
			if(v_wherearray_keys.Length>0)
			{
				for(int i=0;i<v_wherearray_keys.Length;i++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherearray_keys[i]);
					
					sb_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				
				sb_where.Remove(sb_where.Length-4,4);
			}



			if(this.OtherWhere.Trim() != "")
			{
				if(sb_where.Length>0)
				{
					sb_where.Append(" and " + this._other_where);					
				}
				else
				{
					// With no other conditions, OtherWhere is used by itself, without the " where
					// " prefix the unpaged Query adds.
					sb_where.Append( this.OtherWhere);					
				}
			}

			// Run gets the view name, condition text, column list, sort, page size, page index and
			// connection. It writes the total record count back into o_allrecord_cnt by ref.
			return CSqlServerDataQueryAcess.Instance().Run( this._viewname ,sb_where.ToString() ,sb_sql.ToString() , v_sort,  v_pagesize ,  v_pageindex , v_connection, ref o_allrecord_cnt);

		}
	}
}
