/*
 * Describes the columns of the vs_Soon_Product view and turns queued show and where entries into
 * SQL Server queries against that view. The static properties return column descriptors, which
 * callers pass to the Add overloads. Those overloads wrap each descriptor as a where condition or
 * an output column on _propertycollection. The private constructor fills three lookup collections
 * with the same column set, so instances come only from Instance(). Both Query overloads that take
 * no connection open one from the current environment and hand it to their twins. The plain twin
 * builds the whole select statement itself, while the paged twin passes the field list, where text
 * and sort separately to the data access Run method.
 */
using System;
namespace PelteVio.Soon
{
    /// <summary>
    /// IC售后跟踪保修_备件详细 vs_Soon_Product 的查询条件
    /// </summary>
    public class CQueryPara_40043 : EvlaRa.DataLib.CQueryParaBase
    {
        
        #region Property Definitions
        /// <summary>
        /// 备件ID ：ID；数据库类型：Int
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn SoonProductID
	    {
		    get 
		    {
			    // Each access builds a new descriptor rather than returning a shared one. The
			    // name, empty second argument, type text and number here must match the
			    // SoonProductID entry that the constructor puts in _list, so a change to one needs
			    // the same change to the other.
			    return new EvlaRa.DataLib.CTableColumn("SoonProductID", "", "Int", 1);
		    }
	    }
        /// <summary>
        /// 快件主表ID ：快件主表ID；数据库类型：Int
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn SoonID
	    {
		    get 
		    {
			    // Like every column getter here, this copies exactly the arguments of the matching
			    // constructor entry, so callers get an equal but separate descriptor on each read.
			    return new EvlaRa.DataLib.CTableColumn("SoonID", "", "Int", 2);
		    }
	    }
        /// <summary>
        /// 产品 ：产品；数据库类型：Int
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn ProductID
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 3);
		    }
	    }
        /// <summary>
        /// 产品属性方案 ：产品属性方案；数据库类型：Int
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn SchemeID
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 4);
		    }
	    }
        /// <summary>
        /// 规格 ：规格；数据库类型：Int
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn SpecID
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 5);
		    }
	    }
        /// <summary>
        /// 产品条码 ：产品条码；数据库类型：VarChar
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn BarCode
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 6);
		    }
	    }
        /// <summary>
        /// 产品编号 ：产品编号；数据库类型：VarChar
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn GoodsCode
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 7);
		    }
	    }
        /// <summary>
        /// 规格编号 ：规格编号；数据库类型：VarChar
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn SpecNo
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 8);
		    }
	    }
        /// <summary>
        /// 客户货号 ：客户货号；数据库类型：VarChar
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn CustGoodsCode
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 9);
		    }
	    }
        /// <summary>
        /// 中文名称 ：中文名称；数据库类型：VarChar
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn GoodsCName
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 10);
		    }
	    }
        /// <summary>
        /// 英文名称 ：英文名称；数据库类型：VarChar
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn GoodsEName
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 11);
		    }
	    }
        /// <summary>
        /// 规格说明 ：规格说明；数据库类型：VarChar
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn GoodsSpec
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 12);
		    }
	    }
        /// <summary>
        /// 单位 ：单位；数据库类型：VarChar
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn GoodsUnit
	    {
		    get 
		    {
			    // GoodsUnit is the only column here whose second argument is not empty. The
			    // constructor's GoodsUnit entry repeats the same text, and the two must stay
			    // identical.
			    return new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictPackageUnt", "VarChar", 13);
		    }
	    }
        /// <summary>
        /// 数量 ：数量；数据库类型：Decimal
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn GoodsNum
	    {
		    get 
		    {
			    // The numbers passed as the last argument are not consecutive, since 14 and 16 to
			    // 20 are skipped. Keep each getter's number equal to the one the constructor
			    // registers for that column.
			    return new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 15);
		    }
	    }
        /// <summary>
        /// 规格Guid ：规格Guid；数据库类型：Char
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn SpecGuid
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 21);
		    }
	    }
        /// <summary>
        /// 产品Guid ：产品Guid；数据库类型：Char
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn RecGuid
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 22);
		    }
	    }
        /// <summary>
        /// 记录颜色 ：记录颜色；数据库类型：Int
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn LineColor
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 23);
		    }
	    }
        /// <summary>
        /// 状态 ：状态；数据库类型：Char
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn Status
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 24);
		    }
	    }
        /// <summary>
        /// 单价 ：单价；数据库类型：Decimal
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn UnitPrice
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 25);
		    }
	    }
        /// <summary>
        /// 包装尺寸 ：包装尺寸；数据库类型：VarChar
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn PackageSize
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("PackageSize", "", "VarChar", 25);
		    }
	    }
        /// <summary>
        /// 导入来源 ：导入来源；数据库类型：Char
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn ImportType
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("ImportType", "", "Char", 25);
		    }
	    }
        /// <summary>
        /// 小计 ：小计；数据库类型：Decimal
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn TotalPrice
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 26);
		    }
	    }
        /// <summary>
        /// 来源GUID ：来源GUID；数据库类型：Char
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn SourceGUID
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("SourceGUID", "", "Char", 26);
		    }
	    }
        /// <summary>
        /// 每件数量 ：每件数量；数据库类型：Decimal
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn NumPerPiece
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 27);
		    }
	    }
        /// <summary>
        /// 序号 ：序号；数据库类型：Int
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn SortID
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 30);
		    }
	    }
        /// <summary>
        /// 建档时间 ：建档时间；数据库类型：DateTime
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn CreateTime
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 31);
		    }
	    }
        /// <summary>
        /// 编辑时间 ：编辑时间；数据库类型：DateTime
        /// </summary>
	    public static EvlaRa.DataLib.CTableColumn EditTime
	    {
		    get 
		    {
			    return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 32);
		    }
	    }
        #endregion

        #region Public Method
        /// <summary>
        /// Registers each column three ways: its name is appended to _arraylist in declaration
        /// order, _column_list maps the name to its display caption, and _list maps the name to a
        /// descriptor. Hashtable.Add throws ArgumentException on a repeated key, so registering a
        /// column name twice fails when the object is built. A column added here also needs a
        /// matching static property.
        /// </summary>
        private CQueryPara_40043()
        {
            // Every Add overload below pushes its entry into this collection, so an object's
            // conditions and output columns build up in it until Query is called.
            _propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance ();
            _list=new System.Collections.Hashtable ();
            _column_list=new System.Collections.Hashtable ();
            _arraylist=new System.Collections.ArrayList ();
            // The view name is stored here, but both SQL-building Query methods also write
            // "vs_Soon_Product" literally into their text, so renaming the view means editing
            // every occurrence.
            _viewname="vs_Soon_Product";

			            // Entries are added in the same order as the static properties are
			            // declared, so _arraylist lists the columns in that order.
			            _arraylist.Add ("SoonProductID");
            _column_list.Add ("SoonProductID","ID");
            _list.Add("SoonProductID",new EvlaRa.DataLib.CTableColumn("SoonProductID","","Int",1));
            _arraylist.Add ("SoonID");
            _column_list.Add ("SoonID","快件主表ID");
            _list.Add("SoonID",new EvlaRa.DataLib.CTableColumn("SoonID","","Int",2));
            _arraylist.Add ("ProductID");
            _column_list.Add ("ProductID","产品");
            _list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",3));
            _arraylist.Add ("SchemeID");
            _column_list.Add ("SchemeID","产品属性方案");
            _list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",4));
            _arraylist.Add ("SpecID");
            _column_list.Add ("SpecID","规格");
            _list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
            _arraylist.Add ("BarCode");
            _column_list.Add ("BarCode","产品条码");
            _list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6));
            _arraylist.Add ("GoodsCode");
            _column_list.Add ("GoodsCode","产品编号");
            _list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));
            _arraylist.Add ("SpecNo");
            _column_list.Add ("SpecNo","规格编号");
            _list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8));
            _arraylist.Add ("CustGoodsCode");
            _column_list.Add ("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9));
            _arraylist.Add ("GoodsCName");
            _column_list.Add ("GoodsCName","中文名称");
            _list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10));
            _arraylist.Add ("GoodsEName");
            _column_list.Add ("GoodsEName","英文名称");
            _list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11));
            _arraylist.Add ("GoodsSpec");
            _column_list.Add ("GoodsSpec","规格说明");
            _list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",12));
            _arraylist.Add ("GoodsUnit");
            _column_list.Add ("GoodsUnit","单位");
            _list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictPackageUnt","VarChar",13));
            _arraylist.Add ("GoodsNum");
            _column_list.Add ("GoodsNum","数量");
            _list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",15));
            _arraylist.Add ("SpecGuid");
            _column_list.Add ("SpecGuid","规格Guid");
            _list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",21));
            _arraylist.Add ("RecGuid");
            _column_list.Add ("RecGuid","产品Guid");
            _list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",22));
            _arraylist.Add ("LineColor");
            _column_list.Add ("LineColor","记录颜色");
            _list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",23));
            _arraylist.Add ("Status");
            _column_list.Add ("Status","状态");
            _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",24));
            _arraylist.Add ("UnitPrice");
            _column_list.Add ("UnitPrice","单价");
            _list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",25));
            _arraylist.Add ("PackageSize");
            _column_list.Add ("PackageSize","包装尺寸");
            _list.Add("PackageSize",new EvlaRa.DataLib.CTableColumn("PackageSize","","VarChar",25));
            _arraylist.Add ("ImportType");
            _column_list.Add ("ImportType","导入来源");
            _list.Add("ImportType",new EvlaRa.DataLib.CTableColumn("ImportType","","Char",25));
            _arraylist.Add ("TotalPrice");
            _column_list.Add ("TotalPrice","小计");
            _list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",26));
            _arraylist.Add ("SourceGUID");
            _column_list.Add ("SourceGUID","来源GUID");
            _list.Add("SourceGUID",new EvlaRa.DataLib.CTableColumn("SourceGUID","","Char",26));
            _arraylist.Add ("NumPerPiece");
            _column_list.Add ("NumPerPiece","每件数量");
            _list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",27));
            _arraylist.Add ("SortID");
            _column_list.Add ("SortID","序号");
            _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",30));
            _arraylist.Add ("CreateTime");
            _column_list.Add ("CreateTime","建档时间");
            _list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",31));
            _arraylist.Add ("EditTime");
            _column_list.Add ("EditTime","编辑时间");
            _list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",32));
        }

        /// <summary>
        /// 静态方法－返回CQueryPara_40043对像实例 
        /// </summary>
        public static CQueryPara_40043 Instance()
	    {
		    // Returns a fresh object on every call, so the Hashtables and ArrayList filled by the
		    // constructor are never shared between callers. The usual sequence is Instance(), then
		    // any Add calls, then one of the Query overloads.
		    return new CQueryPara_40043();
	    }

        /// <summary>
        /// 增加一个条件
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            // Stores the column, the value text and the operator together as one where entry, to
            // be joined into the where clause when Query runs.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// 增加一个条件
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // Converts the integer with a plain enum cast, which C# does not range-check. An int
            // that matches no OperationMark member is still stored and reaches
            // ConvertOperationMark unchanged.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 增加输出内容（用于输出内容中带有函数时）
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_showcolumname">显示名称</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            // Adds an output column with an explicit display name. Query later writes each show
            // entry as its column's Name, then " as ", then its ShowColumName.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// 增加输出内容（用于输出内容中带有函数时）
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Adds an output column without a display name. What ShowColumName it carries is set
            // by CQueryShowPara.Instance, yet Query still writes an " as " alias for every show
            // entry.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }


        /// <summary>
        /// 运行查询操作
        /// </summary>
        /// <param name="v_sort">排序</param>
        public override System.Data.DataTable Query(string v_sort)
        {
    	    // Reads the connection string from the current environment on every call. The using
    	    // block disposes the connection when the inner Query returns or throws, so the
    	    // connection does not outlive this call.
    	    using (System.Data.SqlClient.SqlConnection sqlConnection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	    	{
                return this.Query(v_sort,sqlConnection);
    		}    
        }

        /// <summary>
        /// 运行查询操作
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接</param>
        public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder sbSQL=new System.Text.StringBuilder();
            System.Text.StringBuilder sbWhere=new System.Text.StringBuilder();
            // Show and where keys both come from ParaDescription. With no show keys the statement
            // selects every column of the view, and with no where keys it has no generated
            // conditions.
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys=ParaDescription.WhereKeys;
            if (showkeys.Length>0)
            {
                EvlaRa.DataLib.CQueryShowPara o_CTemShowPara;
                sbSQL.Append("select ");
                for (int i=0;i<showkeys.Length;i++ )
                {
                    o_CTemShowPara=ParaDescription.GetShowPara(showkeys[i]);
                    // Example: show entries GoodsCode with ShowColumName Code and BarCode with
                    // ShowColumName Bar give "select GoodsCode as Code,BarCode as Bar," before the
                    // trailing comma is removed.
                    sbSQL.Append(o_CTemShowPara.ColumName.Name +  " as " + o_CTemShowPara.ShowColumName + ",");
                }
                // Removes the trailing comma the loop leaves. This branch runs only when at least
                // one field was written, so the string is never empty here.
                sbSQL.Remove(sbSQL.Length-1,1);
                // The nolock table hint makes SQL Server read without taking shared locks, so the
                // result can include rows from transactions that have not yet committed.
                sbSQL.Append( " from vs_Soon_Product with (nolock) ");
            }
            else
            {
                sbSQL.Append("select * from vs_Soon_Product with (nolock) ");
            }

            if (wherekeys.Length>0)
            {
                // The where keyword is written only when generated conditions exist. If OtherWhere
                // is the only filter, the keyword is added further down instead.
                sbWhere.Append(" where ");
                EvlaRa.DataLib.CQueryWherePara o_CTemWherePara;
                for (int i=0;i<wherekeys.Length;i++ )
                {
                    o_CTemWherePara=ParaDescription.GetWherePara(wherekeys[i]);
                    // Each condition is written as Name, a space, the operator text from
                    // ConvertOperationMark, a space, then ColumValue appended as it stands,
                    // followed by " and ". No quoting is added here, so text values must arrive
                    // with their own quotes. The loop joins conditions only with and, so any or
                    // logic has to come through OtherWhere.
                    sbWhere.Append(o_CTemWherePara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(o_CTemWherePara.Operation) + " "  + o_CTemWherePara.ColumValue+ " and ");
                }
                // " and " is five characters long, so removing the last four drops "and " and
                // keeps one space. For example, "SortID op 3 and " becomes "SortID op 3 ", which
                // still leaves a gap before anything appended after it.
                sbWhere.Remove(sbWhere.Length-4,4);
            }
            // OtherWhere is free SQL text, checked with Trim but appended untrimmed. When
            // generated conditions exist it is joined to them with "and"; otherwise it becomes the
            // whole where clause.
            if (this.OtherWhere.Trim()!="")
            {
                if (sbWhere.Length>0)
                {
                    sbWhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sbWhere.Append(" where " + this.OtherWhere);
                }
            }

	        // v_sort is appended raw after one space, so it must contain "order by" itself if
	        // ordering is wanted, and an empty string leaves the rows in whatever order the server
	        // returns. Example: no show keys, one condition and v_sort "order by SortID" give
	        // "select * from vs_Soon_Product with (nolock)  where SortID op 3  order by SortID".
	        System.Data.DataTable o_DataTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sbSQL.ToString() + sbWhere.ToString() + " " + v_sort,v_connection);
	        return o_DataTable;
        }

        /// <summary>
        /// 运行查询操作
        /// </summary>
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">显示第几页</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">返回参数 返回数据记录总数</param>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection , out int o_allrecord_cnt)
        {
            // Gives the out value a defined result before the connection is built, then the inner
            // overload fills it.
            o_allrecord_cnt=0;
    	    // Uses the same connection handling as the non-paged overload: the connection is
    	    // created from the environment's connection string and disposed when the paged call
    	    // returns or throws.
    	    using (System.Data.SqlClient.SqlConnection sqlConnection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	    	{
                return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlConnection);
    		}    
        }

        /// <summary>
        /// 运行查询操作
        /// </summary>
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">显示第几页</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">返回参数 返回数据记录总数</param>
        /// <param name="v_connection">数据库连接</param>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection , out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            // Must be definitely assigned here because it is passed by ref to Run below. Run
            // receives it together with the paging arguments, and this parameter is documented as
            // returning the total record count.
            o_allrecord_cnt=0;
            // Adds a direction only when it is not none. For example, v_sort "SortID" with desc
            // becomes "SortID desc", and any other value that is not none adds " asc". With none,
            // v_sort goes to Run unchanged, so a caller can write the direction into it directly.
            if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort=v_sort + " desc";
                }
                else
                {
                    v_sort=v_sort + " asc";
                }
            }

            // This path builds parts rather than a full statement: a field list without "select",
            // and condition text without the "where" keyword. Both are handed to Run together with
            // the view name.
            System.Text.StringBuilder sbFields=new System.Text.StringBuilder();
            System.Text.StringBuilder sbWhere=new System.Text.StringBuilder();
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys=ParaDescription.WhereKeys;
            if (showkeys.Length>0)
            {
                EvlaRa.DataLib.CQueryShowPara o_CTemShowPara;
                for (int i=0;i<showkeys.Length;i++ )
                {
                    o_CTemShowPara=ParaDescription.GetShowPara(showkeys[i]);
                    // Uses the same "Name as ShowColumName," format as the non-paged query, so
                    // both overloads return the same column aliases for the same show entries.
                    sbFields.Append(o_CTemShowPara.ColumName.Name +  " as " + o_CTemShowPara.ShowColumName + ",");
                }
                sbFields.Remove(sbFields.Length-1,1);
            }
            else
            {
                // "*" selects every column of the view when no show entries exist, the same as the
                // non-paged path.
                sbFields.Append("*");
            }

            if (wherekeys.Length>0)
            {
                EvlaRa.DataLib.CQueryWherePara o_CTemWherePara;
                for (int i=0;i<wherekeys.Length;i++ )
                {
                    o_CTemWherePara=ParaDescription.GetWherePara(wherekeys[i]);
                    sbWhere.Append(o_CTemWherePara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(o_CTemWherePara.Operation) + " "  + o_CTemWherePara.ColumValue+ " and ");
                }
                // Same trimming as the non-paged query: the final "and " is removed and one
                // trailing space remains after the last condition.
                sbWhere.Remove(sbWhere.Length-4,4);
            }
            if (this.OtherWhere.Trim()!="")
            {
                if (sbWhere.Length>0)
                {
                    sbWhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the non-paged Query, only a leading space is added here and no where
                    // keyword, because Run receives bare condition text in every case.
                    sbWhere.Append(" " + this.OtherWhere);
                }
            }

            // Run receives the view name, the bare where text, the field list, the sort with any
            // direction added, the page size and index, and the caller's connection. It writes
            // back into o_allrecord_cnt by ref before the page is returned.
            System.Data.DataTable o_DataTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Soon_Product",sbWhere.ToString(),sbFields.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return o_DataTable;
        }
         #endregion
    }
}
