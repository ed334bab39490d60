/*
 * Builds and runs SELECT queries against the person_addr table from conditions and output columns
 * that callers register. The constructor records the table's fifteen columns in three parallel
 * collections. The static properties hand out matching CTableColumn descriptors for callers to
 * pass to Add. Add stores each column as either a where-condition or a shown column in
 * _propertycollection. The Query overloads then read those back through ParaDescription, join them
 * with OtherWhere into SQL text, and run it either as one statement or as a paged request, so all
 * Add calls must come before Query.
 */
using System ;
using System.Data ;
using System.Data.SqlClient ;
using System.Web.UI ;
using System.Web.UI.WebControls  ;
using EvlaRa ;
using EvlaRa.DataLib ;
namespace PelteVio.Mail
{
	/// <summary>
	/// 与个人地址本相关的参数处理类。
	/// </summary>
	public class CQueryPara_20109 : CQueryParaBase
	{
		#region 构造函数

		/// <summary>
		/// The constructor is private, so Instance is the only way in. Each column is registered
		/// three times: _arraylist keeps declaration order, _column_list maps the name to a display
		/// caption (empty for ID and Status), and _list maps it to a descriptor with ordinals 1 to
		/// 15. Hashtable.Add throws on a duplicate key, so adding a name twice fails here.
		/// </summary>
		private CQueryPara_20109()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// _viewname holds the same table name that both Query builders hard-code in their SQL,
			// so renaming the table means changing all of them.
			_viewname = "person_addr";
			

			_arraylist.Add("ID") ;
			_column_list.Add("ID","") ;
			// The static property of the same name builds an identical descriptor (name, empty
			// string, SQL type, ordinal), so any edit to a column must be made in both places.
			_list.Add("ID",new CTableColumn("ID","","Int",1)) ;

			_arraylist.Add("OpCode") ;
			_column_list.Add("OpCode","用户编号") ;
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2)) ;

			_arraylist.Add("OpName") ;
			_column_list.Add("OpName","姓名") ;
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",3)) ;

			_arraylist.Add("OpEName") ;
			_column_list.Add("OpEName","英文姓名") ;
			_list.Add("OpEName",new CTableColumn("OpEName","","VarChar",4)) ;

			_arraylist.Add("OrganizeID") ;
			_column_list.Add("OrganizeID","组织") ;
			_list.Add("OrganizeID",new CTableColumn("OrganizeID","","Int",5)) ;

			_arraylist.Add("Position") ;
			_column_list.Add("Position","职务") ;
			_list.Add("Position",new CTableColumn("Position","","Int",6)) ;

			_arraylist.Add("Sex") ;
			_column_list.Add("Sex","性别") ;
			_list.Add("Sex",new CTableColumn("Sex","","Char",7)) ;

			_arraylist.Add("EmailAddr") ;
			_column_list.Add("EmailAddr","邮件地址") ;
			_list.Add("EmailAddr",new CTableColumn("EmailAddr","","VarChar",8)) ;

			_arraylist.Add("HomeAddr") ;
			_column_list.Add("HomeAddr","家庭住址") ;
			_list.Add("HomeAddr",new CTableColumn("HomeAddr","","VarChar",9)) ;

			_arraylist.Add("Mobile") ;
			_column_list.Add("Mobile","手机") ;
			_list.Add("Mobile",new CTableColumn("Mobile","","VarChar",10)) ;

			_arraylist.Add("Tel") ;
			_column_list.Add("Tel","电话") ;
			_list.Add("Tel",new CTableColumn("Tel","","VarChar",11)) ;

			_arraylist.Add("Msn") ;
			_column_list.Add("Msn","MSN") ;
			_list.Add("Msn",new CTableColumn("Msn","","VarChar",12)) ;

			_arraylist.Add("QQ") ;
			_column_list.Add("QQ","QQ") ;
			_list.Add("QQ",new CTableColumn("QQ","","VarChar",13)) ;

			_arraylist.Add("Summary") ;
			_column_list.Add("Summary","备注") ;
			_list.Add("Summary",new CTableColumn("Summary","","VarChar",14)) ;

			_arraylist.Add("Status") ;
			_column_list.Add("Status","") ;
			_list.Add("Status",new CTableColumn("Status","","Char",15)) ;

			
		}
		#endregion
		#region 属性

		/// <summary>
		/// Each call runs the constructor again and re-registers every column, giving the caller
		/// its own builder rather than a shared instance.
		/// </summary>
		public static new CQueryPara_20109 Instance()
		{
			return new CQueryPara_20109() ;
		}

        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID 
        {
            // Every read builds a new descriptor with the name, type and ordinal used in the
            // constructor, so callers can pass CQueryPara_20109.ID to Add instead of spelling the
            // column.
            get{return new CTableColumn("ID","","Int",1);}
        }

        /// <summary>
        /// 用户编号
        /// </summary>
        public static CTableColumn OpCode 
        {
            get{return new CTableColumn("OpCode","","VarChar",2);}
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public static CTableColumn OpName 
        {
            get{return new CTableColumn("OpName","","VarChar",3);}
        }

        /// <summary>
        /// 英文姓名
        /// </summary>
        public static CTableColumn OpEName 
        {
            get{return new CTableColumn("OpEName","","VarChar",4);}
        }

        /// <summary>
        /// 组织
        /// </summary>
        public static CTableColumn OrganizeID 
        {
            get{return new CTableColumn("OrganizeID","","Int",5);}
        }

        /// <summary>
        /// 职务
        /// </summary>
        public static CTableColumn Position 
        {
            get{return new CTableColumn("Position","","Int",6);}
        }

        /// <summary>
        /// 性别
        /// </summary>
        public static CTableColumn Sex 
        {
            get{return new CTableColumn("Sex","","Char",7);}
        }

        /// <summary>
        /// 邮件地址
        /// </summary>
        public static CTableColumn EmailAddr 
        {
            get{return new CTableColumn("EmailAddr","","VarChar",8);}
        }

        /// <summary>
        /// 家庭住址
        /// </summary>
        public static CTableColumn HomeAddr 
        {
            get{return new CTableColumn("HomeAddr","","VarChar",9);}
        }

        /// <summary>
        /// 手机
        /// </summary>
        public static CTableColumn Mobile 
        {
            get{return new CTableColumn("Mobile","","VarChar",10);}
        }

        /// <summary>
        /// 电话
        /// </summary>
        public static CTableColumn Tel 
        {
            get{return new CTableColumn("Tel","","VarChar",11);}
        }

        /// <summary>
        /// MSN
        /// </summary>
        public static CTableColumn Msn 
        {
            get{return new CTableColumn("Msn","","VarChar",12);}
        }

        /// <summary>
        /// QQ
        /// </summary>
        public static CTableColumn QQ 
        {
            get{return new CTableColumn("QQ","","VarChar",13);}
        }

        /// <summary>
        /// 备注
        /// </summary>
        public static CTableColumn Summary 
        {
            get{return new CTableColumn("Summary","","VarChar",14);}
        }

        /// <summary>
        /// Status
        /// </summary>
        public static CTableColumn Status 
        {
            // Status is the last column, ordinal 15, matching the constructor's final entry.
            get{return new CTableColumn("Status","","Char",15);}
        }

		#endregion
		#region 成员方法
		
		/// <summary>
		/// Registers a condition. Its ColumValue is later spliced into the SQL text exactly as
		/// stored, so a string comparison needs its quotes inside the value, such as "'abc'".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)) ;
		}

		/// <summary>
		/// Casts the integer to OperationMark, so a caller holding only the numeric operator code
		/// takes the same path as the enum overload.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)) ;
		}

		/// <summary>
		/// Registers a shown column with an alias, which Query writes as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)) ;
		}
		public override void Add(CTableColumn v_columnname)
		{
			// No alias is passed here, but both Query builders still emit "Name as ShowColumName"
			// for this entry.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname)) ;
		}

		public override DataTable Query(string v_sort)
		{
			// The connection is built from the current environment's connection string and
			// disposed when the inner overload returns. The DataTable it returns is in memory and
			// stays usable afterwards.
			using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection) ;
			}
		}

		public override DataTable Query(string v_sort ,SqlConnection v_connection)
		{
			// The select part and the where part are kept apart until the end so the OtherWhere
			// step can tell whether it must open the clause with "where" or join with "and".
			System.Text.StringBuilder v_sql = new System.Text.StringBuilder() ;
			System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder() ;
			string[] v_allshowkey = ParaDescription.ShowKeys ;
			string[] v_allwherekey = ParaDescription.WhereKeys ;

            if (v_allshowkey.Length > 0)
            {
                v_sql.Append("select ");
                for (int ii = 0; ii < v_allshowkey.Length; ii++)
                {
                    CQueryShowPara v_showcolum = ParaDescription.GetShowPara(v_allshowkey[ii]);
                    v_sql.Append(v_showcolum.ColumName.Name + " as " + v_showcolum.ShowColumName + ","); ;
                }
                // Drops the trailing comma: "OpCode as Code,Mobile as Phone," becomes "OpCode as
                // Code,Mobile as Phone".
                v_sql.Remove(v_sql.Length - 1, 1);

                // with (nolock) is a SQL Server table hint that reads the table without taking
                // shared locks.
                v_sql.Append(" from person_addr with (nolock) ");
            }
            else
            {
                v_sql.Append("select * from person_addr with (nolock) ");
            }

            if (v_allwherekey.Length > 0)
            {
                v_sqlwhere.Append(" where ");

                for (int ii = 0; ii < v_allwherekey.Length; ii++)
                {
                    CQueryWherePara v_wherecolum = ParaDescription.GetWherePara(v_allwherekey[ii]);
                    // Each condition adds "Name op value and ", so two conditions give "OpCode =
                    // 'a' and Status = '1' and ".
                    v_sqlwhere.Append(v_wherecolum.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherecolum.Operation) + " " + v_wherecolum.ColumValue + " and ");
                }
                // Removing the last four characters strips "and " but keeps the space before it,
                // leaving "OpCode = 'a' and Status = '1' ".
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            // OtherWhere is a raw SQL fragment. It is joined with "and" when conditions exist, and
            // otherwise opens the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sqlwhere.Append(" where " + this.OtherWhere);
                }
            }

            // The statement is the select part, the where part, a space, and v_sort exactly as
            // passed. Unlike the paged overload, no asc or desc is added here.
            DataTable v_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_sqlwhere.ToString() + " " + v_sort, v_connection);
            return v_returntable;
		}
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0 ;
			// The count is set to 0 first and then reassigned by the inner overload through its
			// out parameter.
			using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection) ;
			}
		}

		public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection)
		{
			o_allrecord_cnt = 0 ;
			// The direction is appended to the sort text, so "ID" with desc becomes "ID desc".
			// OrderDirection.none leaves v_sort unchanged, and an empty v_sort with desc becomes "
			// desc".
			if(v_orderdirection != OrderDirection.none )
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc" ;
				}
				else 
				{
					v_sort += " asc" ;
				}
			}

			// This builder assembles only fragments: a column list and bare condition text with no
			// "where". Run receives them separately along with the table name.
			System.Text.StringBuilder v_showcolumnstr = new System.Text.StringBuilder() ;
			System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder() ;
			string[] v_allshowkey = ParaDescription.ShowKeys ;
			string[] v_allwherekey = ParaDescription.WhereKeys ;

            if (v_allshowkey.Length > 0)
            {
                for (int ii = 0; ii < v_allshowkey.Length; ii++)
                {
                    CQueryShowPara v_showcolum = ParaDescription.GetShowPara(v_allshowkey[ii]);
                    v_showcolumnstr.Append(v_showcolum.ColumName.Name + " as " + v_showcolum.ShowColumName + ","); ;
                }
                v_showcolumnstr.Remove(v_showcolumnstr.Length - 1, 1);

            }
            else
            {
                // "*" stands for all columns when no shown column was registered.
                v_showcolumnstr.Append("*");
            }

            if (v_allwherekey.Length > 0)
            {
                for (int ii = 0; ii < v_allwherekey.Length; ii++)
                {
                    CQueryWherePara v_wherecolum = ParaDescription.GetWherePara(v_allwherekey[ii]);
                    v_sqlwhere.Append(v_wherecolum.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherecolum.Operation) + " " + v_wherecolum.ColumValue + " and ");
                }
                // As in the non-paged builder, this strips the final "and " and leaves a trailing
                // space.
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the non-paged overload, there is no " where " prefix, because the
                    // paged Run is given the condition text without the keyword.
                    v_sqlwhere.Append(this.OtherWhere);
                }
            }

            // Run gets the table name, condition, column list, sort, page size, page index and
            // connection. It gets the total count by ref, which stays 0 unless Run changes it.
            DataTable v_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("person_addr", v_sqlwhere.ToString(), v_showcolumnstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_returntable;
		}
		#endregion
	}
}
