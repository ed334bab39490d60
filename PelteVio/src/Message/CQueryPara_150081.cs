/*
 * Builds and runs SQL Server queries against the v_MessGetRecordChat view, describing fourteen of
 * its columns and letting callers choose output columns and filter conditions. The Add overloads
 * record show items (column with an optional alias) and where items (column, value, operator) in
 * _propertycollection. Each Query overload rebuilds its SQL text from the show and where keys
 * exposed by the inherited ParaDescription, plus the free-text OtherWhere. The overloads without a
 * connection open one from CEnvironment's current connection string and delegate to the overloads
 * that take one. The unpaged form runs a complete select string, while the paged form passes view
 * name, where text, column list and sort separately to a paged Run call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


using EvlaRa.WebAppPlat;

namespace PelteVio.Message
{
    /// <summary>
    /// Objects come only from Instance(), because the constructor is private, and every Instance()
    /// call constructs a new object with its column tables filled again.
    /// </summary>
    public class CQueryPara_150081:EvlaRa.DataLib.CQueryParaBase 
    {
        /// <summary>
        /// Each static column getter builds a new CTableColumn on every call from the column name,
        /// an empty second argument, the SQL type name and an ordinal. These are the values the Add
        /// overloads take, and the ordinals 1 to 14 match the ones the constructor registers.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get { return (new EvlaRa.DataLib.CTableColumn("ID","","Int",1));}
        }
        public static EvlaRa.DataLib.CTableColumn MsgID
        {
            get { return (new EvlaRa.DataLib.CTableColumn("MsgID","","Int",2));}
        }
        public static EvlaRa.DataLib.CTableColumn ParentID
        {
            get { return (new EvlaRa.DataLib.CTableColumn("ParentID","","Int",3));}
        }

        /// <summary>
        /// Text column, so a where value for it is placed into the SQL exactly as given by Query.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ToUser
        {
            get { return (new EvlaRa.DataLib.CTableColumn("ToUser","","VarChar",4));}
        }
        /// <summary>
        /// Typed Char, so a condition on it compares against a character value supplied by the
        /// caller.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IsRead
        {
            get { return (new EvlaRa.DataLib.CTableColumn("IsRead","","Char",5));}
        }
        public static EvlaRa.DataLib.CTableColumn ReadTime
        {
            get { return (new EvlaRa.DataLib.CTableColumn("ReadTime","","DateTime",6));}
        }
        
        public static EvlaRa.DataLib.CTableColumn MsgColor
        {
            get { return (new EvlaRa.DataLib.CTableColumn("MsgColor","","Int",7));}
        }
        public static EvlaRa.DataLib.CTableColumn MsgType
        {
            get { return (new EvlaRa.DataLib.CTableColumn("MsgType","","Int",8));}
        }
        public static EvlaRa.DataLib.CTableColumn MsgTaskID
        {
            get { return (new EvlaRa.DataLib.CTableColumn("MsgTaskID","","Int",9));}
        }
        
        /// <summary>
        /// The ordinals run on without a gap after MsgTaskID, so any new column must take the next
        /// number here and in the constructor.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CreateUser
        {
            get { return (new EvlaRa.DataLib.CTableColumn("CreateUser","","VarChar",10));}
        }
        public static EvlaRa.DataLib.CTableColumn Subject
        {
            get { return (new EvlaRa.DataLib.CTableColumn("Subject","","VarChar",11));}
        }
        public static EvlaRa.DataLib.CTableColumn Content
        {
            get { return (new EvlaRa.DataLib.CTableColumn("Content","","VarChar",12));}
        }
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get { return (new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",13));}
        }
        
        public static EvlaRa.DataLib.CTableColumn SendPart
        {
            get { return (new EvlaRa.DataLib.CTableColumn("SendPart","","Char",14));}
        }


        /// <summary>
        /// Fills three parallel structures per column in one fixed order: _arraylist keeps the key
        /// order, _column_list maps each key to a display label and _list maps each key to its
        /// CTableColumn. Hashtable.Add throws on a repeated key, so each key may be registered only
        /// once.
        /// </summary>
        private CQueryPara_150081()
        {
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // The view name is stored here, but both Query builders also write the same name
            // literally, so renaming the view means changing all three places.
            this._viewname = "v_MessGetRecordChat";	
            this._arraylist.Add("ID");
            // The ID column's label is ChatID rather than its own key; the other labels are free
            // display text.
            this._column_list.Add("ID","ChatID");
            this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			
            this._arraylist.Add("MsgID");
            this._column_list.Add("MsgID","正文ID");
            this._list.Add("MsgID",new EvlaRa.DataLib.CTableColumn("MsgID","","Int",2));
			
            this._arraylist.Add("ParentID");
            this._column_list.Add("ParentID","父节点");
            this._list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",3));
			
            this._arraylist.Add("ToUser");
            this._column_list.Add("ToUser","收件人");
            this._list.Add("ToUser",new EvlaRa.DataLib.CTableColumn("ToUser","","VarChar",4));
			
            this._arraylist.Add("IsRead");
            this._column_list.Add("IsRead","阅读标志");
            this._list.Add("IsRead",new EvlaRa.DataLib.CTableColumn("IsRead","","Char",5));
			
            this._arraylist.Add("ReadTime");
            this._column_list.Add("ReadTime","阅读时间");
            this._list.Add("ReadTime",new EvlaRa.DataLib.CTableColumn("ReadTime","","DateTime",6));
			
            this._arraylist.Add("MsgColor");
            this._column_list.Add("MsgColor","颜色");
            this._list.Add("MsgColor",new EvlaRa.DataLib.CTableColumn("MsgColor","","Int",7));
			
            this._arraylist.Add("MsgType");
            this._column_list.Add("MsgType","消息类型");
            this._list.Add("MsgType",new EvlaRa.DataLib.CTableColumn("MsgType","","Int",8));
			
            this._arraylist.Add("MsgTaskID");
            this._column_list.Add("MsgTaskID","消息任务ID");
            this._list.Add("MsgTaskID",new EvlaRa.DataLib.CTableColumn("MsgTaskID","","Int",9));
			
            this._arraylist.Add("CreateUser");
            this._column_list.Add("CreateUser","发件人");
            this._list.Add("CreateUser",new EvlaRa.DataLib.CTableColumn("CreateUser","","VarChar",10));
			
            this._arraylist.Add("Subject");
            this._column_list.Add("Subject","主题");
            this._list.Add("Subject",new EvlaRa.DataLib.CTableColumn("Subject","","VarChar",11));
			
            this._arraylist.Add("Content");
            this._column_list.Add("Content","内容");
            this._list.Add("Content",new EvlaRa.DataLib.CTableColumn("Content","","VarChar",12));
			
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime","创建时间");
            this._list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",13));
			
            // SendPart is the last entry, ordinal 14, matching the static SendPart getter above.
            this._arraylist.Add("SendPart");
            this._column_list.Add("SendPart","发送方的消息");
            this._list.Add("SendPart",new EvlaRa.DataLib.CTableColumn("SendPart","","Char",14));
        }

        public static CQueryPara_150081 Instance()
        {
            return new CQueryPara_150081();
        }
        /// <summary>
        /// Records a where condition; the value is a string that Query inserts into the SQL text
        /// verbatim.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// The int is cast straight to OperationMark, and C# accepts any int in that cast, even one
        /// with no named member.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// Records a show column with the alias Query writes after "as".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Records a show column with no alias given, leaving ShowColumName to CQueryShowPara.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The using block disposes the connection once the inner Query has returned its DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using(System.Data.SqlClient.SqlConnection cn=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        	{
        		return this.Query(v_sort,cn);
        	}
        }
        /// <summary>
        /// Composes one full select statement. For example, show keys ID aliased A and MsgID
        /// aliased B yield "select ID as A,MsgID as B from v_MessGetRecordChat with (nolock) ".
        /// </summary>
        public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder v_columnstr=new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherestr=new System.Text.StringBuilder();
            
            string[] v_showkeys=this.ParaDescription.ShowKeys;
            string[] v_wherekeys=this.ParaDescription.WhereKeys;
            
            if(v_showkeys.Length>0)
            {
                v_columnstr.Append("select ");
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_columnstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }
                // Drops the comma left after the last column.
                v_columnstr.Remove(v_columnstr.Length-1,1);
                v_columnstr.Append(" from v_MessGetRecordChat with (nolock) ");
            }
            else
            {
                // With no show keys, every column of the view is returned.
                v_columnstr.Append("select * from v_MessGetRecordChat with (nolock) ");
            }
            
            if(v_wherekeys.Length>0)
            {
                v_wherestr.Append(" where ");
                for(int i=0;i<v_wherekeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Each condition becomes "Name op Value and ", and the value is not quoted
                    // here, so a text value must carry its own quotes.
                    v_wherestr.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                // Strips the final "and ", e.g. "ID = 5 and MsgID = 2 and " becomes "ID = 5 and
                // MsgID = 2 ".
                v_wherestr.Remove(v_wherestr.Length-4,4);
            }
            
            // OtherWhere is either joined to the built conditions with "and" or, when none exist,
            // starts the where clause itself.
            if(this.OtherWhere.Trim()!="")
            {
            	if(v_wherestr.Length>0)
            	    v_wherestr.Append(" and "+this.OtherWhere);
            	else
            	    v_wherestr.Append(" where "+this.OtherWhere);
            }

            // v_sort follows a single space verbatim, so it must be a complete clause such as
            // "order by ID", or empty.
            DataTable v_result=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_columnstr.ToString()+v_wherestr.ToString()+" "+v_sort,v_connection);
            return v_result;
        }
        
        /// <summary>
        /// The out count is set to 0 first because C# requires it to be assigned before the method
        /// returns.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            using(System.Data.SqlClient.SqlConnection cn=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        	{
        		return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,cn);
        	}
        }
        /// <summary>
        /// Builds the pieces for a paged query without "select", "from" or "where", since Run
        /// receives the view name and each piece separately.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt=0;
            // With OrderDirection.none v_sort passes through unchanged; otherwise " desc" or "
            // asc" is appended, e.g. "CreateTime" becomes "CreateTime desc".
            if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
            {
                if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort+=" desc";
                }
                else
                {
                    v_sort+=" asc";
                }
            }
            
            System.Text.StringBuilder v_columnstr=new System.Text.StringBuilder();
            System.Text.StringBuilder v_wherestr=new System.Text.StringBuilder();
            
            string[] v_showkeys=this.ParaDescription.ShowKeys;
            string[] v_wherekeys=this.ParaDescription.WhereKeys;
            
            if(v_showkeys.Length>0)
            {
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_columnstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }
                v_columnstr.Remove(v_columnstr.Length-1,1);
            }
            else
            {
                // "*" stands in as the column list when no show keys exist.
                v_columnstr.Append("*");
            }
            
            if(v_wherekeys.Length>0)
            {
                for(int i=0;i<v_wherekeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wherestr.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                // Same trailing "and " removal as in the unpaged builder, leaving a bare condition
                // list.
                v_wherestr.Remove(v_wherestr.Length-4,4);
            }
            
            if(this.OtherWhere.Trim()!="")
            {
            	if(v_wherestr.Length>0)
            	    v_wherestr.Append(" and "+this.OtherWhere);
            	else
            	    v_wherestr.Append(this.OtherWhere);
            }
            
            // o_allrecord_cnt goes by ref, so Run can replace the 0 set above with the total
            // record count.
            DataTable v_result=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_MessGetRecordChat",v_wherestr.ToString(),v_columnstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_result;
        }
    }
}
