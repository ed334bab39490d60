/*
 * Builds and runs read queries against the v_ExchangeRateHis view, which has seven columns
 * covering currencies, a date, a rate, a status and operator fields. The constructor records each
 * column in an ordered name list, a name-to-label table and a name-to-descriptor table. The Add
 * overloads push show or where entries into _propertycollection. The Query overloads read the show
 * and where entries back through ParaDescription, append OtherWhere, and send the resulting text
 * to CSqlServerDataQueryAcess.Run. That happens either as a full select or as a paged call that
 * returns a total row count. The overloads without a connection wrap a new SqlConnection in a
 * using block and forward to those that take one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections; 
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Dict
{
    public class CQueryPara_2091:CQueryParaBase
    {
        /// <summary>
        /// Every access returns a fresh CTableColumn. The type text and the position number match
        /// what the constructor stores for CurrencyID.
        /// </summary>
        public static CTableColumn CurrencyID
        {
            get
            {
                return new CTableColumn("CurrencyID", "", "Int", 1);
            }
        }
        public static CTableColumn ChangeCurrencyID
        {
            get
            {
                return new CTableColumn("ChangeCurrencyID", "", "Int", 2);
            }
        }
        public static CTableColumn ExChangeDate
        {
            get
            {
                return new CTableColumn("ExChangeDate", "", "DateTime", 3);
            }
        }
        /// <summary>
        /// The type text "Decimal" is kept on the descriptor, but the query builders below insert
        /// condition values as given, so the caller supplies the literal form of the number.
        /// </summary>
        public static CTableColumn ExChangeRate
        {
            get
            {
                return new CTableColumn("ExChangeRate", "", "Decimal", 4);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 5);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 6);
            }
        }
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 7);
            }
        }
        /// <summary>
        /// INIT
        /// </summary>
        private CQueryPara_2091()
        {
            // The constructor fills the name list and both Hashtables in the same order, so
            // position N in _arraylist is the column whose CTableColumn carries ordinal N. A
            // repeated name would throw from Hashtable.Add.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new ArrayList();
            _viewname = "v_ExchangeRateHis";
        
            _arraylist.Add("CurrencyID");
            _column_list.Add("CurrencyID","币种ID");
            _list.Add("CurrencyID", new CTableColumn("CurrencyID", "", "Int", 1));
        
            _arraylist.Add("ChangeCurrencyID");
            _column_list.Add("ChangeCurrencyID","目标币种ID");
            _list.Add("ChangeCurrencyID", new CTableColumn("ChangeCurrencyID", "", "Int", 2));
        
            _arraylist.Add("ExChangeDate");
            _column_list.Add("ExChangeDate","汇率日期");
            _list.Add("ExChangeDate", new CTableColumn("ExChangeDate", "", "DateTime", 3));
        
            _arraylist.Add("ExChangeRate");
            _column_list.Add("ExChangeRate","汇率");
            _list.Add("ExChangeRate", new CTableColumn("ExChangeRate", "", "Decimal", 4));
        
            _arraylist.Add("Status");
            _column_list.Add("Status","Status");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 5));
        
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","变更人员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 6));
        
            _arraylist.Add("OpName");
            _column_list.Add("OpName","变更人员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 7));
        }

        /// <summary>
        /// No shared instance is kept, so every call starts from empty show and where entries built
        /// by this constructor.
        /// </summary>
        public static CQueryPara_2091 Instance()
        {
            return new CQueryPara_2091();
        }

        public override void Add(CTableColumn v_columnname,
			string v_columnvalue,
			OperationMark v_operation)
		{
			// Builds a where entry from column, value and operator. Both Query paths later render
			// it as "name operator value".
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Casts the integer to OperationMark unchecked. A number outside the enum still
			// compiles and runs, and reaches ConvertOperationMark as is.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Builds a show entry whose second argument becomes the "as" alias in the select list.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
        /// <summary>
        /// 根据QueryPara生成查询语句,取得所有数据
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The using block ends after the inner Query returns, so the connection is disposed
            // whether the query succeeds or throws.
            using (SqlConnection l_scn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,l_scn);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            System.Text.StringBuilder l_showcolum_sql=new System.Text.StringBuilder();
            System.Text.StringBuilder l_where_sql=new System.Text.StringBuilder();
            string[] l_showkeys = ParaDescription.ShowKeys;

            string[] l_wherekeys = ParaDescription.WhereKeys;
			// When show entries exist, each is written as "name as alias,". Otherwise "select *"
			// is used, and both branches end with the from clause and its nolock hint.
			if (l_showkeys.Length>0)
            {
                l_showcolum_sql.Append("select ");
                for (int i=0;i<l_showkeys.Length;i++)
                {
                    CQueryShowPara l_para = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_showcolum_sql.Append(l_para.ColumName.Name+" as "+l_para.ShowColumName+",");
                }
                // Cuts only the final comma. For two entries "ExChangeRate as Rate,ExChangeDate as
                // Day," becomes "ExChangeRate as Rate,ExChangeDate as Day".
                l_showcolum_sql.Remove(l_showcolum_sql.Length-1,1);
				l_showcolum_sql.Append(" from v_ExchangeRateHis with (nolock) ");
			}
			else
			{
				l_showcolum_sql.Append("select * from v_ExchangeRateHis with (nolock) ");
			}

			// Conditions are joined only with "and", in the order WhereKeys returns them. There is
			// no way to express "or" here except through OtherWhere.
			if (l_wherekeys.Length>0)
            {
				l_where_sql.Append(" where ");
                for (int i=0;i<l_wherekeys.Length;i++)
                {
					CQueryWherePara pro_para = ParaDescription.GetWherePara(l_wherekeys[i]);
					// ColumValue is placed into the text exactly as stored. A DateTime condition
					// such as ExChangeDate therefore needs its value already quoted by the caller.
					l_where_sql.Append(pro_para.ColumName.Name + " " +
						ConvertClass.ConvertOperationMark(pro_para.Operation) + " " +
						pro_para.ColumValue + " and ");
                }
                // Removing four characters takes off "and " and leaves a trailing space, so the
                // text still ends cleanly before OtherWhere or v_sort.
                l_where_sql.Remove(l_where_sql.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(l_where_sql.Length>0)
				{
					// The leading space keeps " and " apart from the trailing space left above.
					// When there are no conditions, the else branch supplies " where " instead.
					l_where_sql.Append(" and "+this.OtherWhere);
				}
				else
				{
					l_where_sql.Append(" where "+this.OtherWhere);
				}
			}
            // The statement is show clause, then where clause, then a space, then v_sort. An empty
            // v_sort simply leaves a trailing space.
            DataTable l_tb =CSqlServerDataQueryAcess.Instance().Run(l_showcolum_sql.ToString()+l_where_sql.ToString()+" "+v_sort,v_connection);
            return l_tb;
        }
        /// <summary>
        /// 根据QueryPara生成查询语句,并分页
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // This assignment is replaced when the inner Query runs, since that call passes the
            // same variable as out.
            o_allrecord_cnt=0;
            using (SqlConnection l_scn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,  v_pageindex,  v_sort, v_orderdirection, out  o_allrecord_cnt,l_scn);
            }
        }

		/// <summary>
		/// 根据QueryPara生成查询语句,并分页
		/// </summary>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Must be set before the ref argument to Run, because C# rejects passing an unassigned
			// variable by ref.
			o_allrecord_cnt=0;
			if (v_orderdirection!=OrderDirection.none )
			{
				// Only desc maps to " desc". Every direction other than none and desc falls to "
				// asc". With none, v_sort goes through unchanged, even when empty.
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}

			}
			System.Text.StringBuilder l_showcolum_sql=new System.Text.StringBuilder();
			System.Text.StringBuilder l_where_sql=new System.Text.StringBuilder();
			string[] l_showkeys = ParaDescription.ShowKeys;
            
			string[] l_wherekeys = ParaDescription.WhereKeys;
			// In paged mode only the column text is built: the select keyword, the from clause and
			// the nolock hint are not written here. The view name is passed to Run on its own.
			if (l_showkeys.Length>0)
			{
				for (int i=0;i<l_showkeys.Length;i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(l_showkeys[i]);
					l_showcolum_sql.Append(l_para.ColumName.Name+" as "+l_para.ShowColumName+",");
				}
				l_showcolum_sql.Remove(l_showcolum_sql.Length-1,1);
			}
			else
			{
				l_showcolum_sql.Append("*");
			}

			if (l_wherekeys.Length>0)
			{
				for (int i=0;i<l_wherekeys.Length;i++)
				{
					CQueryWherePara pro_para = ParaDescription.GetWherePara(l_wherekeys[i]);
					l_where_sql.Append(pro_para.ColumName.Name + " " +
						ConvertClass.ConvertOperationMark(pro_para.Operation) + " " +
						pro_para.ColumValue + " and ");
				}
				// Same trimming as the unpaged query: "CurrencyID op 1 and " becomes "CurrencyID
				// op 1 ".
				l_where_sql.Remove(l_where_sql.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(l_where_sql.Length>0)
				{
					l_where_sql.Append(" and "+this.OtherWhere);
				}
				else
				{
					// Without conditions OtherWhere is appended alone, with no "where" word,
					// because the paged where text is passed to Run as a bare condition.
					l_where_sql.Append(this.OtherWhere);
				}
			}
			// The view name, where text, column text, sort and paging numbers are handed over as
			// separate arguments. o_allrecord_cnt goes by ref so Run can set the total count.
			DataTable l_tb =CSqlServerDataQueryAcess.Instance().Run("v_ExchangeRateHis",l_where_sql.ToString(),l_showcolum_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return l_tb;
		} 
        

    }
}
