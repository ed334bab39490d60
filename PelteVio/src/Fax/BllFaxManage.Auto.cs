/*
 * Builds and runs read-only SQL Server queries against three sources, public_fileInfo,
 * v_faxStampOpcode and V_FaxOpLineInfo, with one query-parameter class per source that all follow
 * the same pattern. A caller gets a new object from Instance, registers return columns and where
 * conditions through the Add overloads, may set OtherWhere, and then calls one of the Query
 * overloads. The unpaged Query puts together a complete select statement and hands it to
 * CSqlServerDataQueryAcess.Run. The paged Query instead passes the source name, field list, where
 * text and sort separately, and gets the total row count back through a ref argument. The
 * overloads that take no connection create one from CEnvironment's current connection string and
 * dispose it when the call returns.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Fax
{
	///<summary>
	//public_fileInfo
	///</summary>
	public class CQueryPara_30062 : CQueryParaBase
	{
		///<summary> 签名章编号 </summary>
		public static CTableColumn id{get{return new CTableColumn("id","","Int",1);}}
		///<summary> 模块号 </summary>
		public static CTableColumn moduleID{get{return new CTableColumn("moduleID","","Int",2);}}
		///<summary> 单号 </summary>
		public static CTableColumn billID{get{return new CTableColumn("billID","","Int",3);}}
		///<summary> 缩略图 </summary>
		public static CTableColumn smallPhoto{get{return new CTableColumn("smallPhoto","","Image",4);}}

		/// <summary>
		/// Registers the four columns of public_fileInfo in three collections keyed by column name:
		/// _arraylist keeps their order, _column_list keeps their display labels, and _list keeps a
		/// CTableColumn whose trailing number matches its position, 1 to 4. The static properties
		/// above build the same CTableColumn values, so a column added here needs a matching
		/// property. Hashtable.Add throws ArgumentException on a repeated key, so each column name
		/// can be registered only once.
		/// </summary>
		private CQueryPara_30062()
		{
			// Every Add overload below writes into this per-instance collection.
			_propertycollection= CQueryParaCollection.Instance();
			//初始化主要哈希
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Both Query overloads also write this source name into their SQL as a literal, so a
			// change here must be made there as well.
			_viewname="public_fileInfo";
		
			//id
			_arraylist.Add("id");
			_column_list.Add("id","签名章编号");
			_list.Add("id",new CTableColumn("id","","Int",1));
			//moduleID
			_arraylist.Add("moduleID");
			_column_list.Add("moduleID","模块号");
			_list.Add("moduleID",new CTableColumn("moduleID","","Int",2));
			//billID
			_arraylist.Add("billID");
			_column_list.Add("billID","单号");
			_list.Add("billID",new CTableColumn("billID","","Int",3));
			//smallPhoto
			_arraylist.Add("smallPhoto");
			_column_list.Add("smallPhoto","缩略图");
			_list.Add("smallPhoto",new CTableColumn("smallPhoto","","Image",4));
		
		}
        /// <summary>
        /// Returns a new object on every call rather than a shared one, so conditions and return
        /// columns added for one query do not carry over into the next.
        /// </summary>
        public static CQueryPara_30062 Instance()
        {
            return new CQueryPara_30062();
        }
		//增加查询条件
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Stores a where condition whose value is later placed into the SQL text exactly as
			// given, so a value for a VarChar column must already carry its own quotes. For
			// example, billID with value 7 becomes billID, then the operator text from
			// ConvertOperationMark, then 7.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Casts the int straight to OperationMark, so callers must pass one of the enum's
			// defined values.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		//增加返回字段
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Stores a return column with an alias, which later follows the word as in the select
			// list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		//增加返回字段
		public override void Add(CTableColumn v_columnname)
		{
			// Stores a return column with no explicit alias; CQueryShowPara.Instance decides what
			// ShowColumName then holds.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		//查询但不返回记录数
		public override DataTable Query(string v_sort)
		{
            // The using block disposes the new connection as soon as the inner Query has returned
            // its DataTable; opening it is left to Run.
            using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, Conn);
            }
		}
		//查询但不返回记录数
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
            StringBuilder sql = new StringBuilder();
            StringBuilder wherestr = new StringBuilder();
            // An empty key array for either part selects the default branch below: all columns, or
            // no where clause.
            string[] str_showkeys = ParaDescription.ShowKeys;
			string[] str_wherekeys=ParaDescription.WhereKeys;

            //select			
			if(str_showkeys.Length>0)
			{
                sql.Append("select ");
				for(int i=0;i<str_showkeys.Length;i++)
				{
					CQueryShowPara q=ParaDescription.GetShowPara(str_showkeys[i]);
					// Each column is written as name as alias plus a comma. For example, two
					// return columns give select id as A,billID as B, and the Remove below drops
					// that last comma.
					sql.Append(q.ColumName.Name+" as "+q.ShowColumName+",");
				}
				sql.Remove(sql.Length-1,1);
                // with (nolock) reads without waiting on locks, so rows from uncommitted
                // transactions can be returned.
                sql.Append(" from public_fileInfo with (nolock) ");
			}else
			{
                sql.Append("select * from public_fileInfo with (nolock) ");
			}
		
			//where
			if(str_wherekeys.Length>0)
			{
                wherestr.Append(" where ");
				for(int i=0;i<str_wherekeys.Length;i++)
				{
					CQueryWherePara q=ParaDescription.GetWherePara(str_wherekeys[i]);
					// Every condition ends with the five characters space, and, space, so two
					// conditions give id = 1 and billID = 2 and, with a trailing space, before
					// trimming.
					wherestr.Append(q.ColumName.Name+" "+ConvertClass.ConvertOperationMark(q.Operation)+" "+q.ColumValue+" and ");
				}
				// Removing four characters drops the last and with its following space but keeps
				// the space before it, so the example becomes where id = 1 and billID = 2 followed
				// by one space.
				wherestr.Remove(wherestr.Length-4,4);
			}
			// OtherWhere is free SQL text taken as is; it is joined with and when conditions
			// already exist, and otherwise it starts the where clause itself. Trim is called on it
			// directly, so it must not be null.
			if(OtherWhere.Trim()!="")
			{
				if (wherestr.Length > 0)
				{
					wherestr.Append(" and "+OtherWhere);
				}
				else
				{
					wherestr.Append(" where "+OtherWhere);
				}
			}

			// v_sort is appended word for word after a single space, and no order by is added, so
			// it must be a complete clause or an empty string.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+wherestr.ToString()+" "+v_sort,v_connection);
			return dt;
		}

        /// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize">一页多少行</param>
		/// <param name="v_pageindex">页码（从0开始）</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">所有返回记录数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before any return; the inner overload assigns it
			// again, and Run sets the real total through ref.
			o_allrecord_cnt=0;
            // Same connection lifetime as the unpaged overload: created from the current
            // connection string and disposed when the paged query returns.
            using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, Conn);
            }
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction is appended to the sort text here, so billID with desc becomes billID
			// desc, and none leaves v_sort unchanged. The result goes to Run as its own argument
			// rather than into the SQL text.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
            // showsb and wheresb hold only the field list and the condition text, with no select,
            // from or where keywords, because Run takes the source name and these parts
            // separately.
            StringBuilder showsb = new StringBuilder();
            StringBuilder wheresb = new StringBuilder();
            string[] str_showkeys = ParaDescription.ShowKeys;
            string[] str_wherekeys = ParaDescription.WhereKeys;
			//show
			if(str_showkeys.Length > 0)
			{
				for(int i=0;i<str_showkeys.Length;i++)
				{
					CQueryShowPara q=ParaDescription.GetShowPara(str_showkeys[i]);
					showsb.Append(q.ColumName.Name+" as "+q.ShowColumName+",");
				}
                showsb.Remove(showsb.Length-1,1);
			}else
			{
                // A lone star asks for every column when no return columns are registered.
                showsb.Append("*");
			}
		
			//where
			if(str_wherekeys.Length>0)
			{
				for(int i=0;i<str_wherekeys.Length;i++)
				{
					CQueryWherePara q=ParaDescription.GetWherePara(str_wherekeys[i]);
					wheresb.Append(q.ColumName.Name+" "+ConvertClass.ConvertOperationMark(q.Operation)+" "+q.ColumValue+" and ");
				}
                // Same trim as the unpaged query: the last four characters, and plus a space, are
                // dropped.
                wheresb.Remove(wheresb.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if (wheresb.Length > 0)
				{
					wheresb.Append( " and " + OtherWhere);
				}
				else
				{
					// OtherWhere is used bare here, with no where prefix, to match wheresb, which
					// never carries the keyword.
					wheresb.Append(OtherWhere);
				}
			}
            // Run receives the source name, where text, field list, sort, page size, zero-based
            // page index and connection, and writes the total matching row count into
            // o_allrecord_cnt by ref. For example, page size 20 with index 2 asks for the third
            // page.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("public_fileInfo", wheresb.ToString(), showsb.ToString(), v_sort, v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}

    ///<summary>
    //v_faxStampOpcode
    ///</summary>
    public class CQueryPara_30063 : CQueryParaBase
    {
        ///<summary> 签名章ID </summary>
        public static CTableColumn id { get { return new CTableColumn("id", "", "Int", 1); } }
        ///<summary> opcode </summary>
        public static CTableColumn opcode { get { return new CTableColumn("opcode", "", "VarChar", 2); } }
        ///<summary> 缩略图 </summary>
        public static CTableColumn smallPhoto { get { return new CTableColumn("smallPhoto", "", "Image", 3); } }
        ///<summary> FileGuid </summary>
        public static CTableColumn fileguid { get { return new CTableColumn("fileguid", "", "VarChar", 4); } }

        /// <summary>
        /// Registers the four columns of v_faxStampOpcode in the same three collections as the
        /// first class, at positions 1 to 4 matching the static properties. opcode and fileguid are
        /// VarChar, so condition values on them must carry their own quotes.
        /// </summary>
        private CQueryPara_30063()
        {
            _propertycollection = CQueryParaCollection.Instance();
            //初始化主要哈希
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Must match the source name written literally in both Query overloads below.
            _viewname = "v_faxStampOpcode";

            //id
            _arraylist.Add("id");
            _column_list.Add("id", "签名章ID");
            _list.Add("id", new CTableColumn("id", "", "Int", 1));
            //opcode
            _arraylist.Add("opcode");
            _column_list.Add("opcode", "opcode");
            _list.Add("opcode", new CTableColumn("opcode", "", "VarChar", 2));
            //smallPhoto
            _arraylist.Add("smallPhoto");
            _column_list.Add("smallPhoto", "缩略图");
            _list.Add("smallPhoto", new CTableColumn("smallPhoto", "", "Image", 3));
            //fileguid
            _arraylist.Add("fileguid");
            _column_list.Add("fileguid", "FileGuid");
            _list.Add("fileguid", new CTableColumn("fileguid", "", "VarChar", 4));

        }
        /// <summary>
        /// A new instance per call, so conditions from an earlier query are not shared.
        /// </summary>
        public static CQueryPara_30063 Instance()
        {
            return new CQueryPara_30063();
        }
        //增加查询条件
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast without checking, so it must be a defined OperationMark value.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        //增加返回字段
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        //增加返回字段
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        //查询但不返回记录数
        public override DataTable Query(string v_sort)
        {
            // Creates a connection from the current connection string; the using block disposes it
            // once the inner overload returns.
            using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, Conn);
            }
        }
        //查询但不返回记录数
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder wherestr = new StringBuilder();
            string[] str_showkeys = ParaDescription.ShowKeys;
            string[] str_wherekeys = ParaDescription.WhereKeys;

            //select			
            if (str_showkeys.Length > 0)
            {
                // Builds the select list in the same name as alias form as the first class, then
                // drops the trailing comma and names v_faxStampOpcode.
                sql.Append("select ");
                for (int i = 0; i < str_showkeys.Length; i++)
                {
                    CQueryShowPara q = ParaDescription.GetShowPara(str_showkeys[i]);
                    sql.Append(q.ColumName.Name + " as " + q.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
                sql.Append(" from v_faxStampOpcode with (nolock) ");
            }
            else
            {
                sql.Append("select * from v_faxStampOpcode with (nolock) ");
            }

            //where
            if (str_wherekeys.Length > 0)
            {
                wherestr.Append(" where ");
                for (int i = 0; i < str_wherekeys.Length; i++)
                {
                    CQueryWherePara q = ParaDescription.GetWherePara(str_wherekeys[i]);
                    wherestr.Append(q.ColumName.Name + " " + ConvertClass.ConvertOperationMark(q.Operation) + " " + q.ColumValue + " and ");
                }
                // Drops the final and with its trailing space, keeping the space before it.
                wherestr.Remove(wherestr.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (wherestr.Length > 0)
                {
                    wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere alone forms the where clause.
                    wherestr.Append(" where " + OtherWhere);
                }
            }

            // The sort text is used word for word, so it must be a full clause or empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + wherestr.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">一页多少行</param>
        /// <param name="v_pageindex">页码（从0开始）</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">所有返回记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, Conn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Appends desc or asc to the sort field; none passes it unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder showsb = new StringBuilder();
            StringBuilder wheresb = new StringBuilder();
            string[] str_showkeys = ParaDescription.ShowKeys;
            string[] str_wherekeys = ParaDescription.WhereKeys;
            //show
            if (str_showkeys.Length > 0)
            {
                for (int i = 0; i < str_showkeys.Length; i++)
                {
                    CQueryShowPara q = ParaDescription.GetShowPara(str_showkeys[i]);
                    showsb.Append(q.ColumName.Name + " as " + q.ShowColumName + ",");
                }
                showsb.Remove(showsb.Length - 1, 1);
            }
            else
            {
                // All columns are requested when no return columns were added.
                showsb.Append("*");
            }

            //where
            if (str_wherekeys.Length > 0)
            {
                for (int i = 0; i < str_wherekeys.Length; i++)
                {
                    CQueryWherePara q = ParaDescription.GetWherePara(str_wherekeys[i]);
                    wheresb.Append(q.ColumName.Name + " " + ConvertClass.ConvertOperationMark(q.Operation) + " " + q.ColumValue + " and ");
                }
                wheresb.Remove(wheresb.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (wheresb.Length > 0)
                {
                    wheresb.Append(" and " + OtherWhere);
                }
                else
                {
                    // No where keyword here, because Run receives the condition text on its own.
                    wheresb.Append(OtherWhere);
                }
            }
            // The total row count comes back through the ref argument, while the returned table
            // holds only the requested page.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_faxStampOpcode", wheresb.ToString(), showsb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }

    ///<summary>
    //V_FaxOpLineInfo
    ///</summary>
	public class CQueryPara_30065 : CQueryParaBase
	{
		///<summary> 操作员号 </summary>
		public static CTableColumn OpCode{get{return new CTableColumn("OpCode","","VarChar",1);}}
		///<summary> 线路ID </summary>
		public static CTableColumn LineID{get{return new CTableColumn("LineID","","Int",2);}}
		///<summary> 传真号码 </summary>
		public static CTableColumn FaxNo{get{return new CTableColumn("FaxNo","","VarChar",3);}}

		/// <summary>
		/// Registers OpCode, LineID and FaxNo of V_FaxOpLineInfo at positions 1 to 3. The display
		/// labels kept in _column_list are the ones set here, not the summaries on the static
		/// properties.
		/// </summary>
		private CQueryPara_30065()
		{
			_propertycollection= CQueryParaCollection.Instance();
			//初始化主要哈希
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Must match the source name written literally in both Query overloads below.
			_viewname="V_FaxOpLineInfo";
		
			//OpCode
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员编号");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));
			//LineID
			_arraylist.Add("LineID");
			_column_list.Add("LineID","线路编号");
			_list.Add("LineID",new CTableColumn("LineID","","Int",2));
			//FaxNo
			_arraylist.Add("FaxNo");
			_column_list.Add("FaxNo","传真号码");
			_list.Add("FaxNo",new CTableColumn("FaxNo","","VarChar",3));
		
		}
        /// <summary>
        /// Each call gives a separate object, so each query builds its own conditions.
        /// </summary>
        public static CQueryPara_30065 Instance()
        {
            return new CQueryPara_30065();
        }
		//增加查询条件
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Casts the int to OperationMark with no check, so only defined values make sense.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		//增加返回字段
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		//增加返回字段
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		//查询但不返回记录数
		public override DataTable Query(string v_sort)
		{
            // The connection lives only for this call and is disposed after the inner Query
            // returns.
            using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, Conn);
            }
		}
		//查询但不返回记录数
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
            StringBuilder sql = new StringBuilder();
            StringBuilder wherestr = new StringBuilder();
            string[] str_showkeys = ParaDescription.ShowKeys;
			string[] str_wherekeys=ParaDescription.WhereKeys;

            //select			
			if(str_showkeys.Length>0)
			{
                sql.Append("select ");
				for(int i=0;i<str_showkeys.Length;i++)
				{
					CQueryShowPara q=ParaDescription.GetShowPara(str_showkeys[i]);
					sql.Append(q.ColumName.Name+" as "+q.ShowColumName+",");
				}
				sql.Remove(sql.Length-1,1);
                // The trailing comma has just been removed, so the from clause follows the last
                // alias directly.
                sql.Append(" from V_FaxOpLineInfo with (nolock) ");
			}else
			{
                sql.Append("select * from V_FaxOpLineInfo with (nolock) ");
			}
		
			//where
			if(str_wherekeys.Length>0)
			{
                wherestr.Append(" where ");
				for(int i=0;i<str_wherekeys.Length;i++)
				{
					CQueryWherePara q=ParaDescription.GetWherePara(str_wherekeys[i]);
					wherestr.Append(q.ColumName.Name+" "+ConvertClass.ConvertOperationMark(q.Operation)+" "+q.ColumValue+" and ");
				}
				// Four characters are removed, so the clause ends in a space rather than a
				// dangling and.
				wherestr.Remove(wherestr.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if (wherestr.Length > 0)
				{
					wherestr.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere starts the where clause itself when no conditions were
					// registered.
					wherestr.Append(" where "+OtherWhere);
				}
			}

			// The sort text is appended after a space with no order by added by this method.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+wherestr.ToString()+" "+v_sort,v_connection);
			return dt;
		}

        /// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize">一页多少行</param>
		/// <param name="v_pageindex">页码（从0开始）</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">所有返回记录数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
            using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, Conn);
            }
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Direction text is added only for asc or desc; none keeps the caller's sort text.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
            StringBuilder showsb = new StringBuilder();
            StringBuilder wheresb = new StringBuilder();
            string[] str_showkeys = ParaDescription.ShowKeys;
            string[] str_wherekeys = ParaDescription.WhereKeys;
			//show
			if(str_showkeys.Length > 0)
			{
				for(int i=0;i<str_showkeys.Length;i++)
				{
					CQueryShowPara q=ParaDescription.GetShowPara(str_showkeys[i]);
					showsb.Append(q.ColumName.Name+" as "+q.ShowColumName+",");
				}
                showsb.Remove(showsb.Length-1,1);
			}else
			{
				// A lone star selects every column of V_FaxOpLineInfo.
				showsb.Append("*");
			}
		
			//where
			if(str_wherekeys.Length>0)
			{
				for(int i=0;i<str_wherekeys.Length;i++)
				{
					CQueryWherePara q=ParaDescription.GetWherePara(str_wherekeys[i]);
					wheresb.Append(q.ColumName.Name+" "+ConvertClass.ConvertOperationMark(q.Operation)+" "+q.ColumValue+" and ");
				}
                wheresb.Remove(wheresb.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if (wheresb.Length > 0)
				{
					wheresb.Append( " and " + OtherWhere);
				}
				else
				{
					// OtherWhere is passed without a where prefix, because Run receives the
					// condition part separately.
					wheresb.Append(OtherWhere);
				}
			}
            // Run returns one page of rows and fills o_allrecord_cnt with the total count across
            // all pages.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_FaxOpLineInfo", wheresb.ToString(), showsb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
	}
}
