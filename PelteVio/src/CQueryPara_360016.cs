/*
 * Builds and runs SELECT queries against the VS_TaskInquireCheck_Product view. Callers register
 * display columns and filter conditions through the Add overloads, which store them in
 * _propertycollection. The Query methods read the chosen columns and conditions back through
 * ParaDescription's show and where keys, join them with OtherWhere and a sort string into SQL
 * text, and pass that text to CSqlServerDataQueryAcess. The static column properties and the
 * constructor's tables describe the same 35 columns with matching names, type strings and
 * ordinals. Two Query overloads open their own connection, and the other two run on one the caller
 * supplies, either returning every matching row or one page plus the total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using DataComponent.SqlServer;
using CDataBelonging = EvlaRa.DataLib.CTableColumn; namespace PelteVio.InquireTask{
    ///<summary>
    ///询价任务产品核算视图的查询参数V1.0.000
    ///</summary>
    public class CQueryPara_360016: EvlaRa.DataLib.CQueryParaBase{
        /// <summary>
        /// Each column property builds a new CTableColumn on every read, from the column name, a
        /// second string, a SQL type name and a 1-based ordinal, so two reads never return the same
        /// instance. Keep each property's values equal to the constructor's entry for that column.
        /// </summary>
        public static CDataBelonging ID{ get{ return new CDataBelonging("ID", "","Int",1); } }
        public static CDataBelonging ProductID{ get{ return new CDataBelonging("ProductID", "","Int",2); } }
        public static CDataBelonging SpecID{ get{ return new CDataBelonging("SpecID", "","Int",3); } }
        public static CDataBelonging PriceType{ get{ return new CDataBelonging("PriceType", "","VarChar",4); } }
        /// <summary>
        /// MoneyType is one of five columns whose second argument is not empty; the others are
        /// CheckMoneyType, IsDefault, ReturnApproveStatus and GoodsUnit.
        /// </summary>
        public static CDataBelonging MoneyType{ get{ return new CDataBelonging("MoneyType", "DictCurrency","Int",5); } }
        public static CDataBelonging Memo{ get{ return new CDataBelonging("Memo", "","VarChar",6); } }
        public static CDataBelonging MinOrderQty{ get{ return new CDataBelonging("MinOrderQty", "","Decimal",7); } }
        public static CDataBelonging ProviderPrice{ get{ return new CDataBelonging("ProviderPrice", "","Decimal",8); } }
        public static CDataBelonging CheckMoneyType{ get{ return new CDataBelonging("CheckMoneyType", "DictCurrency","Int",9); } }
        public static CDataBelonging CheckPrice{ get{ return new CDataBelonging("CheckPrice", "","Decimal",10); } }
        public static CDataBelonging IsDefault{ get{ return new CDataBelonging("IsDefault", "DictBoolean","Char",11); } }
        public static CDataBelonging ReturnApproveStatus{ get{ return new CDataBelonging("ReturnApproveStatus", "DictInqRetApprove","Int",12); } }
        public static CDataBelonging GoodsUnit{ get{ return new CDataBelonging("GoodsUnit", "DictNumUnt","VarChar",13); } }
        public static CDataBelonging GoodsCode{ get{ return new CDataBelonging("GoodsCode", "","VarChar",14); } }
        public static CDataBelonging SpecNo{ get{ return new CDataBelonging("SpecNo", "","VarChar",15); } }
        public static CDataBelonging CustGoodsCode{ get{ return new CDataBelonging("CustGoodsCode", "","VarChar",16); } }
        public static CDataBelonging GoodsCName{ get{ return new CDataBelonging("GoodsCName", "","VarChar",17); } }
        public static CDataBelonging GoodsEName{ get{ return new CDataBelonging("GoodsEName", "","VarChar",18); } }
        public static CDataBelonging GoodsCDesc{ get{ return new CDataBelonging("GoodsCDesc", "","VarChar",19); } }
        public static CDataBelonging GoodsEDesc{ get{ return new CDataBelonging("GoodsEDesc", "","VarChar",20); } }
        public static CDataBelonging GoodsSpec{ get{ return new CDataBelonging("GoodsSpec", "","VarChar",21); } }
        public static CDataBelonging RecGuid{ get{ return new CDataBelonging("RecGuid", "","Char",22); } }
        public static CDataBelonging SpecGuid{ get{ return new CDataBelonging("SpecGuid", "","Char",23); } }
        public static CDataBelonging ProviderName{ get{ return new CDataBelonging("ProviderName", "","VarChar",24); } }

        public static CDataBelonging ProviderID{ get{ return new CDataBelonging("ProviderID", "","Int",25); } }

        public static CDataBelonging ReturnDate{ get{ return new CDataBelonging("ReturnDate", "","DateTime",26); } }
        public static CDataBelonging OpCode{ get{ return new CDataBelonging("OpCode", "","VarChar",27); } }
        public static CDataBelonging OpName{ get{ return new CDataBelonging("OpName", "","VarChar",28); } }
        public static CDataBelonging TaskInquireID{ get{ return new CDataBelonging("TaskInquireID", "","Int",29); } }
        public static CDataBelonging SourceID{ get{ return new CDataBelonging("SourceID", "","Int",30); } }
        public static CDataBelonging InquireDate{ get{ return new CDataBelonging("InquireDate", "","DateTime",31); } }
        public static CDataBelonging InquireNo{ get{ return new CDataBelonging("InquireNo", "","VarChar",32); } }
        public static CDataBelonging SortID{ get{ return new CDataBelonging("SortID", "","Int",33); } }
        public static CDataBelonging InquireID{ get{ return new CDataBelonging("InquireID", "","Int",34); } }
        public static CDataBelonging InquireType{ get{ return new CDataBelonging("InquireType", "","Int",35); } }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object. It fills three
        /// parallel tables per column: the name in order, the display caption, and a CTableColumn
        /// built with the same arguments as the matching static property.
        /// </summary>
        private CQueryPara_360016(){
            // Add stores every show and where parameter here, and the Query methods later read
            // those selections back through ParaDescription.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The Query methods write this view name as literal text instead of reading _viewname,
            // so renaming the view means changing all three places.
            _viewname = "VS_TaskInquireCheck_Product";

                // _arraylist keeps the column order because a Hashtable has none. Hashtable.Add
                // throws ArgumentException on a repeated key, so adding a column name twice makes
                // the constructor fail.
                _arraylist.Add("ID"); 
                _column_list.Add("ID","ID");
                _list.Add("ID",new CDataBelonging("ID","","Int",1));
                _arraylist.Add("ProductID"); 
                _column_list.Add("ProductID","产品ID");
                _list.Add("ProductID",new CDataBelonging("ProductID","","Int",2));
                _arraylist.Add("SpecID"); 
                _column_list.Add("SpecID","规格ID");
                _list.Add("SpecID",new CDataBelonging("SpecID","","Int",3));
                _arraylist.Add("PriceType"); 
                _column_list.Add("PriceType","价格类型");
                _list.Add("PriceType",new CDataBelonging("PriceType","","VarChar",4));
                _arraylist.Add("MoneyType"); 
                _column_list.Add("MoneyType","币种");
                _list.Add("MoneyType",new CDataBelonging("MoneyType","DictCurrency","Int",5));
                _arraylist.Add("Memo"); 
                _column_list.Add("Memo","反馈说明");
                _list.Add("Memo",new CDataBelonging("Memo","","VarChar",6));
                _arraylist.Add("MinOrderQty"); 
                _column_list.Add("MinOrderQty","最小订量");
                _list.Add("MinOrderQty",new CDataBelonging("MinOrderQty","","Decimal",7));
                _arraylist.Add("ProviderPrice"); 
                _column_list.Add("ProviderPrice","厂商报价");
                _list.Add("ProviderPrice",new CDataBelonging("ProviderPrice","","Decimal",8));
                _arraylist.Add("CheckMoneyType"); 
                _column_list.Add("CheckMoneyType","核算币种");
                _list.Add("CheckMoneyType",new CDataBelonging("CheckMoneyType","DictCurrency","Int",9));
                _arraylist.Add("CheckPrice"); 
                _column_list.Add("CheckPrice","核算价格");
                _list.Add("CheckPrice",new CDataBelonging("CheckPrice","","Decimal",10));
                _arraylist.Add("IsDefault"); 
                _column_list.Add("IsDefault","推荐采纳");
                _list.Add("IsDefault",new CDataBelonging("IsDefault","DictBoolean","Char",11));
                _arraylist.Add("ReturnApproveStatus"); 
                _column_list.Add("ReturnApproveStatus","反馈审批状态");
                _list.Add("ReturnApproveStatus",new CDataBelonging("ReturnApproveStatus","DictInqRetApprove","Int",12));
                _arraylist.Add("GoodsUnit"); 
                _column_list.Add("GoodsUnit","询价单位");
                _list.Add("GoodsUnit",new CDataBelonging("GoodsUnit","DictNumUnt","VarChar",13));
                _arraylist.Add("GoodsCode"); 
                _column_list.Add("GoodsCode","产品编码");
                _list.Add("GoodsCode",new CDataBelonging("GoodsCode","","VarChar",14));
                _arraylist.Add("SpecNo"); 
                _column_list.Add("SpecNo","规格编号");
                _list.Add("SpecNo",new CDataBelonging("SpecNo","","VarChar",15));
                _arraylist.Add("CustGoodsCode"); 
                _column_list.Add("CustGoodsCode","客户货号");
                _list.Add("CustGoodsCode",new CDataBelonging("CustGoodsCode","","VarChar",16));
                _arraylist.Add("GoodsCName"); 
                _column_list.Add("GoodsCName","中文名称");
                _list.Add("GoodsCName",new CDataBelonging("GoodsCName","","VarChar",17));
                _arraylist.Add("GoodsEName"); 
                _column_list.Add("GoodsEName","英文名称");
                _list.Add("GoodsEName",new CDataBelonging("GoodsEName","","VarChar",18));
                _arraylist.Add("GoodsCDesc"); 
                _column_list.Add("GoodsCDesc","中文描述");
                _list.Add("GoodsCDesc",new CDataBelonging("GoodsCDesc","","VarChar",19));
                _arraylist.Add("GoodsEDesc"); 
                _column_list.Add("GoodsEDesc","英文描述");
                _list.Add("GoodsEDesc",new CDataBelonging("GoodsEDesc","","VarChar",20));
                _arraylist.Add("GoodsSpec"); 
                _column_list.Add("GoodsSpec","规格说明");
                _list.Add("GoodsSpec",new CDataBelonging("GoodsSpec","","VarChar",21));
                _arraylist.Add("RecGuid"); 
                _column_list.Add("RecGuid","Recguid");
                _list.Add("RecGuid",new CDataBelonging("RecGuid","","Char",22));
                _arraylist.Add("SpecGuid"); 
                _column_list.Add("SpecGuid","规格GUID");
                _list.Add("SpecGuid",new CDataBelonging("SpecGuid","","Char",23));
                _arraylist.Add("ProviderName"); 
                _column_list.Add("ProviderName","询价工厂");
                _list.Add("ProviderName",new CDataBelonging("ProviderName","","VarChar",24));
                _arraylist.Add("ProviderID"); 
                _column_list.Add("ProviderID","询价工厂ID");
                _list.Add("ProviderID",new CDataBelonging("ProviderID","","Int",25));
                _arraylist.Add("ReturnDate"); 
                _column_list.Add("ReturnDate","询价反馈日期");
                _list.Add("ReturnDate",new CDataBelonging("ReturnDate","","DateTime",26));
                _arraylist.Add("OpCode"); 
                _column_list.Add("OpCode","询价人员");
                _list.Add("OpCode",new CDataBelonging("OpCode","","VarChar",27));
                _arraylist.Add("OpName"); 
                _column_list.Add("OpName","人员名称");
                _list.Add("OpName",new CDataBelonging("OpName","","VarChar",28));
                _arraylist.Add("TaskInquireID"); 
                _column_list.Add("TaskInquireID","询价任务ID");
                _list.Add("TaskInquireID",new CDataBelonging("TaskInquireID","","Int",29));
                _arraylist.Add("SourceID"); 
                _column_list.Add("SourceID","来源ID");
                _list.Add("SourceID",new CDataBelonging("SourceID","","Int",30));
                _arraylist.Add("InquireDate"); 
                _column_list.Add("InquireDate","询价日期");
                _list.Add("InquireDate",new CDataBelonging("InquireDate","","DateTime",31));
                _arraylist.Add("InquireNo"); 
                _column_list.Add("InquireNo","询价编号");
                _list.Add("InquireNo",new CDataBelonging("InquireNo","","VarChar",32));
                _arraylist.Add("SortID"); 
                _column_list.Add("SortID","排序序号");
                _list.Add("SortID",new CDataBelonging("SortID","","Int",33));
                _arraylist.Add("InquireID"); 
                _column_list.Add("InquireID","询价单据ID");
                _list.Add("InquireID",new CDataBelonging("InquireID","","Int",34));
                _arraylist.Add("InquireType"); 
                _column_list.Add("InquireType","询价类型");
                _list.Add("InquireType",new CDataBelonging("InquireType","","Int",35));
                }	
        /// <summary>
        /// Returns a fresh object on every call, so each caller gets its own column tables.
        /// </summary>
        public static CQueryPara_360016 Instance(){
            return new CQueryPara_360016();
        }
        
        /// <summary>
        /// Records a filter condition. Query later writes it as "column operator value", with the
        /// value copied into the SQL text exactly as given, so a string or date value must already
        /// carry its quotes.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation){
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the overload above, but takes the operator as an int. The cast to OperationMark
        /// accepts any integer, including one that matches no named member.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation){		
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// Records a display column together with the alias that Query writes after "as".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname){
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));		
        }
        /// <summary>
        /// Records a display column without an explicit alias; the alias Query then uses comes from
        /// CQueryShowPara.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname){
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));		
        }

        /// <summary>
        /// Opens a connection from the current environment's connection string, and the using block
        /// disposes it once the inner Query has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort){
            using(SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
                return Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Returns every matching row, unpaged. v_sort is appended after a single space and is
        /// otherwise unchanged, so it must be a complete clause such as "order by SortID", or
        /// empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection){		
            System.Text.StringBuilder _showsql=new System.Text.StringBuilder();
            System.Text.StringBuilder _wheresql=new System.Text.StringBuilder();

            string[] _showkeys=ParaDescription.ShowKeys;
            string[] _wherekeys=ParaDescription.WhereKeys;

            // Two show keys, ID with alias A and SortID with alias B, produce "select ID as
            // A,SortID as B" followed by the from clause.
            if(_showkeys.Length>0){
		_showsql.Append("select " );
                for(int _i=0;_i<_showkeys.Length;_i++){
                    EvlaRa.DataLib.CQueryShowPara _showpara=ParaDescription.GetShowPara(_showkeys[_i]);
                    _showsql.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");
                }
                // Drops the comma left after the last column.
                _showsql.Remove(_showsql.Length-1,1); 
                _showsql.Append(" from VS_TaskInquireCheck_Product with (nolock) ");
            }else{	
                // With no registered display columns, every column of the view is returned.
                _showsql.Append("select * from VS_TaskInquireCheck_Product with (nolock) "); 		
            }
            // Each condition is written as "name operator value and ". The operator text comes
            // from ConvertOperationMark.
            if(_wherekeys.Length>0){
                _wheresql.Append(" where " );
                for(int _i=0;_i<_wherekeys.Length;_i++){
                    EvlaRa.DataLib.CQueryWherePara _wherepara=ParaDescription.GetWherePara(_wherekeys[_i]);
                    _wheresql.Append(_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) +" "+_wherepara.ColumValue+" and ");
                }
                // Removing the last four characters strips "and " and keeps the space before it.
                // For example, " where ID = 5 and " becomes " where ID = 5 ".
                _wheresql.Remove(_wheresql.Length-4,4);
            } 
            // Extra condition text is joined with "and" when conditions were already written. When
            // there are none, it becomes the whole where clause on its own.
            if(OtherWhere.Trim()!=""){
                if(_wheresql.Length>0){
                    _wheresql.Append(" and "+OtherWhere);
                }else{
                    _wheresql.Append(" where "+OtherWhere); 
                }
            }	
            // The final text is the select part, then the where part, then a space and v_sort, in
            // that order.
            DataTable _tb=CSqlServerDataQueryAcess.Instance().Run(_showsql.ToString()+_wheresql.ToString()+" "+v_sort,v_connection);	
            return _tb;
        }

        /// <summary>
        /// Initialises the out count because C# requires it before the method returns, then runs
        /// the paged query on a connection created and disposed here.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt){
            o_allrecord_cnt=0;
            using(SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
            }
        }

        /// <summary>
        /// Returns one page of rows, with the total row count coming back through o_allrecord_cnt.
        /// Unlike the unpaged query, this one builds only fragments, with no select, from or where
        /// keywords. The view name goes to Run as a separate argument.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection){
            o_allrecord_cnt=0;
            // The direction is added to v_sort itself. For example, "SortID" with desc becomes
            // "SortID desc", and with none the string is passed on unchanged.
            if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none){
                if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)	{
                    v_sort+=" desc";
                }else {
                    v_sort+=" asc";
                }
            }
            System.Text.StringBuilder _showsql=new System.Text.StringBuilder();
            System.Text.StringBuilder _wheresql=new System.Text.StringBuilder();

            string[] _showkeys=ParaDescription.ShowKeys;
            string[] _wherekeys=ParaDescription.WhereKeys;

            // Builds just the column list, such as "ID as A,SortID as B", with the last comma
            // removed below.
            if(_showkeys.Length>0){
                for(int _i=0;_i<_showkeys.Length;_i++){
                    EvlaRa.DataLib.CQueryShowPara _showpara=ParaDescription.GetShowPara(_showkeys[_i]);
                    _showsql.Append(_showpara.ColumName.Name +" as "+_showpara.ShowColumName+",");
                }
                _showsql.Remove(_showsql.Length-1,1); 
            }else{
                // Asks for every column when no display columns were registered.
                _showsql.Append("*");	
            }	
            // Builds the conditions without a leading "where". The same four-character trim leaves
            // one trailing space after the last value.
            if(_wherekeys.Length>0){
                for(int _i=0;_i<_wherekeys.Length;_i++){
                    EvlaRa.DataLib.CQueryWherePara _wherepara=ParaDescription.GetWherePara(_wherekeys[_i]);
                    _wheresql.Append(_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) +" "+_wherepara.ColumValue+" and ");
                }
                _wheresql.Remove(_wheresql.Length-4,4);
            }
            if(OtherWhere.Trim()!=""){
                if(_wheresql.Length>0){
                    _wheresql.Append(" and "+OtherWhere);
                }else{
                    // With no other conditions, OtherWhere is passed on as is, because this
                    // fragment has no "where" keyword to add.
                    _wheresql.Append(OtherWhere);
                }
            }
            // Passes the view name, conditions, column list, sort, page size and page index
            // separately. The count goes by ref so that Run can update o_allrecord_cnt, which
            // otherwise stays 0.
            DataTable _tb=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("VS_TaskInquireCheck_Product",_wheresql.ToString(),_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return _tb;
        }
    }
}
