/*
 * Builds and runs SELECT queries against the Email_GroupSendParam table, which holds per-user
 * batch-sending settings such as batch size, interval and thread limit. The constructor registers
 * nine columns in three parallel collections, and the static properties return matching
 * descriptors for use with Add. Add stores a column as a condition or a shown column. Each Query
 * overload reads them back through ParaDescription, joins them with OtherWhere, and runs either a
 * single statement or a paged request on a connection it creates or one the caller supplies.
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
	/// 与分组群发相关的参数处理类。
	/// </summary>
	public class CQueryPara_20113 : CQueryParaBase
	{
		#region 构造函数

		/// <summary>
		/// Each column goes into _arraylist for order, _column_list for its caption (empty for
		/// SortID and Status), and _list for its descriptor with ordinals 1 to 9. A repeated name
		/// would make Hashtable.Add throw here.
		/// </summary>
		private CQueryPara_20113()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// This table name is also written literally into both Query builders, so they must
			// change together.
			_viewname = "Email_GroupSendParam";
			

			_arraylist.Add("ID") ;
			_column_list.Add("ID","ID") ;
			// Unlike the other columns, ID and OpCode use their own names as captions.
			_list.Add("ID",new CTableColumn("ID","","Int",1)) ;

			_arraylist.Add("OpCode") ;
			_column_list.Add("OpCode","OpCode") ;
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2)) ;

			_arraylist.Add("EveryNum") ;
			_column_list.Add("EveryNum","每次几封") ;
			_list.Add("EveryNum",new CTableColumn("EveryNum","","Int",3)) ;

			_arraylist.Add("Interval") ;
			_column_list.Add("Interval","间隔时间(秒)") ;
			_list.Add("Interval",new CTableColumn("Interval","","Int",4)) ;

			_arraylist.Add("ChangeSubject") ;
			_column_list.Add("ChangeSubject","自动切换主题") ;
			_list.Add("ChangeSubject",new CTableColumn("ChangeSubject","","Char",5)) ;

			_arraylist.Add("ChangeSmtp") ;
			_column_list.Add("ChangeSmtp","自动切换发送服务器") ;
			_list.Add("ChangeSmtp",new CTableColumn("ChangeSmtp","","Char",6)) ;

			_arraylist.Add("MaxThread") ;
			_column_list.Add("MaxThread","最大线程数") ;
			_list.Add("MaxThread",new CTableColumn("MaxThread","","Int",7)) ;

			_arraylist.Add("SortID") ;
			_column_list.Add("SortID","") ;
			_list.Add("SortID",new CTableColumn("SortID","","Int",8)) ;

			_arraylist.Add("Status") ;
			_column_list.Add("Status","") ;
			_list.Add("Status",new CTableColumn("Status","","Char",9)) ;

			
		}
		#endregion
		#region 属性

		/// <summary>
		/// Every call runs the constructor again, so each caller works with its own builder and its
		/// own registered columns.
		/// </summary>
		public static new CQueryPara_20113 Instance()
		{
			return new CQueryPara_20113() ;
		}

        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID 
        {
            // Each read returns a new descriptor repeating the constructor's name, type and
            // ordinal. An edit to one copy must be repeated in the other.
            get{return new CTableColumn("ID","","Int",1);}
        }

        /// <summary>
        /// OpCode
        /// </summary>
        public static CTableColumn OpCode 
        {
            get{return new CTableColumn("OpCode","","VarChar",2);}
        }

        /// <summary>
        /// 每次几封
        /// </summary>
        public static CTableColumn EveryNum 
        {
            get{return new CTableColumn("EveryNum","","Int",3);}
        }

        /// <summary>
        /// 间隔时间(秒)
        /// </summary>
        public static CTableColumn Interval 
        {
            get{return new CTableColumn("Interval","","Int",4);}
        }

        /// <summary>
        /// 自动切换主题
        /// </summary>
        public static CTableColumn ChangeSubject 
        {
            get{return new CTableColumn("ChangeSubject","","Char",5);}
        }

        /// <summary>
        /// 自动切换发送服务器
        /// </summary>
        public static CTableColumn ChangeSmtp 
        {
            get{return new CTableColumn("ChangeSmtp","","Char",6);}
        }

        /// <summary>
        /// 最大线程数
        /// </summary>
        public static CTableColumn MaxThread 
        {
            get{return new CTableColumn("MaxThread","","Int",7);}
        }

        /// <summary>
        /// SortID
        /// </summary>
        public static CTableColumn SortID 
        {
            get{return new CTableColumn("SortID","","Int",8);}
        }

        /// <summary>
        /// Status
        /// </summary>
        public static CTableColumn Status 
        {
            // Status is the last column, ordinal 9, matching the final constructor entry.
            get{return new CTableColumn("Status","","Char",9);}
        }

		#endregion
		#region 成员方法
		
		/// <summary>
		/// The condition's ColumValue is later concatenated verbatim into the where text, so any
		/// quoting must be part of the value.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)) ;
		}

		/// <summary>
		/// The integer is cast to OperationMark, letting callers pass the operator's numeric code.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)) ;
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers an output column with an alias, which Query writes as "Name as alias".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)) ;
		}
		public override void Add(CTableColumn v_columnname)
		{
			// Query still writes "Name as ShowColumName" for this entry, even though no alias is
			// given here.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname)) ;
		}

		public override DataTable Query(string v_sort)
		{
			// The connection is disposed when the inner call returns. The returned DataTable is in
			// memory and remains usable.
			using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection) ;
			}
		}

		public override DataTable Query(string v_sort ,SqlConnection v_connection)
		{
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
                // Trims the final comma, so "EveryNum as N,Interval as T," becomes "EveryNum as
                // N,Interval as T".
                v_sql.Remove(v_sql.Length - 1, 1);

                v_sql.Append(" from Email_GroupSendParam with (nolock) ");
            }
            else
            {
                v_sql.Append("select * from Email_GroupSendParam with (nolock) ");
            }

            if (v_allwherekey.Length > 0)
            {
                v_sqlwhere.Append(" where ");

                for (int ii = 0; ii < v_allwherekey.Length; ii++)
                {
                    CQueryWherePara v_wherecolum = ParaDescription.GetWherePara(v_allwherekey[ii]);
                    v_sqlwhere.Append(v_wherecolum.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherecolum.Operation) + " " + v_wherecolum.ColumValue + " and ");
                }
                // Cutting four characters removes the last "and " from "... and " but leaves one
                // trailing space.
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            // OtherWhere is spliced in as raw SQL. It opens the where clause itself when no
            // registered condition did.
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

            // The sort text follows the where part after one space and is used unchanged, with no
            // direction added.
            DataTable v_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_sqlwhere.ToString() + " " + v_sort, v_connection);
            return v_returntable;
		}
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0 ;
			using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection) ;
			}
		}

		public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection)
		{
			o_allrecord_cnt = 0 ;
			if(v_orderdirection != OrderDirection.none )
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					// With v_sort "SortID", desc yields "SortID desc" and asc yields "SortID asc".
					// OrderDirection.none adds nothing.
					v_sort += " desc" ;
				}
				else 
				{
					v_sort += " asc" ;
				}
			}

			System.Text.StringBuilder v_showcolumnstr = new System.Text.StringBuilder() ;
			System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder() ;
			string[] v_allshowkey = ParaDescription.ShowKeys ;
			string[] v_allwherekey = ParaDescription.WhereKeys ;

            // With shown columns the list is "Name as alias" items joined by commas. Without them
            // the list is "*".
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
                v_showcolumnstr.Append("*");
            }

            if (v_allwherekey.Length > 0)
            {
                for (int ii = 0; ii < v_allwherekey.Length; ii++)
                {
                    CQueryWherePara v_wherecolum = ParaDescription.GetWherePara(v_allwherekey[ii]);
                    v_sqlwhere.Append(v_wherecolum.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherecolum.Operation) + " " + v_wherecolum.ColumValue + " and ");
                }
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
                    // The paged Run takes condition text without the "where" keyword, so
                    // OtherWhere is used alone here.
                    v_sqlwhere.Append(this.OtherWhere);
                }
            }

            // The count passed by ref starts at 0 and holds whatever total Run assigns.
            DataTable v_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Email_GroupSendParam", v_sqlwhere.ToString(), v_showcolumnstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_returntable;
		}
		#endregion
	}
}
