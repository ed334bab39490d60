/*
 * Builds and runs read-only queries against the v_ProductImage_ForImport2 view. The view is
 * described by sixteen columns, ProductImageID through CatalogID, of Int, Char, VarChar, DateTime
 * and Image types. A caller gets an instance from Instance and names columns through the static
 * properties. It registers show columns and where conditions with the Add overloads, which feed
 * _propertycollection. The Query overloads read show and where parameters from ParaDescription,
 * add any OtherWhere text, and hand the resulting SQL to CSqlServerDataQueryAcess, either as one
 * statement or as separate parts for a paged query. Overloads without a connection argument create
 * a SqlConnection from the environment's connection string and dispose it after the inner overload
 * returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;

namespace PelteVio.Product
{
	/// <summary>
	/// 类CQueryPara_50169。
	/// 视图查询
	/// 视图名称:v_ProductImage_ForImport2
	/// </summary>
	public class CQueryPara_50169:EvlaRa.DataLib.CQueryParaBase
	{
        //属性列表
        #region 属性列表名

        //属性ProductImageID，值 ProductImageID,类型Int。
        public static EvlaRa.DataLib.CTableColumn ProductImageID
        {
            get
            {
                // Each get returns a new CTableColumn holding the name, an empty second argument,
                // the type name and a position. Positions follow declaration order from 1 for
                // ProductImageID to 16 for CatalogID, matching the constructor's registrations.
                return new EvlaRa.DataLib.CTableColumn("ProductImageID", "", "Int", 1);
            }
        }

        //属性ProductID，值 ProductID,类型Int。
        public static EvlaRa.DataLib.CTableColumn ProductID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 2);
            }
        }

        //属性RecGuid，值 RecGuid,类型Char。
        public static EvlaRa.DataLib.CTableColumn RecGuid
        {
            get
            {
                // RecGuid, SupplyGuid, ImageGuid and IsDefault are typed Char. Because where
                // values are inserted verbatim, a comparison on them needs the quotes inside the
                // value text.
                return new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 3);
            }
        }

        //属性SupplyGuid，值 SupplyGuid,类型Char。
        public static EvlaRa.DataLib.CTableColumn SupplyGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyGuid", "", "Char", 4);
            }
        }

        //属性ImageType，值 ImageType,类型Int。
        public static EvlaRa.DataLib.CTableColumn ImageType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImageType", "", "Int", 5);
            }
        }

        //属性ImageName，值 ImageName,类型VarChar。
        public static EvlaRa.DataLib.CTableColumn ImageName
        {
            get
            {
                // ImageName, ImageFmt and Memo are the VarChar columns, at positions 6, 9 and 15.
                return new EvlaRa.DataLib.CTableColumn("ImageName", "", "VarChar", 6);
            }
        }

        //属性ImageGuid，值 ImageGuid,类型Char。
        public static EvlaRa.DataLib.CTableColumn ImageGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImageGuid", "", "Char", 7);
            }
        }

        //属性ImageSize，值 ImageSize,类型Int。
        public static EvlaRa.DataLib.CTableColumn ImageSize
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImageSize", "", "Int", 8);
            }
        }

        //属性ImageFmt，值 ImageFmt,类型VarChar。
        public static EvlaRa.DataLib.CTableColumn ImageFmt
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImageFmt", "", "VarChar", 9);
            }
        }

        //属性IsDefault，值 IsDefault,类型Char。
        public static EvlaRa.DataLib.CTableColumn IsDefault
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsDefault", "", "Char", 10);
            }
        }

        //属性FileDate，值 FileDate,类型DateTime。
        public static EvlaRa.DataLib.CTableColumn FileDate
        {
            get
            {
                // FileDate and EditDate, positions 11 and 12, are the only DateTime columns.
                return new EvlaRa.DataLib.CTableColumn("FileDate", "", "DateTime", 11);
            }
        }

        //属性EditDate，值 EditDate,类型DateTime。
        public static EvlaRa.DataLib.CTableColumn EditDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EditDate", "", "DateTime", 12);
            }
        }

        //属性ThumbImage，值 ThumbImage,类型Image。
        public static EvlaRa.DataLib.CTableColumn ThumbImage
        {
            get
            {
                // ThumbImage is the only Image column, at position 13.
                return new EvlaRa.DataLib.CTableColumn("ThumbImage", "", "Image", 13);
            }
        }

        //属性ModuleID，值 ModuleID,类型Int。
        public static EvlaRa.DataLib.CTableColumn ModuleID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 14);
            }
        }

        //属性Memo，值 Memo,类型VarChar。
        public static EvlaRa.DataLib.CTableColumn Memo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 15);
            }
        }

        //属性CatalogID，值 CatalogID,类型Int。
        public static EvlaRa.DataLib.CTableColumn CatalogID
        {
            get
            {
                // CatalogID closes the list at position 16, the same position its constructor
                // registration uses.
                return new EvlaRa.DataLib.CTableColumn("CatalogID", "", "Int", 16);
            }
        }
        #endregion

		//构造函数
		private CQueryPara_50169()
		{
			// The private constructor fills the base fields. _propertycollection later receives
			// what Add registers, _list maps column name to CTableColumn, _column_list maps name
			// to display label, and _arraylist keeps names in declaration order.
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// The Query overloads also write this view name literally into their SQL, so both
			// places must change together.
			_viewname="v_ProductImage_ForImport2";

			//字段ProductImageID的初始化
			_arraylist.Add("ProductImageID");
			// ProductImageID's display label is its own name; the other fifteen columns get
			// Chinese labels. Hashtable.Add throws on a repeated key, so each name appears only
			// once in this sequence.
			_column_list.Add("ProductImageID","ProductImageID");
			//创建属性
			//属性ProductImageID，值 ProductImageID,类型Int
			_list.Add("ProductImageID",new EvlaRa.DataLib.CTableColumn("ProductImageID","","Int",1));

			//字段ProductID的初始化
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","主表ID");
			//创建属性
			//属性ProductID，值 ProductID,类型Int
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",2));

			//字段RecGuid的初始化
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","规格Guid");
			//创建属性
			//属性RecGuid，值 RecGuid,类型Char
			_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",3));

			//字段SupplyGuid的初始化
			_arraylist.Add("SupplyGuid");
			_column_list.Add("SupplyGuid","供应商Guid");
			//创建属性
			//属性SupplyGuid，值 SupplyGuid,类型Char
			_list.Add("SupplyGuid",new EvlaRa.DataLib.CTableColumn("SupplyGuid","","Char",4));

			//字段ImageType的初始化
			_arraylist.Add("ImageType");
			_column_list.Add("ImageType","图片类型");
			//创建属性
			//属性ImageType，值 ImageType,类型Int
			_list.Add("ImageType",new EvlaRa.DataLib.CTableColumn("ImageType","","Int",5));

			//字段ImageName的初始化
			_arraylist.Add("ImageName");
			_column_list.Add("ImageName","图片名称");
			//创建属性
			//属性ImageName，值 ImageName,类型VarChar
			_list.Add("ImageName",new EvlaRa.DataLib.CTableColumn("ImageName","","VarChar",6));

			//字段ImageGuid的初始化
			_arraylist.Add("ImageGuid");
			_column_list.Add("ImageGuid","图片Guid值");
			//创建属性
			//属性ImageGuid，值 ImageGuid,类型Char
			_list.Add("ImageGuid",new EvlaRa.DataLib.CTableColumn("ImageGuid","","Char",7));

			//字段ImageSize的初始化
			_arraylist.Add("ImageSize");
			_column_list.Add("ImageSize","图片大小");
			//创建属性
			//属性ImageSize，值 ImageSize,类型Int
			_list.Add("ImageSize",new EvlaRa.DataLib.CTableColumn("ImageSize","","Int",8));

			//字段ImageFmt的初始化
			_arraylist.Add("ImageFmt");
			_column_list.Add("ImageFmt","图片后缀");
			//创建属性
			//属性ImageFmt，值 ImageFmt,类型VarChar
			_list.Add("ImageFmt",new EvlaRa.DataLib.CTableColumn("ImageFmt","","VarChar",9));

			//字段IsDefault的初始化
			_arraylist.Add("IsDefault");
			_column_list.Add("IsDefault","默认图片");
			//创建属性
			//属性IsDefault，值 IsDefault,类型Char
			_list.Add("IsDefault",new EvlaRa.DataLib.CTableColumn("IsDefault","","Char",10));

			//字段FileDate的初始化
			_arraylist.Add("FileDate");
			_column_list.Add("FileDate","文件日期");
			//创建属性
			//属性FileDate，值 FileDate,类型DateTime
			_list.Add("FileDate",new EvlaRa.DataLib.CTableColumn("FileDate","","DateTime",11));

			//字段EditDate的初始化
			_arraylist.Add("EditDate");
			_column_list.Add("EditDate","创建日期");
			//创建属性
			//属性EditDate，值 EditDate,类型DateTime
			_list.Add("EditDate",new EvlaRa.DataLib.CTableColumn("EditDate","","DateTime",12));

			//字段ThumbImage的初始化
			_arraylist.Add("ThumbImage");
			_column_list.Add("ThumbImage","缩略图");
			//创建属性
			//属性ThumbImage，值 ThumbImage,类型Image
			_list.Add("ThumbImage",new EvlaRa.DataLib.CTableColumn("ThumbImage","","Image",13));

			//字段ModuleID的初始化
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			//创建属性
			//属性ModuleID，值 ModuleID,类型Int
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",14));

			//字段Memo的初始化
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			//创建属性
			//属性Memo，值 Memo,类型VarChar
			_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",15));

			//字段CatalogID的初始化
			_arraylist.Add("CatalogID");
			_column_list.Add("CatalogID","目录号");
			//创建属性
			//属性CatalogID，值 CatalogID,类型Int
			_list.Add("CatalogID",new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",16));


		}

		/// <summary>
		/// 工厂方法。获取视图查询实例
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_50169 Instance()
		{
			// Every call builds a new object with freshly filled column tables.
			return new CQueryPara_50169();
		}

        /// <summary>
        /// Wraps column, value text and operator in a CQueryWherePara. Query emits each one as
        /// "name op value", joined by " and ".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int operator is cast straight to OperationMark; C# accepts that cast for any
        /// integer.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue,
                                                                                 (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Adds a show column with the alias that Query writes after " as ".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Adds a show column without an explicit alias; CQueryShowPara.Instance decides what
        /// ShowColumName holds.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }


        /// <summary>
        /// 视图查询。
        /// </summary>
        /// <param name="v_sort">排序字段,如果是降序加 desc</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            //在事务之外，使用链接池方法
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is disposed when this return leaves the using block, after the
                // DataTable has been produced.
                return Query(v_sort, conn);
            }
        }


        /// <summary>
        /// 视图查询。
        /// </summary>
        /// <param name="v_sort">排序字段,如果是降序加 desc</param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sql_show = new StringBuilder();
            StringBuilder v_sql_where = new StringBuilder();

            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            // With show columns registered, each adds "name as alias,". For example, ProductID
            // aliased Pid and ImageName aliased Nm give "select ProductID as Pid,ImageName as Nm,"
            // until the trailing comma is removed.
            if (_showkeys.Length > 0)
            {
                v_sql_show.Append("select ");
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showcolumns = ParaDescription.GetShowPara(_showkeys[i]);
                    v_sql_show.Append(v_showcolumns.ColumName.Name + " as " + v_showcolumns.ShowColumName + ",");
                }
                // Cuts exactly one character, the comma after the last column.
                v_sql_show.Remove(v_sql_show.Length - 1, 1);
                // The from clause carries the SQL Server nolock table hint.
                v_sql_show.Append(" from v_ProductImage_ForImport2 with (nolock) ");
            }
            else
            {
                // With no show columns every column of the view is returned.
                v_sql_show.Append("select * from v_ProductImage_ForImport2 with (nolock) ");
            }

            if (_wherekeys.Length > 0)
            {
                v_sql_where.Append(" where ");
                // Conditions follow WhereKeys order, each written as "name op value and " with
                // ColumValue copied in unchanged.
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherecolumns = ParaDescription.GetWherePara(_wherekeys[i]);
                    v_sql_where.Append(v_wherecolumns.ColumName.Name + " " +
                        EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherecolumns.Operation)
                        + " " + v_wherecolumns.ColumValue + " and ");
                }
                // Removing four characters takes off "and " and leaves one trailing space. For
                // example, " where ProductID op 7 and " becomes " where ProductID op 7 ".
                v_sql_where.Remove(v_sql_where.Length - 4, 4);
            }
            // OtherWhere is raw SQL. It is joined with " and " after registered conditions, or
            // starts the where clause when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    v_sql_where.Append(" where " + OtherWhere);
                }
            }

            // Select part, where part, a space and v_sort are concatenated and run on the caller's
            // connection; v_sort is appended exactly as passed.
            DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
                v_sql_show.ToString() + v_sql_where.ToString() + " " + v_sort, v_connection);



            return v_table;
        }

        /// <summary>
        /// 分页查询。
        /// </summary>
        /// <param name="v_pagesize">页大小</param>
        /// <param name="v_pageindex">面码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="o_allrecord_cnt">输出：总记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Assigned because an out parameter must be set before returning; the inner call sets
            // it again.
            o_allrecord_cnt = 0;
            //在事务之外，使用链接池方法
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }


        /// <summary>
        /// 分页查询。
        /// </summary>
        /// <param name="v_pagesize">页大小</param>
        /// <param name="v_pageindex">面码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="o_allrecord_cnt">输出：总记录数</param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,
            SqlConnection v_connection)
        {
            // Set to zero because it goes by ref to Run, which needs a definitely assigned
            // variable and can overwrite it with the total record count.
            o_allrecord_cnt = 0;
            // With none, v_sort stays as given. desc adds " desc" and any other direction adds "
            // asc", so "EditDate" with asc becomes "EditDate asc".
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            StringBuilder v_sql_show = new StringBuilder();
            StringBuilder v_sql_where = new StringBuilder();

            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            // These fragments omit the select, from and where keywords used by the unpaged query,
            // because Run takes view name, where text, column list and sort as separate arguments.
            if (_showkeys.Length > 0)
            {
                for (int i = 0; i < _showkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showcolumns = ParaDescription.GetShowPara(_showkeys[i]);
                    v_sql_show.Append(v_showcolumns.ColumName.Name + " as " + v_showcolumns.ShowColumName + ",");
                }
                v_sql_show.Remove(v_sql_show.Length - 1, 1);
            }
            else
            {
                // An empty show list becomes "*".
                v_sql_show.Append("*");
            }

            if (_wherekeys.Length > 0)
            {
                for (int i = 0; i < _wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherecolumns = ParaDescription.GetWherePara(_wherekeys[i]);
                    v_sql_where.Append(v_wherecolumns.ColumName.Name + " "
                        + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherecolumns.Operation)
                        + " " + v_wherecolumns.ColumValue + " and ");
                }
                // Same trimming of the final "and " as in the unpaged query.
                v_sql_where.Remove(v_sql_where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered conditions OtherWhere is passed alone, without a " where
                    // " prefix, in keeping with the keyword-free fragments.
                    v_sql_where.Append(OtherWhere);
                }
            }
            // Page size and page index are forwarded unchanged with no range check here, and
            // o_allrecord_cnt goes by ref so Run can fill in the total count.
            DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_ProductImage_ForImport2",
                v_sql_where.ToString(), v_sql_show.ToString(), v_sort, v_pagesize, v_pageindex,
                v_connection, ref o_allrecord_cnt);

            // The returned table holds the page Run selected; the total count travels separately
            // through o_allrecord_cnt.
            return v_table;
        }
	}
}
