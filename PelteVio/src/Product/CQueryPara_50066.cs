/*
 * Queries the v_Product_Select view over fifteen product columns, among them codes, names,
 * supplier, dates, image count and status. Instance() returns a fresh object whose Add overloads
 * accumulate where conditions and display columns in a private collection. The Query overloads
 * then turn those entries into SQL text. The unpaged pair sends one complete select statement to
 * CSqlServerDataQueryAcess. The paged pair passes the view name, column list, condition text and
 * sort separately, together with page size and index, and returns the total row count through an
 * out parameter. The overloads without a connection open one from the current environment and
 * delegate to the overloads that take one.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Text;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
    public class CQueryPara_50066 : CQueryParaBase
    {
        #region 属性定义

        /// <summary>
        /// Each static getter creates a new CTableColumn from the column name, a second argument,
        /// the SQL type name and an ordinal. Callers use these descriptors to choose which column
        /// an Add call refers to.
        /// </summary>
        public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","", "Int",1);
			}
		}

        public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","", "Int",2);
			}
		}

        public static CTableColumn TypeID
		{
			get
			{
				return new CTableColumn("TypeID","", "Int",3);
			}
		}

        public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","", "VarChar",4);
			}
		}

        public static CTableColumn HSCode
		{
			get
			{
				return new CTableColumn("HSCode","", "VarChar",5);
			}
		}

        public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","", "VarChar",6);
			}
		}

        public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","", "VarChar",7);
			}
		}

        public static CTableColumn SupplierID
		{
			get
			{
				return new CTableColumn("SupplierID","", "Int",8);
			}
		}

        public static CTableColumn Supplier
		{
			get
			{
				return new CTableColumn("Supplier","", "VarChar",9);
			}
		}

        /// <summary>
        /// The ordinals jump from 9 to 11 at this column. The constructor's _list entries use the
        /// same numbers, so both must change together.
        /// </summary>
        public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","", "VarChar",11);
			}
		}

        public static CTableColumn GoodsMemo
		{
			get
			{
				return new CTableColumn("GoodsMemo","", "VarChar",12);
			}
		}

        public static CTableColumn CreateDate
		{
			get
			{
				return new CTableColumn("CreateDate","", "DateTime",13);
			}
		}

        public static CTableColumn EditDate
		{
			get
			{
				return new CTableColumn("EditDate","", "DateTime",14);
			}
		}

        public static CTableColumn ImageNum
		{
			get
			{
				return new CTableColumn("ImageNum","", "Int",15);
			}
		}

        /// <summary>
        /// Status is the only descriptor whose second argument is not empty; it carries
        /// "DictStatus", and its _list entry in the constructor repeats that value.
        /// </summary>
        public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","DictStatus", "Char",16);
			}
		}

		#endregion		
		
        /// <summary>
        /// Private constructor; Instance() is the only way to get an object. Each object receives
        /// its own collections, so queries built on separate instances do not share conditions.
        /// </summary>
        private CQueryPara_50066()
		{
		     _propertycollection = CQueryParaCollection.Instance();
 			   _list = new Hashtable();
 			   _column_list = new Hashtable();
 			   _arraylist = new ArrayList();
			   // The view name is kept here and is also written literally inside every Query
			   // method; both places must agree.
			   _viewname ="v_Product_Select";


			//add   property 
			_arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID" ,new CTableColumn("ProductID",Convert.ToString(""), "Int",1));

			_arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "自定义方案ID");
            _list.Add("SchemeID" ,new CTableColumn("SchemeID",Convert.ToString(""), "Int",2));

			_arraylist.Add("TypeID");
            _column_list.Add("TypeID", "目录ID");
            _list.Add("TypeID" ,new CTableColumn("TypeID",Convert.ToString(""), "Int",3));

			_arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode" ,new CTableColumn("GoodsCode",Convert.ToString(""), "VarChar",4));

			_arraylist.Add("HSCode");
            _column_list.Add("HSCode", "海关编码");
            _list.Add("HSCode" ,new CTableColumn("HSCode",Convert.ToString(""), "VarChar",5));

			_arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName" ,new CTableColumn("GoodsCName",Convert.ToString(""), "VarChar",6));

			_arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName" ,new CTableColumn("GoodsEName",Convert.ToString(""), "VarChar",7));

			_arraylist.Add("SupplierID");
            _column_list.Add("SupplierID", "供应商ID");
            _list.Add("SupplierID" ,new CTableColumn("SupplierID",Convert.ToString(""), "Int",8));

			_arraylist.Add("Supplier");
            _column_list.Add("Supplier", "供应厂商");
            _list.Add("Supplier" ,new CTableColumn("Supplier",Convert.ToString(""), "VarChar",9));

			_arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode" ,new CTableColumn("CustGoodsCode",Convert.ToString(""), "VarChar",11));

			_arraylist.Add("GoodsMemo");
            _column_list.Add("GoodsMemo", "备注");
            _list.Add("GoodsMemo" ,new CTableColumn("GoodsMemo",Convert.ToString(""), "VarChar",12));

			_arraylist.Add("CreateDate");
            _column_list.Add("CreateDate", "建档日期");
            _list.Add("CreateDate" ,new CTableColumn("CreateDate",Convert.ToString(""), "DateTime",13));

			_arraylist.Add("EditDate");
            _column_list.Add("EditDate", "编辑日期");
            _list.Add("EditDate" ,new CTableColumn("EditDate",Convert.ToString(""), "DateTime",14));

			_arraylist.Add("ImageNum");
            _column_list.Add("ImageNum", "图片数量");
            _list.Add("ImageNum" ,new CTableColumn("ImageNum",Convert.ToString(""), "Int",15));

			// The caption for Status is its own name rather than a descriptive caption like the
			// other columns.
			_arraylist.Add("Status");
            _column_list.Add("Status", "Status");
            _list.Add("Status" ,new CTableColumn("Status",Convert.ToString("DictStatus"), "Char",16));			
		}
		
		
		//返回 CQueryPara_50066 的实例。

        public static CQueryPara_50066 Instance()
		{
            return new CQueryPara_50066();
        }
		///<summary>
		///添加条件
		///</summary>
		///<param name="v_columnname">列名</param>
		///<param name="v_columnvalue">列值</param>
		///<param name="v_operation">操作符</param>

        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // Stores a where entry. Its ColumValue is later concatenated into the SQL text
            // unchanged, between the operator text and the joining " and ".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        ///<summary>
		///添加条件
		///</summary>
		///<param name="v_columnname">列名</param>
		///<param name="v_columnvalue">列值</param>
		///<param name="v_operation">操作符代码</param>

        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // The int operator code is cast straight to OperationMark with no range check, then
            // handled exactly like the typed overload.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        ///<summary>
		///添加显示列
		///</summary>
		///<param name="v_columnname">显示列名</param>
		///<param name="v_showcolumname">显示列的列名(别名)</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Display column with an alias, rendered later as "Name as alias" in the column list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        ///<summary>
		///添加显示列
		///</summary>
		///<param name="v_columnname">显示列名</param>		
        public override void Add(CTableColumn v_columnname)
        {
            // Display column without an explicit alias; CQueryShowPara.Instance decides the
            // ShowColumName used in the "as" part.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }


        ///<summary>
		///按当前设定的查询条件与排序条件进行查询,以返回所有结果记录
		///</summary>
		///<param name="v_sort">排序条件</param>
		///<returns>查询结果集</returns>        
        public override DataTable Query(string v_sort)
        {
            // The connection lives only for the inner call; the using block disposes it before the
            // DataTable reaches the caller.
            using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,conn)	;
            }			
        }

        ///<summary>
		///按当前设定的查询条件与排序条件进行查询,以返回所有结果记录
		///</summary>
		///<param name="v_sort">排序条件</param>
		///<param name="v_connection">数据库连接对象</param>
		///<returns>查询结果集</returns>

        public override DataTable Query(string v_sort,SqlConnection v_connection )
        {
			    // tsql receives the select and from part, and twherestr the where part. The two
			    // are concatenated with the sort text only at the Run call.
			    StringBuilder tsql=new StringBuilder();
                StringBuilder twherestr= new StringBuilder();
                string[] showkeys=ParaDescription.ShowKeys;
                string[] wherekeys=ParaDescription.WhereKeys;
                
                //查询字段
                if(showkeys.Length>0)
                {
                    tsql.Append("select ");
                    // Each show entry adds "Name as alias,". Example: GoodsCode aliased Code and
                    // Supplier aliased Sup give "select GoodsCode as Code,Supplier as Sup,", and
                    // the Remove below strips the final comma.
                    for(int i=0;i<showkeys.Length;i++)
                    {
                        CQueryShowPara tshowpara=ParaDescription.GetShowPara(showkeys[i]);
                        tsql.Append(tshowpara.ColumName.Name+" as "+tshowpara.ShowColumName+",");
                        }
                    tsql.Remove(tsql.Length-1,1);
                    tsql.Append(" from v_Product_Select with (nolock) ");
                   }
                else
                {
                    // With no show entries, all columns of v_Product_Select are selected.
                    tsql.Append("select * from v_Product_Select with (nolock) ");
                }
                
                if(wherekeys.Length>0)
                {
                    twherestr.Append(" where ");
                    // Every where entry ends with " and ", so several entries form one conjunction
                    // with no or.
                    for(int i=0;i<wherekeys.Length;i++)
                    {
                            CQueryWherePara twherepara=ParaDescription.GetWherePara(wherekeys[i]);
                            twherestr.Append(twherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(twherepara.Operation) +" "+twherepara.ColumValue +" and ");
                        }
                        // Removing four characters takes off "and " and keeps one space. Example:
                        // TypeID, operator text op, value 3 gives " where TypeID op 3 and ", then
                        // " where TypeID op 3 ".
                        twherestr.Remove(twherestr.Length-4,4);
                    }
                // OtherWhere is appended as free text. It follows " and " when entries exist;
                // otherwise it starts the clause with " where ".
                if(OtherWhere.Trim()!="")
                {
                    if(twherestr.Length>0)
                    {
                        twherestr.Append(" and "+this.OtherWhere);
                    }
                    else
                    {
                        twherestr.Append(" where "+this.OtherWhere);
                    }
                }
                // The statement is the select part, then the where part, then one space and v_sort
                // exactly as passed. Whatever v_sort holds ends the SQL text.
                DataTable dt=CSqlServerDataQueryAcess.Instance().Run(tsql.ToString()+twherestr.ToString()+" "+v_sort,v_connection);
                return dt;                                   

        }

	    ///<summary>
        ///按当前设定的查询条件与排序条件进行查询,以返回指定页的结果集
		///</summary>
		///<param name="v_pagesize">每页显示记录数</param>
        ///<param name="v_pageindex">要显示的页码</param>
        ///<param name="v_sort">排序条件</param>
        ///<param name="v_orderdirection">排序方向，升序或降序</param>
        ///<param name="o_allrecord_cnt">总记录数</param>
        ///<returns>查询结果集</returns>
		public override  DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
		    // An out parameter has to be set before the using block; the value finally returned
		    // comes from the overload below.
		    o_allrecord_cnt=0;
		    using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
               
                 return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
            }
		}

        ///<summary>
        ///按当前设定的查询条件与排序条件进行查询,以返回指定页的结果集
		///</summary>
		///<param name="v_pagesize">每页显示记录数</param>
        ///<param name="v_pageindex">要显示的页码</param>
        ///<param name="v_sort">排序条件</param>
        ///<param name="v_orderdirection">排序方向，升序或降序</param>
        ///<param name="o_allrecord_cnt">总记录数</param>
        ///<param name="v_connection">数据库连接对象</param>
        ///<returns>查询结果集</returns>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt=0;
            // The direction is added as a suffix to the sort text. For example, "EditDate" with
            // asc becomes "EditDate asc", while none leaves the text untouched.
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
            
            StringBuilder tsql=new StringBuilder();
            StringBuilder twherestr= new StringBuilder();
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys=ParaDescription.WhereKeys;
                
            //查询字段
            if(showkeys.Length>0)
            {
                // Here only the column list is built, with no select or from, because the view
                // name goes to Run as its own argument.
                for(int i=0;i<showkeys.Length;i++)
                {
                    CQueryShowPara tshowpara=ParaDescription.GetShowPara(showkeys[i]);
                    tsql.Append(tshowpara.ColumName.Name+" as "+tshowpara.ShowColumName+",");
                    }
                tsql.Remove(tsql.Length-1,1);
           }
           else
           {
               // "*" stands for all columns when no show entries were added.
               tsql.Append("*");
            }
                
                if(wherekeys.Length>0)
                {
                    for(int i=0;i<wherekeys.Length;i++)
                    {
                            CQueryWherePara twherepara=ParaDescription.GetWherePara(wherekeys[i]);
                            twherestr.Append(twherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(twherepara.Operation) +" "+twherepara.ColumValue +" and ");
                        }
                        // Same trimming as in the full query, but with no " where " prefix. Run
                        // receives a bare condition such as "TypeID op 3 ".
                        twherestr.Remove(twherestr.Length-4,4);
                    }
                if(OtherWhere.Trim()!="")
                {
                    if(twherestr.Length>0)
                    {
                        twherestr.Append(" and "+this.OtherWhere);
                    }
                    else
                    {
                        // Without where entries, OtherWhere becomes the whole condition text,
                        // again with no where keyword.
                        twherestr.Append(this.OtherWhere);
                    }
                }

                // Run gets view name, condition, column list, sort with direction, page size and
                // page index on the given connection. It writes the total record count into
                // o_allrecord_cnt through ref.
                DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_Product_Select",twherestr.ToString(),tsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            
                
        
                return dt;                                   

        }

    }
}
