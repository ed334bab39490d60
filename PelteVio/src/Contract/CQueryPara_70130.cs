/*
 * Builds and runs SQL Server queries against the vo_Contract_hzMaterial view, following one
 * pattern: collect conditions and chosen columns, then turn them into SQL text. Static properties
 * hand out column descriptors. The constructor registers every view column with a display label.
 * The Add overloads store either a where condition or a column to show in _propertycollection.
 * Each Query overload reads those stored entries through ParaDescription, concatenates select and
 * where text, and calls CSqlServerDataQueryAcess.Run. It either sends a complete statement or
 * sends the view name, where text, columns and sort separately so Run can return one page and a
 * total row count. Overloads without a connection argument create one from CEnvironment's
 * connection string and delegate.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
 
namespace PelteVio.Contract
{
    /// <summary>
    /// 视图[vo_Contract_hzMaterial]的Info查询条件类，每一个成员变量都是表格的一个字段
    /// </summary>
    public class CQueryPara_70130 : CQueryParaBase
    {
		#region 定义生成的Info对应的数据库的字段及数据类型等以及构造函数
        /// <summary>
        /// Every get creates a new descriptor made of the column name, an empty string, the SQL
        /// type name and a number, so two reads of a property give two separate objects.
        /// </summary>
        public static CTableColumn ID
        {
            get {return new CTableColumn("ID","","Int",1);}
        }
        
        public static CTableColumn ContractID
        {
            get {return new CTableColumn("ContractID","","Int",2);}
        }
        
        public static CTableColumn ContractProductID
        {
            get {return new CTableColumn("ContractProductID","","Int",3);}
        }
        
        public static CTableColumn SortID
        {
            get {return new CTableColumn("SortID","","Int",4);}
        }
        
        public static CTableColumn SpecID
        {
            get {return new CTableColumn("SpecID","","Int",5);}
        }
        
        /// <summary>
        /// Decimal columns such as this one and LeftNum and CostPrice are typed "Decimal"; the type
        /// string is passed through to CTableColumn unchanged.
        /// </summary>
        public static CTableColumn sumPartsNum
        {
            get {return new CTableColumn("sumPartsNum","","Decimal",6);}
        }
        
        public static CTableColumn LeftNum
        {
            get {return new CTableColumn("LeftNum","","Decimal",7);}
        }
        
        public static CTableColumn PartsSpecID
        {
            get {return new CTableColumn("PartsSpecID","","Int",8);}
        }
        
        /// <summary>
        /// Text columns in this view are typed "VarChar", and the two GUID columns further down are
        /// typed "Char".
        /// </summary>
        public static CTableColumn PartsUnit
        {
            get {return new CTableColumn("PartsUnit","","VarChar",10);}
        }
        
        public static CTableColumn CostPrice
        {
            get {return new CTableColumn("CostPrice","","Decimal",11);}
        }
        
        public static CTableColumn GoodsCode
        {
            get {return new CTableColumn("GoodsCode","","VarChar",12);}
        }
        
        public static CTableColumn GoodsCName
        {
            get {return new CTableColumn("GoodsCName","","VarChar",13);}
        }
        
        public static CTableColumn GoodsEName
        {
            get {return new CTableColumn("GoodsEName","","VarChar",14);}
        }
        
        public static CTableColumn ContractNo
        {
            get {return new CTableColumn("ContractNo","","VarChar",15);}
        }
        
        public static CTableColumn SupplyerID
        {
            get {return new CTableColumn("SupplyerID","","Int",16);}
        }
        
        public static CTableColumn SupplyerName
        {
            get {return new CTableColumn("SupplyerName","","VarChar",17);}
        }
        
        public static CTableColumn MainGoodsCode
        {
            get {return new CTableColumn("MainGoodsCode","","VarChar",18);}
        }
        
        public static CTableColumn MainSpecNo
        {
            get {return new CTableColumn("MainSpecNo","","VarChar",19);}
        }
        
        public static CTableColumn MainGoodsCName
        {
            get {return new CTableColumn("MainGoodsCName","","VarChar",20);}
        }
        
        public static CTableColumn MainGoodsEname
        {
            get {return new CTableColumn("MainGoodsEname","","VarChar",21);}
        }
        
        public static CTableColumn MainColor
        {
            get {return new CTableColumn("MainColor","","VarChar",22);}
        }
        
        public static CTableColumn NegativeID
        {
            get {return new CTableColumn("NegativeID","","Int",23);}
        }
        
        public static CTableColumn ImageID
        {
            get {return new CTableColumn("ImageID","","Int",24);}
        }
        
        /// <summary>
        /// PartGUID and RecGUID both carry the number 25 in their descriptors, both here and in the
        /// constructor.
        /// </summary>
        public static CTableColumn PartGUID
        {
            get {return new CTableColumn("PartGUID","","Char",25);}
        }
        
        public static CTableColumn RecGUID
        {
            get {return new CTableColumn("RecGUID","","Char",25);}
        }
        
        /// <summary>
        /// Registers the same columns the static properties expose, in the same order, into three
        /// collections. _arraylist records the sequence, _column_list pairs each name with its
        /// display label, and _list pairs it with a fresh CTableColumn. Because Hashtable.Add
        /// rejects duplicate keys, adding a second entry with an existing name throws at
        /// construction time. Keeping a property and its constructor entry in step means giving
        /// both the same name, type string and number.
        /// </summary>
        private CQueryPara_70130()
        {
            _propertycollection=CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();
            _viewname="vo_Contract_hzMaterial";
            
            _arraylist.Add("ID");
            _column_list.Add("ID","主键ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID","合同ID");
            _list.Add("ContractID",new CTableColumn("ContractID","","Int",2));
            
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID","合同产品ID");
            _list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",3));
            
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new CTableColumn("SortID","","Int",4));
            
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
            _list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
            
            _arraylist.Add("sumPartsNum");
            _column_list.Add("sumPartsNum","料件数量");
            _list.Add("sumPartsNum",new CTableColumn("sumPartsNum","","Decimal",6));
            
            _arraylist.Add("LeftNum");
            _column_list.Add("LeftNum","剩余数量");
            _list.Add("LeftNum",new CTableColumn("LeftNum","","Decimal",7));
            
            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID","产品ID");
            _list.Add("PartsSpecID",new CTableColumn("PartsSpecID","","Int",8));
            
            _arraylist.Add("PartsUnit");
            _column_list.Add("PartsUnit","采购单位");
            _list.Add("PartsUnit",new CTableColumn("PartsUnit","","VarChar",10));
            
            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice","采购单价");
            _list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",11));
            
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","料件编码");
            _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",12));
            
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",13));
            
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",14));
            
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","销售合同号");
            _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",15));
            
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID","供应商ID");
            _list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",16));
            
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName","供应商名称");
            _list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",17));
            
            _arraylist.Add("MainGoodsCode");
            _column_list.Add("MainGoodsCode","成品产品编码");
            _list.Add("MainGoodsCode",new CTableColumn("MainGoodsCode","","VarChar",18));
            
            _arraylist.Add("MainSpecNo");
            _column_list.Add("MainSpecNo","成品规格");
            _list.Add("MainSpecNo",new CTableColumn("MainSpecNo","","VarChar",19));
            
            _arraylist.Add("MainGoodsCName");
            _column_list.Add("MainGoodsCName","成品中文名");
            _list.Add("MainGoodsCName",new CTableColumn("MainGoodsCName","","VarChar",20));
            
            _arraylist.Add("MainGoodsEname");
            _column_list.Add("MainGoodsEname","成品英文名");
            _list.Add("MainGoodsEname",new CTableColumn("MainGoodsEname","","VarChar",21));
            
            _arraylist.Add("MainColor");
            _column_list.Add("MainColor","成品颜色");
            _list.Add("MainColor",new CTableColumn("MainColor","","VarChar",22));
            
            _arraylist.Add("NegativeID");
            _column_list.Add("NegativeID","反向ID");
            _list.Add("NegativeID",new CTableColumn("NegativeID","","Int",23));
            
            _arraylist.Add("ImageID");
            _column_list.Add("ImageID","图片ID");
            _list.Add("ImageID",new CTableColumn("ImageID","","Int",24));
            
            _arraylist.Add("PartGUID");
            _column_list.Add("PartGUID","自身GUID");
            _list.Add("PartGUID",new CTableColumn("PartGUID","","Char",25));
            
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID","上级GUID");
            _list.Add("RecGUID",new CTableColumn("RecGUID","","Char",25));
        }
        
        /// <summary>
        /// Not a singleton: each call constructs a new object, which lets separate queries build
        /// their conditions independently.
        /// </summary>
        public static CQueryPara_70130 Instance()
        {
            return new CQueryPara_70130();
        }
        #endregion 定义生成的Info对应的数据库的字段及数据类型
        
		#region 定义的和业务有关的方法
		#region 设置查询条件
        /// <summary>
        /// Stores a where condition built from the descriptor, the value text and the operation.
        /// Query later concatenates the value into the SQL without changing it, so numeric values
        /// can be passed as plain digits, while text values need their quotes included.
        /// </summary>
        public override  void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        
        /// <summary>
        /// Lets callers pass the operation as an int; it is cast to OperationMark without a range
        /// check here.
        /// </summary>
        public override  void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
        }
        #endregion 设置查询条件
        
        #region 设置你要选择的列
        /// <summary>
        /// Stores a column to select; in the generated SQL it appears as "ColumnName as
        /// v_showcolumname".
        /// </summary>
        public override  void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        
        /// <summary>
        /// Stores a column to select without a display name argument; Query still writes an "as"
        /// alias using whatever ShowColumName CQueryShowPara holds.
        /// </summary>
        public override  void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion
        #endregion        
 
		#region 定义的内部调用的方法
        /// <summary>
        /// Creates a connection from the current environment's connection string and disposes it
        /// when the inner Query returns; the result is a DataTable, not a reader, so it can be
        /// returned across the disposal.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
			using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }           
        }
		
        /// <summary>
        /// The statement is built as select part + where part + a space + v_sort, and v_sort gets
        /// no "order by" added. For example, show keys ID and GoodsCode with aliases a and b, no
        /// where keys, empty OtherWhere and v_sort "order by a" produce "select ID as a,GoodsCode
        /// as b from vo_Contract_hzMaterial with (nolock)  order by a".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
			StringBuilder _sbshow = new StringBuilder();
            StringBuilder _sbwhere = new StringBuilder();
            string[] _Show_Keys = ParaDescription.ShowKeys;
            string[] _Where_Keys = ParaDescription.WhereKeys;
            if (_Show_Keys.Length > 0)
            {
                _sbshow.Append("select ");

                for ( int i=0; i < _Show_Keys.Length; i++)
                {
                    CQueryShowPara _show=ParaDescription.GetShowPara(_Show_Keys[i]);
                    _sbshow.Append(_show.ColumName.Name + " as " + _show.ShowColumName + ",");
                }
                // The loop leaves a trailing comma after the last column, and this removes that
                // one character.
                _sbshow.Remove(_sbshow.Length - 1, 1);
                _sbshow.Append(" from vo_Contract_hzMaterial with (nolock) ");
            }
            else
            {
                // With no chosen columns, every column of the view is returned under its own name.
                _sbshow.Append("select * from vo_Contract_hzMaterial with (nolock) ");
            }

            if (_Where_Keys.Length > 0)
            {
                _sbwhere.Append(" where ");
                for (int i = 0; i < _Where_Keys.Length; i++)
                {
                    CQueryWherePara _where = ParaDescription.GetWherePara(_Where_Keys[i]);
                    _sbwhere.Append(_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_where.Operation) + " " + _where.ColumValue + " and ");
                }
                // Each condition ends in " and ", so the last four characters, "and ", are
                // removed. For two conditions ID = 3 and SortID > 1, " where ID = 3 and SortID > 1
                // and " becomes " where ID = 3 and SortID > 1 ".
                _sbwhere.Remove(_sbwhere.Length - 4, 4);
            }
            // Whitespace-only OtherWhere counts as empty. Otherwise it is attached with "and"
            // after existing conditions, or with "where" if there are none.
            if (OtherWhere.Trim() != "")
            {
                if (_sbwhere.Length > 0)
                {
                    _sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    _sbwhere.Append(" where " + OtherWhere);
                }
            }
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_sbshow.ToString()+_sbwhere.ToString()+" "+ v_sort,v_connection);
        }
		
        /// <summary>
        /// Paged wrapper: sets the out count, opens a connection from CEnvironment, and passes
        /// everything to the overload that takes a connection.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
			o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt, _connection);
            }   
        }
		
        /// <summary>
        /// Paged form: unlike the unpaged Query, the column list here has no select keyword, the
        /// where text has no where keyword, and both are passed to Run separately along with the
        /// view name.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // A direction of desc or any value other than none appends " desc" or " asc" to
            // v_sort. For example, "SortID" with asc becomes "SortID asc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort += " desc";
                else
                    v_sort += " asc";
            }
            StringBuilder _sbshow = new StringBuilder();
            StringBuilder _sbwhere = new StringBuilder();
            string[] _Show_Keys = ParaDescription.ShowKeys;
            string[] _Where_Keys = ParaDescription.WhereKeys;
            if (_Show_Keys.Length > 0)
            {
                for (int i = 0; i < _Show_Keys.Length; i++)
                {
                    CQueryShowPara _show = ParaDescription.GetShowPara(_Show_Keys[i]);
                    _sbshow.Append(_show.ColumName.Name + " as " + _show.ShowColumName + ",");
                }
                // Removes the comma after the last chosen column, leaving a list such as "ID as
                // a,GoodsCode as b".
                _sbshow.Remove(_sbshow.Length - 1, 1);
            }
            else
            {
                _sbshow.Append("*");
            }
            if (_Where_Keys.Length > 0)
            {
                for (int i = 0; i < _Where_Keys.Length; i++)
                {
                    CQueryWherePara _where = ParaDescription.GetWherePara(_Where_Keys[i]);
                    _sbwhere.Append(_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_where.Operation) + " " + _where.ColumValue + " and ");
                }
                // Strips the final "and " from the joined conditions, leaving text such as "ID = 3
                // ".
                _sbwhere.Remove(_sbwhere.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (_sbwhere.Length > 0)
                {
                    _sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    _sbwhere.Append(OtherWhere);
                }
            }
            // The total count starts at 0 because C# needs the variable definitely assigned before
            // it can be passed by ref; Run receives it that way together with the page size, page
            // index and the caller's connection.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_hzMaterial", _sbwhere.ToString(), _sbshow.ToString(), v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
        }
        
		#endregion        
    }
}
