/*
 * Describes the columns of the V_Material_Info view as CTableColumn descriptors and turns
 * caller-chosen columns and conditions into SQL that runs through CSqlServerDataQueryAcess.
 * Callers get an object from Instance, which fills three per-instance lookups: an ordered name
 * list, a name-to-caption table and a name-to-descriptor table. They then call the Add overloads
 * to register output columns and where conditions in _propertycollection, and finally call one of
 * the Query overloads. Those overloads read the registered entries back through the inherited
 * ParaDescription, join them into SQL text, and append OtherWhere. They return either a full
 * result or one page plus a total record count.
 */
using System;
using System.Collections;
using System.Data;

using EvlaRa.WebAppPlat;
using System.Data.SqlClient;

namespace PelteVio.Task
{
	/// <summary>
	/// 继承自公共查询参数对象类,实现具体的工厂方法.
	/// </summary>
	public class CQueryPara_80027 : EvlaRa.DataLib.CQueryParaBase 
	{
        #region 列名属性
        /// <summary>
        /// Every column property builds a new CTableColumn on each get from four values: column
        /// name, a second string, an SQL type name and a position. Positions run 1 for ID to 33 for
        /// BarCode, in the same order the constructor registers the columns.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn TypeID
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("TypeID","","Int",2);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn MaterialNo
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("MaterialNo","","VarChar",3);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn MaterialName
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("MaterialName","","VarChar",4);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn MaterialEName
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("MaterialEName","","VarChar",5);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn MatrlSpec
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("MatrlSpec","","VarChar",6);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn StockUnit
        {
             get
             {
                 // StockUnit and UseUnit are the only columns whose second argument is non-empty;
                 // both pass "DictNumUnt", and the constructor repeats that value for them.
                 return new EvlaRa.DataLib.CTableColumn("StockUnit","DictNumUnt","VarChar",7);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn UseUnit
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("UseUnit","DictNumUnt","VarChar",8);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn Quotiety
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("Quotiety","","Decimal",9);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn StockPrice
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("StockPrice","","Decimal",10);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn BackPrice
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("BackPrice","","Decimal",11);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn ProducerID
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("ProducerID","","Int",12);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn Producer
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("Producer","","VarChar",13);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn WasteRate
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("WasteRate","","Decimal",14);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn BatchRate
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("BatchRate","","Decimal",15);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn expressions
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("expressions","","VarChar",16);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("Status","","Char",17);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("ApproveStatus","","VarChar",18);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",19);  
             }           
        }
        /// <summary>
        /// SmallPhoto is the only column declared with the Image type; the others use Int, VarChar,
        /// Decimal, Char or DateTime.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SmallPhoto
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("SmallPhoto","","Image",20);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn CreateDate
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("CreateDate","","DateTime",21);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn EditDate
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("EditDate","","DateTime",22);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn MaterialActive
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("MaterialActive","","Char",23);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn TypeName
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",24);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn ProductID
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",25);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn FileStatus
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("FileStatus","","Char",26);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn ShortName
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("ShortName","","VarChar",27);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn HSCode
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",28);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn HSName
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("HSName","","VarChar",29);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn HSUnit
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("HSUnit","","VarChar",30);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn BackRate
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",31);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn AddRate
        {
             get
             {
                 return new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",32);  
             }           
        }
        public static EvlaRa.DataLib.CTableColumn BarCode
        {
             get
             {
                 // BarCode is the last column, position 33, and its descriptor matches the final
                 // entry the constructor adds.
                 return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",33);  
             }           
        }
        #endregion
                 
		/// <summary>
		/// 私有的构造函数
		/// </summary>		
		private CQueryPara_80027()
		{
			// The Add overloads below put their show and where entries into _propertycollection,
			// the collection obtained here.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();           
            // Three lookups are filled for each column: _arraylist keeps the names in registration
            // order, _column_list maps each name to its display caption, and _list maps each name
            // to its own CTableColumn.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below write the view name as literal text rather than reading this
            // field, so a change of view has to be made in those strings as well.
            _viewname = "V_Material_Info";            
 
            #region 内部参数的预设置
            
            // Hashtable.Add throws ArgumentException on a key that is already present, so each
            // column name may be registered only once. The descriptor arguments are kept identical
            // to the static property of the same name, so both ways of reaching a column describe
            // it the same.
            _arraylist.Add("ID");
			_column_list.Add("ID","自增ID");          
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));                  
            _arraylist.Add("TypeID");
			_column_list.Add("TypeID","父节点");          
			_list.Add("TypeID",new EvlaRa.DataLib.CTableColumn("TypeID","","Int",2));                  
            _arraylist.Add("MaterialNo");
			_column_list.Add("MaterialNo","料件编码");          
			_list.Add("MaterialNo",new EvlaRa.DataLib.CTableColumn("MaterialNo","","VarChar",3));                  
            _arraylist.Add("MaterialName");
			_column_list.Add("MaterialName","中文名称");          
			_list.Add("MaterialName",new EvlaRa.DataLib.CTableColumn("MaterialName","","VarChar",4));                  
            _arraylist.Add("MaterialEName");
			_column_list.Add("MaterialEName","英文名称");          
			_list.Add("MaterialEName",new EvlaRa.DataLib.CTableColumn("MaterialEName","","VarChar",5));                  
            _arraylist.Add("MatrlSpec");
			_column_list.Add("MatrlSpec","规格说明");          
			_list.Add("MatrlSpec",new EvlaRa.DataLib.CTableColumn("MatrlSpec","","VarChar",6));                  
            _arraylist.Add("StockUnit");
			_column_list.Add("StockUnit","采购单位");          
			_list.Add("StockUnit",new EvlaRa.DataLib.CTableColumn("StockUnit","DictNumUnt","VarChar",7));                  
            _arraylist.Add("UseUnit");
			_column_list.Add("UseUnit","使用单位");          
			_list.Add("UseUnit",new EvlaRa.DataLib.CTableColumn("UseUnit","DictNumUnt","VarChar",8));                  
            _arraylist.Add("Quotiety");
			_column_list.Add("Quotiety","转换系数");          
			_list.Add("Quotiety",new EvlaRa.DataLib.CTableColumn("Quotiety","","Decimal",9));                  
            _arraylist.Add("StockPrice");
			_column_list.Add("StockPrice","采购单价");          
			_list.Add("StockPrice",new EvlaRa.DataLib.CTableColumn("StockPrice","","Decimal",10));                  
            _arraylist.Add("BackPrice");
			_column_list.Add("BackPrice","回收单价");          
			_list.Add("BackPrice",new EvlaRa.DataLib.CTableColumn("BackPrice","","Decimal",11));                  
            _arraylist.Add("ProducerID");
			_column_list.Add("ProducerID","供应商ID");          
			_list.Add("ProducerID",new EvlaRa.DataLib.CTableColumn("ProducerID","","Int",12));                  
            _arraylist.Add("Producer");
			_column_list.Add("Producer","供应商");          
			_list.Add("Producer",new EvlaRa.DataLib.CTableColumn("Producer","","VarChar",13));                  
            _arraylist.Add("WasteRate");
			_column_list.Add("WasteRate","损耗率");          
			_list.Add("WasteRate",new EvlaRa.DataLib.CTableColumn("WasteRate","","Decimal",14));                  
            _arraylist.Add("BatchRate");
			_column_list.Add("BatchRate","批量折扣率");          
			_list.Add("BatchRate",new EvlaRa.DataLib.CTableColumn("BatchRate","","Decimal",15));                  
            _arraylist.Add("expressions");
			_column_list.Add("expressions","计算公式");          
			_list.Add("expressions",new EvlaRa.DataLib.CTableColumn("expressions","","VarChar",16));                  
            _arraylist.Add("Status");
			_column_list.Add("Status","状态");          
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",17));                  
            _arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");          
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","VarChar",18));                  
            _arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");          
			_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",19));                  
            _arraylist.Add("SmallPhoto");
			_column_list.Add("SmallPhoto","料件图");          
			_list.Add("SmallPhoto",new EvlaRa.DataLib.CTableColumn("SmallPhoto","","Image",20));                  
            _arraylist.Add("CreateDate");
			_column_list.Add("CreateDate","建档日期");          
			_list.Add("CreateDate",new EvlaRa.DataLib.CTableColumn("CreateDate","","DateTime",21));                  
            _arraylist.Add("EditDate");
			_column_list.Add("EditDate","编辑日期");          
			_list.Add("EditDate",new EvlaRa.DataLib.CTableColumn("EditDate","","DateTime",22));                  
            _arraylist.Add("MaterialActive");
			_column_list.Add("MaterialActive","料件激活");          
			_list.Add("MaterialActive",new EvlaRa.DataLib.CTableColumn("MaterialActive","","Char",23));                  
            _arraylist.Add("TypeName");
			_column_list.Add("TypeName","目录名称");          
			_list.Add("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",24));                  
            _arraylist.Add("ProductID");
			_column_list.Add("ProductID","负数ID");          
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",25));                  
            _arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","附件状态");          
			_list.Add("FileStatus",new EvlaRa.DataLib.CTableColumn("FileStatus","","Char",26));                  
            _arraylist.Add("ShortName");
			_column_list.Add("ShortName","供应商简称");          
			_list.Add("ShortName",new EvlaRa.DataLib.CTableColumn("ShortName","","VarChar",27));                  
            _arraylist.Add("HSCode");
			_column_list.Add("HSCode","海关编码");          
			_list.Add("HSCode",new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",28));                  
            _arraylist.Add("HSName");
			_column_list.Add("HSName","报关品名");          
			_list.Add("HSName",new EvlaRa.DataLib.CTableColumn("HSName","","VarChar",29));                  
            _arraylist.Add("HSUnit");
			_column_list.Add("HSUnit","报关单位");          
			_list.Add("HSUnit",new EvlaRa.DataLib.CTableColumn("HSUnit","","VarChar",30));                  
            _arraylist.Add("BackRate");
			_column_list.Add("BackRate","退税率");          
			_list.Add("BackRate",new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",31));                  
            _arraylist.Add("AddRate");
			_column_list.Add("AddRate","增值税率");          
			_list.Add("AddRate",new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",32));                  
            _arraylist.Add("BarCode");
			_column_list.Add("BarCode","条形码");          
			// After this line every table holds 33 entries, and _arraylist lists them in the same
			// order as the positions 1 to 33.
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",33));                            
			#endregion
		}

		/// <summary>
		/// 实例化方法
		/// </summary>
	    public static CQueryPara_80027 Instance()
		{
            // The constructor is private, so this is the only way to get an object. Each call
            // builds a new one with its own three hashtables rather than handing back a shared
            // instance.
            return new CQueryPara_80027();
		}
        #region 属性描述集.需要外部赋值才传递给DAP层的属性描述集算法.                     
        /// <summary>
        /// 添加.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Records a where condition from the column, the value text and the operation. The
            // value is later pasted into the SQL unchanged, so it must already be written as SQL,
            // for example "'A001'" with quotes for a text column.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        { 
            // The int is cast straight to OperationMark. C# does not check that the number names a
            // defined member, so callers must pass values that match the enum.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Records an output column with an alias; the Query methods write it as "Name as
            // alias".
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Records an output column without an explicit alias, which the Query methods still
            // read through GetShowPara.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        #endregion
               
        #region 底层方法调用
        /// <summary>
        /// 底层调用方法
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The connection string comes from CEnvironment. The using block disposes this
            // connection once the inner Query returns, so the returned DataTable must not rely on
            // it afterwards.
            using (SqlConnection v_newconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_newconnection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder v_query_sql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_where_sql = new System.Text.StringBuilder();

            // The order of ShowKeys and WhereKeys sets the order of the output columns and of the
            // conditions in the SQL text.
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;

            int i;
            EvlaRa.DataLib.CQueryShowPara v_showpara;
            EvlaRa.DataLib.CQueryWherePara v_wherepara;

            if (v_showkeys.Length > 0)
            {
                v_query_sql.Append("select ");
                for (i = 0; i < v_showkeys.Length; i++)
                {
                    v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);                    
                    // Each output column adds "Name as Alias,", for example "MaterialNo as 料件编码,".
                    v_query_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the trailing comma of the last column, so "a as x,b as y," becomes "a as
                // x,b as y".
                v_query_sql.Remove(v_query_sql.Length - 1, 1);
                v_query_sql.Append(" from V_Material_Info with (nolock) ");
            }
            else
            {
                // With no output columns registered, every column of the view is returned.
                v_query_sql.Append("select * from V_Material_Info with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                v_where_sql.Append(" where ");
                for (i = 0; i < v_wherekeys.Length; i++)
                {
                    v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);                  
                    // Each condition adds "Name op value and ", with the operator text taken from
                    // ConvertOperationMark and the value inserted as given.
                    v_where_sql.Append(v_wherepara.ColumName.Name + " " 
                        + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) 
                        + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, the final "and ". With conditions A = 1 and B
                // > 2 the text " where A = 1 and B > 2 and " becomes " where A = 1 and B > 2 ",
                // with its trailing space kept.
                v_where_sql.Remove(v_where_sql.Length - 4, 4);
            }
            // OtherWhere is free SQL condition text. It is joined with "and" when conditions
            // already exist, and otherwise it opens the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_where_sql.Length > 0)
                {
                    v_where_sql.Append(" and " + this.OtherWhere);
                }
                else
                {
                  v_where_sql.Append(" where " + this.OtherWhere);
                }  

            }           
        
            // The final statement is select, then where text, a space and v_sort appended as
            // given. To sort, v_sort must therefore carry its own "order by" clause, or be empty
            // for no sort.
            System.Data.DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_query_sql.ToString() + v_where_sql.ToString()+" " + v_sort,v_connection);                                          
            return v_table;
        }

        /// <summary>
        /// 使用分页方式进行查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The out value is set here and then overwritten by the inner call, which receives the
            // same variable.
            o_allrecord_cnt = 0;
            using (SqlConnection v_newconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_newconnection);
            }

           
        }


        /// <summary>
        /// 使用分页方式进行查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Run takes the count by ref, and C# requires a ref argument to be definitely assigned
            // before the call, so zero is set first.
            o_allrecord_cnt = 0;
            // With none, v_sort is passed unchanged. Otherwise a direction is appended:
            // "MaterialNo" with desc becomes "MaterialNo desc", and any other value gives
            // "MaterialNo asc". Here v_sort is a bare column list, unlike the "order by" text the
            // non-paged Query expects.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc )
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            System.Text.StringBuilder v_query_sql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_where_sql = new System.Text.StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;

            int i;
            EvlaRa.DataLib.CQueryShowPara v_showpara;
            EvlaRa.DataLib.CQueryWherePara v_wherepara;

            // Only the column list is built here, without "select" or "from", because Run receives
            // the view name and the columns as separate arguments.
            if (v_showkeys.Length > 0)
            {              
                for (i = 0; i < v_showkeys.Length; i++)
                {
                    v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_query_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_query_sql.Remove(v_query_sql.Length - 1, 1);               
            }
            else
            {
                // "*" selects every column of the view when no output columns are registered.
                v_query_sql.Append("*");
            }

            if (v_wherekeys.Length > 0)
            {
               
                for (i = 0; i < v_wherekeys.Length; i++)
                {
                    v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Conditions are joined the same way as in the non-paged Query, but no leading
                    // " where " is written; the text starts directly with the first column name.
                    v_where_sql.Append(v_wherepara.ColumName.Name + " "
                        + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)
                        + " " + v_wherepara.ColumValue + " and ");
                }
                // Drops the final "and ", so "A = 1 and B > 2 and " becomes "A = 1 and B > 2 ".
                v_where_sql.Remove(v_where_sql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_where_sql.Length > 0)
                {
                    v_where_sql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Without other conditions, OtherWhere becomes the whole where text, again
                    // without the "where" keyword.
                    v_where_sql.Append(this.OtherWhere);
                }

            }

            // Run gets the view name, the where text, the column list, the sort text, the page
            // size and index, and the connection. It fills o_allrecord_cnt by ref with the total
            // record count, which callers read next to the returned page.
            System.Data.DataTable v_table 
                =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_Material_Info", v_where_sql.ToString(),v_query_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);                                         
           return v_table;
        }
        #endregion
    }
}
