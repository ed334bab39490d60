/*
 * Describes the columns of the vo_SoonProduct_Import view and turns recorded output columns and
 * conditions into SQL against that view. Static properties hand out column descriptors for callers
 * to pass into the Add overloads. Those overloads store show or where entries in the parameter
 * collection that the constructor assigns. The Query methods read the show and where keys from
 * ParaDescription, build a select list and a where text, add OtherWhere, and run either a plain
 * query or a paged one through CSqlServerDataQueryAcess. Overloads without a connection argument
 * create one from the current environment's connection string and dispose it when the call
 * returns.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa.DataLib;

namespace PelteVio.Soon
{
    /// <summary>
    /// Query parameter class bound to vo_SoonProduct_Import: callers obtain it through Instance(),
    /// add columns and conditions, then call one of the Query overloads.
    /// </summary>
    public class CQueryPara_40062:CQueryParaBase
    {
        #region 列定义类
        /// <summary>
        /// Each column property builds a new CTableColumn on every access, holding the column name,
        /// an extra name, the SQL type name and a 1-based ordinal; the same four values are
        /// repeated in the constructor.
        /// </summary>
        public static CTableColumn SoonProductID
        {
            get
            {
                // Ordinals run 1 to 31 in the same order as the constructor registers the columns,
                // so a new column needs a matching property and matching constructor entries.
                return new CTableColumn("SoonProductID", "", "Int" ,1);
            }
        }

        public static CTableColumn SoonID
        {
            get
            {
                return new CTableColumn("SoonID", "", "Int" ,2);
            }
        }

        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int" ,3);
            }
        }

        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "", "Int" ,4);
            }
        }

        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int" ,5);
            }
        }

        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode", "", "VarChar" ,6);
            }
        }

        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar" ,7);
            }
        }

        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar" ,8);
            }
        }

        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar" ,9);
            }
        }

        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar" ,10);
            }
        }

        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar" ,11);
            }
        }

        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "", "VarChar" ,12);
            }
        }

        public static CTableColumn GoodsUnit
        {
            get
            {
                // GoodsUnit is the only column whose second argument is not empty; the constructor
                // repeats the same "DictPackageUnt" value for it.
                return new CTableColumn("GoodsUnit", "DictPackageUnt", "VarChar" ,13);
            }
        }

        public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", "", "Decimal" ,14);
            }
        }

        public static CTableColumn SpecGuid
        {
            get
            {
                return new CTableColumn("SpecGuid", "", "Char" ,15);
            }
        }

        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char" ,16);
            }
        }

        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int" ,17);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char" ,18);
            }
        }

        public static CTableColumn ImportType
        {
            get
            {
                return new CTableColumn("ImportType", "", "Char" ,19);
            }
        }

        public static CTableColumn UnitPrice
        {
            get
            {
                return new CTableColumn("UnitPrice", "", "Decimal" ,20);
            }
        }

        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal" ,21);
            }
        }

        public static CTableColumn PackageSize
        {
            get
            {
                return new CTableColumn("PackageSize", "", "VarChar" ,22);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int" ,23);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime" ,24);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime" ,25);
            }
        }

        public static CTableColumn SourceType
        {
            get
            {
                return new CTableColumn("SourceType", "", "Int" ,26);
            }
        }

        public static CTableColumn SourceID
        {
            get
            {
                return new CTableColumn("SourceID", "", "Int" ,27);
            }
        }

        public static CTableColumn SourceProductID
        {
            get
            {
                return new CTableColumn("SourceProductID", "", "Int" ,28);
            }
        }

        public static CTableColumn SourceNo
        {
            get
            {
                return new CTableColumn("SourceNo", "", "VarChar" ,29);
            }
        }

        public static CTableColumn SourceGUID
        {
            get
            {
                return new CTableColumn("SourceGUID", "", "Char" ,30);
            }
        }

        public static CTableColumn LeftNum
        {
            get
            {
                // LeftNum is declared as Int, unlike GoodsNum, which is Decimal.
                return new CTableColumn("LeftNum", "", "Int" ,31);
            }
        }

        #endregion
        #region 构造函数
        /// <summary>
        /// Private so that objects are created only through Instance(); the body fills three tables
        /// keyed by the same column names.
        /// </summary>
        private  CQueryPara_40062()
        {
            // Where and show entries from every Add overload go into this collection.
            this._propertycollection=CQueryParaCollection.Instance();
            // Column name to CTableColumn descriptor.
            this._list=new Hashtable();
            // Column name to the display caption written as the second argument of each Add below.
            this._column_list=new Hashtable();
            // Column names kept in registration order, which a Hashtable does not preserve.
            this._arraylist=new ArrayList();

            // View name kept on the instance; the Query methods below still write the same view
            // name directly into their SQL.
            this._viewname="vo_SoonProduct_Import";
            this._arraylist.Add("SoonProductID");
            // Hashtable.Add throws on a duplicate key, so each column name may be registered only
            // once here.
            this._column_list.Add("SoonProductID","ID");
            // This descriptor must carry the same values as the static SoonProductID property; the
            // same holds for every column below.
            this._list.Add("SoonProductID",new  CTableColumn("SoonProductID", "", "Int",1));
            
            this._arraylist.Add("SoonID");
            this._column_list.Add("SoonID","快件主表ID");
            this._list.Add("SoonID",new  CTableColumn("SoonID", "", "Int",2));
            
            this._arraylist.Add("ProductID");
            this._column_list.Add("ProductID","产品");
            this._list.Add("ProductID",new  CTableColumn("ProductID", "", "Int",3));
            
            this._arraylist.Add("SchemeID");
            this._column_list.Add("SchemeID","产品属性方案");
            this._list.Add("SchemeID",new  CTableColumn("SchemeID", "", "Int",4));
            
            this._arraylist.Add("SpecID");
            this._column_list.Add("SpecID","规格");
            this._list.Add("SpecID",new  CTableColumn("SpecID", "", "Int",5));
            
            this._arraylist.Add("BarCode");
            this._column_list.Add("BarCode","产品条码");
            this._list.Add("BarCode",new  CTableColumn("BarCode", "", "VarChar",6));
            
            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode","产品编号");
            this._list.Add("GoodsCode",new  CTableColumn("GoodsCode", "", "VarChar",7));
            
            this._arraylist.Add("SpecNo");
            this._column_list.Add("SpecNo","规格编号");
            this._list.Add("SpecNo",new  CTableColumn("SpecNo", "", "VarChar",8));
            
            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode","客户货号");
            this._list.Add("CustGoodsCode",new  CTableColumn("CustGoodsCode", "", "VarChar",9));
            
            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName","中文名称");
            this._list.Add("GoodsCName",new  CTableColumn("GoodsCName", "", "VarChar",10));
            
            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName","英文名称");
            this._list.Add("GoodsEName",new  CTableColumn("GoodsEName", "", "VarChar",11));
            
            this._arraylist.Add("GoodsSpec");
            this._column_list.Add("GoodsSpec","规格说明");
            this._list.Add("GoodsSpec",new  CTableColumn("GoodsSpec", "", "VarChar",12));
            
            this._arraylist.Add("GoodsUnit");
            this._column_list.Add("GoodsUnit","单位");
            // Keeps the same "DictPackageUnt" value as the static GoodsUnit property.
            this._list.Add("GoodsUnit",new  CTableColumn("GoodsUnit", "DictPackageUnt", "VarChar",13));
            
            this._arraylist.Add("GoodsNum");
            this._column_list.Add("GoodsNum","数量");
            this._list.Add("GoodsNum",new  CTableColumn("GoodsNum", "", "Decimal",14));
            
            this._arraylist.Add("SpecGuid");
            this._column_list.Add("SpecGuid","规格Guid");
            this._list.Add("SpecGuid",new  CTableColumn("SpecGuid", "", "Char",15));
            
            this._arraylist.Add("RecGuid");
            this._column_list.Add("RecGuid","产品Guid");
            this._list.Add("RecGuid",new  CTableColumn("RecGuid", "", "Char",16));
            
            this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor","记录颜色");
            this._list.Add("LineColor",new  CTableColumn("LineColor", "", "Int",17));
            
            this._arraylist.Add("Status");
            this._column_list.Add("Status","状态");
            this._list.Add("Status",new  CTableColumn("Status", "", "Char",18));
            
            this._arraylist.Add("ImportType");
            this._column_list.Add("ImportType","导入来源");
            this._list.Add("ImportType",new  CTableColumn("ImportType", "", "Char",19));
            
            this._arraylist.Add("UnitPrice");
            this._column_list.Add("UnitPrice","单价");
            this._list.Add("UnitPrice",new  CTableColumn("UnitPrice", "", "Decimal",20));
            
            this._arraylist.Add("TotalPrice");
            this._column_list.Add("TotalPrice","小计");
            this._list.Add("TotalPrice",new  CTableColumn("TotalPrice", "", "Decimal",21));
            
            this._arraylist.Add("PackageSize");
            this._column_list.Add("PackageSize","包装尺寸");
            this._list.Add("PackageSize",new  CTableColumn("PackageSize", "", "VarChar",22));
            
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID","序号");
            this._list.Add("SortID",new  CTableColumn("SortID", "", "Int",23));
            
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime","建档时间");
            this._list.Add("CreateTime",new  CTableColumn("CreateTime", "", "DateTime",24));
            
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime","编辑时间");
            this._list.Add("EditTime",new  CTableColumn("EditTime", "", "DateTime",25));
            
            this._arraylist.Add("SourceType");
            this._column_list.Add("SourceType","样品来源类型");
            this._list.Add("SourceType",new  CTableColumn("SourceType", "", "Int",26));
            
            this._arraylist.Add("SourceID");
            this._column_list.Add("SourceID","来源ID");
            this._list.Add("SourceID",new  CTableColumn("SourceID", "", "Int",27));
            
            this._arraylist.Add("SourceProductID");
            this._column_list.Add("SourceProductID","来源明细ID");
            this._list.Add("SourceProductID",new  CTableColumn("SourceProductID", "", "Int",28));
            
            this._arraylist.Add("SourceNo");
            this._column_list.Add("SourceNo","来源单号");
            this._list.Add("SourceNo",new  CTableColumn("SourceNo", "", "VarChar",29));
            
            this._arraylist.Add("SourceGUID");
            this._column_list.Add("SourceGUID","来源GUID");
            this._list.Add("SourceGUID",new  CTableColumn("SourceGUID", "", "Char",30));
            
            this._arraylist.Add("LeftNum");
            this._column_list.Add("LeftNum","剩余数量");
            this._list.Add("LeftNum",new  CTableColumn("LeftNum", "", "Int",31));
    
        }

        /// <summary>
        /// Builds a new object on every call rather than returning a shared one.
        /// </summary>
        public static CQueryPara_40062 Instance()
        {
            return new CQueryPara_40062();
        }	
        #endregion
        #region 查询条件集合
        /// <summary>
        /// Records a where condition; the value string is later written into the SQL text exactly
        /// as given, so a text value must carry its own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, for callers holding the operator as an integer; the
        /// cast does not check that the number is a defined OperationMark value.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column with the alias used after "as" in the generated select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// Records an output column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region 数据库操作方法
        /// <summary>
        /// Creates a connection from the current environment's connection string and hands it to
        /// the overload below; the using block disposes it once the table is returned.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
            	return Query(v_sort,v_connection);
            }
        }

        /// <summary>
        /// Builds the full SQL text here and runs it as one statement; v_sort is added after a
        /// single space with nothing in front of it, so it must be a whole clause such as "order by
        /// SortID", or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder v_columnstr=new StringBuilder();
            StringBuilder v_wherestr=new StringBuilder();
            // When no show entries exist the query selects every view column; when no where
            // entries exist only OtherWhere can filter.
            string[] v_showkeys=ParaDescription.ShowKeys;
            string[] v_wherekeys=ParaDescription.WhereKeys;
            //生成属性列
            if(v_showkeys.Length>0)
            {
                v_columnstr.Append("select ");
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    CQueryShowPara v_showpara =ParaDescription.GetShowPara(v_showkeys[i]);
                    // Each show entry becomes "name as alias,"; for GoodsCode with alias Code this
                    // yields "GoodsCode as Code,".
                    v_columnstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }
                // Drops the comma left after the last column, so "GoodsCode as Code," ends as
                // "GoodsCode as Code".
                v_columnstr.Remove(v_columnstr.Length-1,1);
                // The nolock table hint lets SQL Server read without shared locks, so rows from
                // uncommitted transactions can appear in the result.
                v_columnstr.Append(" from vo_SoonProduct_Import with (nolock) ");
            }
            else
            {
                // Used only when no show entries were recorded.
                v_columnstr.Append("select * from vo_SoonProduct_Import with (nolock) ");
            }
            //生成where条件
            if(v_wherekeys.Length>0)
            {
                v_wherestr.Append(" where ");
                for(int i=0;i<v_wherekeys.Length;i++)
                {
                    CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Joins name, converted operator and raw value; a condition on SoonID with
                    // value 5, whose mark converts to "=", gives "SoonID = 5 and ".
                    v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                // Removing the last four characters takes "and " off the final condition and
                // leaves its leading space, so "SoonID = 5 and " ends as "SoonID = 5 ".
                v_wherestr.Remove(v_wherestr.Length-4,4);
            }
            // OtherWhere is extra where text from the base class, added after the recorded
            // conditions.
            if(OtherWhere.Trim()!="")
            {
                if(v_wherestr.Length>0)
                {
                    // Conditions already exist, so OtherWhere is joined to them with "and" and the
                    // "where" keyword is not repeated.
                    v_wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    // No recorded conditions, so OtherWhere has to open the where clause itself.
                    v_wherestr.Append(" where "+OtherWhere);
                }
            }
            // Final statement is select part, where part, one space and the sort text, run on the
            // supplied connection.
            System.Data.DataTable v_table=CSqlServerDataQueryAcess.Instance().Run(v_columnstr.ToString()+v_wherestr.ToString()+" "+v_sort,v_connection);
            return v_table;
        }

        /// <summary>
        /// Paged form that creates its own connection, as the plain overload does; the total count
        /// comes back from the inner call.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            using (SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
            	return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
            }
        }

        /// <summary>
        /// Returns one page and the total record count; unlike the plain overload it builds no
        /// whole statement but hands view name, where text, column list and sort to the paged Run
        /// overload.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            // An out parameter must be assigned on every path, and 0 is what the caller sees
            // unless Run changes it.
            o_allrecord_cnt=0;
            // For any direction other than none, a direction word is appended to v_sort: "SortID"
            // with desc becomes "SortID desc"; with none v_sort is passed on unchanged.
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
            StringBuilder v_columnstr=new StringBuilder();
            StringBuilder v_wherestr=new StringBuilder();
            string[] v_showkeys=ParaDescription.ShowKeys;
            string[] v_wherekeys=ParaDescription.WhereKeys;
            //生成属性列
            if(v_showkeys.Length>0)
            {
                // The column list is built without the "select" keyword, since only the list
                // itself is passed to Run.
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    CQueryShowPara v_showpara =ParaDescription.GetShowPara(v_showkeys[i]);
                    v_columnstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }
                // Removes the trailing comma after the last column, as in the plain query.
                v_columnstr.Remove(v_columnstr.Length-1,1);
            }
            else
            {
                // An asterisk stands for every view column when no show entries exist.
                v_columnstr.Append("*");
            }
            //生成where条件
            if(v_wherekeys.Length>0)
            {
                for(int i=0;i<v_wherekeys.Length;i++)
                {
                    CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Conditions are built the same way as in the plain query, but no "where"
                    // keyword is written in front of them.
                    v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                // Leaves the same trailing space as in the plain query, for example "SoonID = 5 ".
                v_wherestr.Remove(v_wherestr.Length-4,4);
            }
            if(OtherWhere.Trim()!="")
            {
                if(v_wherestr.Length>0)
                {
                    v_wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    // With no recorded conditions, OtherWhere becomes the whole where text on its
                    // own, again without a "where" keyword.
                    v_wherestr.Append(OtherWhere);
                }
            }
            // o_allrecord_cnt is passed by ref so that Run can write the total count into it; page
            // size and page index go to Run unchanged.
            System.Data.DataTable v_returntable=CSqlServerDataQueryAcess.Instance().Run("vo_SoonProduct_Import",v_wherestr.ToString(),v_columnstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_returntable;
        }
        #endregion
    }
}
