/*
 * Describes the V_Public_FileInfo view and builds read queries over it. Sixteen columns are
 * declared twice, as static CTableColumn properties for callers and as registrations in the
 * private constructor. Callers get an object from Instance, add display columns and where
 * conditions through the Add overloads, and then call one of the Query overloads. Each Query
 * overload builds SQL text from the stored show and where entries plus OtherWhere. The unpaged
 * overloads send a full select statement to CSqlServerDataQueryAcess.Run. The paged overloads send
 * the view name, field list, where body, sort and page values separately and get a total count
 * back through a ref argument.
 */
namespace PelteVio.Global
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// 标准
    /// </summary>
    public class CQueryPara_3074:EvlaRa.DataLib.CQueryParaBase
    {
        #region 列名信息
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn ID
        {
            // Positions run in declaration order from 1 for ID to 16 for FilterName and must stay
            // equal to the positions given to the same names in the constructor.
            get{return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn FileType
        {
            get{return new EvlaRa.DataLib.CTableColumn("FileType","","Int",2);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn ModuleId
        {
            get{return new EvlaRa.DataLib.CTableColumn("ModuleId","","Int",3);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn CatalogID
        {
            get{return new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",4);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn BillId
        {
            get{return new EvlaRa.DataLib.CTableColumn("BillId","","Int",5);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn FileName
        {
            // FileName, FileSuffix, Summary and FilterName are the VarChar columns; because Query
            // adds no quotes around values, a where value for them has to include its own.
            get{return new EvlaRa.DataLib.CTableColumn("FileName","","VarChar",6);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn FileSize
        {
            get{return new EvlaRa.DataLib.CTableColumn("FileSize","","Int",7);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn FileSuffix
        {
            get{return new EvlaRa.DataLib.CTableColumn("FileSuffix","","VarChar",8);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn FileDate
        {
            // FileDate and EditDate are the two DateTime columns. A value given for them in a
            // where entry is written into the SQL as the exact string passed to Add.
            get{return new EvlaRa.DataLib.CTableColumn("FileDate","","DateTime",9);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn EditDate
        {
            get{return new EvlaRa.DataLib.CTableColumn("EditDate","","DateTime",10);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn Summary
        {
            get{return new EvlaRa.DataLib.CTableColumn("Summary","","VarChar",11);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn FileGuid
        {
            // FileGuid, IsDefault and RecGUID are the Char columns of this view.
            get{return new EvlaRa.DataLib.CTableColumn("FileGuid","","Char",12);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn IsDefault
        {
            get{return new EvlaRa.DataLib.CTableColumn("IsDefault","","Char",13);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn RecGUID
        {
            get{return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",14);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn ImageType
        {
            get{return new EvlaRa.DataLib.CTableColumn("ImageType","","Int",15);}	
        }
        
        /// <summary></summary> 
        public static EvlaRa.DataLib.CTableColumn FilterName
        {
            get{return new EvlaRa.DataLib.CTableColumn("FilterName","","VarChar",16);}	
        }

        #endregion

        #region 构造函数
        
        /// <summary>标准构造函数</summary>
        private CQueryPara_3074()
        {
            // Every collection is created here, before any registration, because the Add calls
            // below would fail on a null table.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list =new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
            // The Query methods use the literal view name in their SQL rather than this field, so
            // renaming the view means changing both places.
            _viewname="V_Public_FileInfo";	

            // Each column goes into three collections under its name: _arraylist records the
            // registration order, _column_list holds the display caption and _list holds the
            // CTableColumn. Since Hashtable.Add rejects a key it already holds, a column name
            // listed twice would make the constructor throw.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID值");
            _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));

            _arraylist.Add("FileType");
            _column_list.Add("FileType","文件类型");
            _list.Add("FileType",new EvlaRa.DataLib.CTableColumn("FileType","","Int",2));

            _arraylist.Add("ModuleId");
            _column_list.Add("ModuleId","模块ID");
            _list.Add("ModuleId",new EvlaRa.DataLib.CTableColumn("ModuleId","","Int",3));

            _arraylist.Add("CatalogID");
            _column_list.Add("CatalogID","类型");
            _list.Add("CatalogID",new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",4));

            _arraylist.Add("BillId");
            _column_list.Add("BillId","单据ID");
            _list.Add("BillId",new EvlaRa.DataLib.CTableColumn("BillId","","Int",5));

            _arraylist.Add("FileName");
            _column_list.Add("FileName","文件名");
            _list.Add("FileName",new EvlaRa.DataLib.CTableColumn("FileName","","VarChar",6));

            _arraylist.Add("FileSize");
            _column_list.Add("FileSize","文件大小");
            _list.Add("FileSize",new EvlaRa.DataLib.CTableColumn("FileSize","","Int",7));

            _arraylist.Add("FileSuffix");
            _column_list.Add("FileSuffix","后缀");
            _list.Add("FileSuffix",new EvlaRa.DataLib.CTableColumn("FileSuffix","","VarChar",8));

            _arraylist.Add("FileDate");
            _column_list.Add("FileDate","建档日期");
            _list.Add("FileDate",new EvlaRa.DataLib.CTableColumn("FileDate","","DateTime",9));

            _arraylist.Add("EditDate");
            _column_list.Add("EditDate","修改日期");
            _list.Add("EditDate",new EvlaRa.DataLib.CTableColumn("EditDate","","DateTime",10));

            _arraylist.Add("Summary");
            _column_list.Add("Summary","说明");
            _list.Add("Summary",new EvlaRa.DataLib.CTableColumn("Summary","","VarChar",11));

            _arraylist.Add("FileGuid");
            // FileGuid and RecGUID use their own names as captions, unlike the other columns,
            // which have separate display text.
            _column_list.Add("FileGuid","FileGuid");
            _list.Add("FileGuid",new EvlaRa.DataLib.CTableColumn("FileGuid","","Char",12));

            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault","缺省文件");
            _list.Add("IsDefault",new EvlaRa.DataLib.CTableColumn("IsDefault","","Char",13));

            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID","RecGUID");
            _list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",14));

            _arraylist.Add("ImageType");
            _column_list.Add("ImageType","图片类型");
            _list.Add("ImageType",new EvlaRa.DataLib.CTableColumn("ImageType","","Int",15));

            _arraylist.Add("FilterName");
            _column_list.Add("FilterName","目录名称");
            _list.Add("FilterName",new EvlaRa.DataLib.CTableColumn("FilterName","","VarChar",16));
 

        }
	
        #endregion

		#region 工厂方法

        /// <summary>
        /// 获取实力
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_3074 Instance()
        {
            // Each call builds a separate object with its own collections, so conditions added to
            // one query object do not appear in another.
            return new CQueryPara_3074();
        }
		
		#endregion

		#region 重载函数


        /// <summary>
        /// 添加查询条件条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Stores a where entry built from the column, the value string and the operator; the
            // entry is read back by the Query methods when they build the condition text.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// 添加查询条件条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark. C# does no range check on this cast, so
            // an undefined number still produces an entry.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 添加查询条件条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Stores a show entry that Query turns into "Name as v_showcolumname" in the select
            // list.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加查询条件条件
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Stores a show entry without an alias argument; the alias written in the select list
            // is the ShowColumName set by CQueryShowPara.Instance.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }


        /// <summary>
        /// 查询全部内容
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection as soon as the inner Query returns or
            // throws, so nothing keeps it open after this call.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,connection);
            }
        }

        /// <summary>
        /// 查询全部内容
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // The select part and the condition part are built separately so that the condition
            // can start with " where " or be left out entirely.
            StringBuilder param=new StringBuilder();
            StringBuilder where=new StringBuilder();
            string[] showcolkeys=ParaDescription.ShowKeys;
            string[] wherekeys=ParaDescription.WhereKeys;
            // For show entries FileName/Name and FileSize/Size, the loop produces "select FileName
            // as Name,FileSize as Size,". Remove drops the last comma before the from clause is
            // appended. With no show entries the statement selects *.
            if(showcolkeys.Length>0)
            {
                param.Append("select ");
                for(int i=0;i<showcolkeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryShowPara par=ParaDescription.GetShowPara(showcolkeys[i]);
                    param.Append(par.ColumName.Name+" as "+par.ShowColumName+",");
                }
                param.Remove(param.Length-1,1);
                param.Append(" from V_Public_FileInfo with (nolock) ");
            }else{param.Append("select * from V_Public_FileInfo with (nolock) ");}

            // Each condition ends in " and ", and cutting the last four characters removes the
            // final "and ". Two conditions give " where BillId op 7 and FileType op 2 ", with op
            // being the text ConvertOperationMark returns and each value written as stored.
            if(wherekeys.Length>0)
            {
                where.Append(" where ");
                for(int i=0;i<wherekeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryWherePara par=ParaDescription.GetWherePara(wherekeys[i]);
                    where.Append(par.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(par.Operation) +" "+ par.ColumValue+" and ");
                }
                where.Remove(where.Length-4,4);
            }
            // When conditions exist, OtherWhere is joined with " and "; otherwise it is introduced
            // with " where ", so the keyword appears once either way.
            if(OtherWhere.Trim()!="")
            {
                if(where.Length>0)
                {
                    where.Append(" and "+OtherWhere);
                }
                else
                {
                    where.Append(" where "+OtherWhere);
                }
            }

            // The sort text follows the condition after one space, so v_sort must contain its own
            // order by keyword when it is not empty.
            DataTable t=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(param.ToString()+where.ToString()+" "+v_sort,v_connection);
            return t;
        }


        /// <summary>
        /// 查询固定多少条数据
        /// </summary>
        /// <param name="v_pagesize">页码长度</param>
        /// <param name="v_pageindex">页码索引</param>
        /// <param name="v_sort">排序关键字</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter is set first because C# requires it to be assigned on every path;
            // the delegated call overwrites it.
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt, connection);
               
            }
        }


        /// <summary>
        /// 查询固定多少条数据
        /// </summary>
        /// <param name="v_pagesize">页码长度</param>
        /// <param name="v_pageindex">页码索引</param>
        /// <param name="v_sort">排序关键字</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Only desc and any other direction except none change v_sort: desc appends " desc",
            // the rest append " asc". For example, "FileDate" with asc becomes "FileDate asc".
            o_allrecord_cnt=0;
            if (v_orderdirection!= EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection== EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder param = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] showcolkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            // The field list carries neither select nor from, because Run is given the view name
            // separately; "*" is sent when there are no show entries.
            if (showcolkeys.Length > 0)
            {
                for (int i = 0; i < showcolkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara par = ParaDescription.GetShowPara(showcolkeys[i]);
                    param.Append(par.ColumName.Name + " as " + par.ShowColumName + ",");
                }
                param.Remove(param.Length - 1, 1);
            }
            else { param.Append("*"); }

            // The condition is built the same way as in the unpaged Query but without the leading
            // " where ", since Run receives it as a separate argument.
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara par = ParaDescription.GetWherePara(wherekeys[i]);
                    where.Append(par.ColumName.Name +" "+ EvlaRa.DataLib.ConvertClass.ConvertOperationMark(par.Operation) +" "+ par.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }
            // With no generated conditions, OtherWhere becomes the whole condition; otherwise it
            // is joined to them with " and ".
            if (OtherWhere.Trim() != "")
            {
                if (where.Length > 0)
                {
                    where.Append(" and " + OtherWhere);
                }
                else
                {
                    where.Append(OtherWhere);
                }
            }

            // Run gets the view name, condition, field list, sort, page size, page index,
            // connection and the count by ref, in that order, and any count it writes reaches the
            // caller through o_allrecord_cnt.
            DataTable t = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_Public_FileInfo",
                where.ToString(), param.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return t;
        }
       

        #endregion
    }
}
