/*
 * Builds and runs SQL queries against the Email_Set view. Each column of the view is described by
 * a CTableColumn that has a name, a type and an ordinal. The constructor registers all 24 columns.
 * The Add overloads then queue show columns and where conditions into _propertycollection. The
 * Query overloads read those entries back through ParaDescription, together with OtherWhere, and
 * turn them into SQL text. The plain Query builds one full SELECT statement. The paged Query
 * instead passes the table name, the field list, the where text and the sort as separate pieces to
 * CSqlServerDataQueryAcess.Run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using EvlaRa.DataLib;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Data ;

namespace PelteVio.Mail
{
   ///<summary>
   ///EmailSet 
   ///</summary>
   public class CQueryPara_20048 : CQueryParaBase
   {
	  #region 静态方法
	  /// <summary>
	  /// Each static column getter builds a new CTableColumn on every read. The fourth argument is
	  /// an ordinal from 1 to 24. The name, type and ordinal must stay identical to the entry the
	  /// constructor stores under the same key.
	  /// </summary>
	  public static CTableColumn OpCode
	  {
		 get
		 {
			return new CTableColumn( "OpCode",  "", "VarChar", 1 );
		 }
	  }
 
	  /// <summary>
	  /// limitnum0 through limitnum4 use the consecutive ordinals 2 to 6, all of type Int. Adding
	  /// or reordering a column means renumbering every later getter and the matching constructor
	  /// entries.
	  /// </summary>
	  public static CTableColumn limitnum0
	  {
		 get
		 {
			return new CTableColumn( "limitnum0",  "", "Int", 2 );
		 }
	  }
 
	  public static CTableColumn limitnum1
	  {
		 get
		 {
			return new CTableColumn( "limitnum1",  "", "Int", 3 );
		 }
	  }
 
	  public static CTableColumn limitnum2
	  {
		 get
		 {
			return new CTableColumn( "limitnum2",  "", "Int", 4 );
		 }
	  }
 
	  public static CTableColumn limitnum3
	  {
		 get
		 {
			return new CTableColumn( "limitnum3",  "", "Int", 5 );
		 }
	  }
 
	  public static CTableColumn limitnum4
	  {
		 get
		 {
			return new CTableColumn( "limitnum4",  "", "Int", 6 );
		 }
	  }
 
	  public static CTableColumn LimitNumType
	  {
		 get
		 {
			return new CTableColumn( "LimitNumType",  "", "Int", 7 );
		 }
	  }
 
	  public static CTableColumn EmailHideType
	  {
		 get
		 {
			return new CTableColumn( "EmailHideType",  "", "VarChar", 8 );
		 }
	  }
 
	  public static CTableColumn CanEditMail
	  {
		 get
		 {
			return new CTableColumn( "CanEditMail",  "", "Char", 9 );
		 }
	  }
 
	  public static CTableColumn DeliDes
	  {
		 get
		 {
			return new CTableColumn( "DeliDes",  "", "VarChar", 10 );
		 }
	  }
 
	  public static CTableColumn DeliLevel
	  {
		 get
		 {
			return new CTableColumn( "DeliLevel",  "", "Int", 11 );
		 }
	  }
 
	  public static CTableColumn SendExistsCust
	  {
		 get
		 {
			return new CTableColumn( "SendExistsCust",  "", "Char", 12 );
		 }
	  }
 
	  public static CTableColumn ExistsCustCheckType
	  {
		 get
		 {
			return new CTableColumn( "ExistsCustCheckType",  "", "Int", 13 );
		 }
	  }
 
	  public static CTableColumn ReNeedSubNote
	  {
		 get
		 {
			return new CTableColumn( "ReNeedSubNote",  "", "Char", 14 );
		 }
	  }
 
	  public static CTableColumn SendNeedSubNote
	  {
		 get
		 {
			return new CTableColumn( "SendNeedSubNote",  "", "Char", 15 );
		 }
	  }
 
	  public static CTableColumn AttaSizeLimit
	  {
		 get
		 {
			return new CTableColumn( "AttaSizeLimit",  "", "Int", 16 );
		 }
	  }
 
	  public static CTableColumn AttaLimitType
	  {
		 get
		 {
			return new CTableColumn( "AttaLimitType",  "", "Int", 17 );
		 }
	  }
 
	  public static CTableColumn ForceCCAddr
	  {
		 get
		 {
			return new CTableColumn( "ForceCCAddr",  "", "VarChar", 18 );
		 }
	  }
 
	  public static CTableColumn ForceBccAddr
	  {
		 get
		 {
			return new CTableColumn( "ForceBccAddr",  "", "VarChar", 19 );
		 }
	  }
 
	  public static CTableColumn UseModals
	  {
		 get
		 {
			return new CTableColumn( "UseModals",  "", "VarChar", 20 );
		 }
	  }
 
	  public static CTableColumn SendByServer
	  {
		 get
		 {
			return new CTableColumn( "SendByServer",  "", "Char", 21 );
		 }
	  }
 
	  public static CTableColumn CustInfoType
	  {
		 get
		 {
			return new CTableColumn( "CustInfoType",  "", "Int", 22 );
		 }
	  }
 
	  public static CTableColumn SORTID
	  {
		 get
		 {
			return new CTableColumn( "SORTID",  "", "Int", 23 );
		 }
	  }
 
	  public static CTableColumn Status
	  {
		 get
		 {
			return new CTableColumn( "Status",  "", "Char", 24 );
		 }
	  }
 
	   #endregion

      

      /// <summary>
      /// The constructor is private, so instances come only from Instance(). It fills three
      /// collections keyed by column name: _arraylist keeps declaration order, _column_list maps
      /// each name to its display caption, and _list maps each name to its CTableColumn.
      /// </summary>
      private CQueryPara_20048()
      {
         // Show and where entries added through the Add overloads accumulate in this collection.
         // The Query methods later read them back through ParaDescription.
         _propertycollection= CQueryParaCollection.Instance();
         _list = new Hashtable();
		 _column_list = new Hashtable();
		 _arraylist = new ArrayList();
         // The view name is stored here, while both Query methods write the literal Email_Set
         // directly into their SQL. Renaming the view means changing all three places.
         _viewname = "Email_Set";
         // Every column is registered as a triple of calls in the same order. Hashtable.Add throws
         // on a duplicate key, so registering the same column name twice would fail in the
         // constructor.
         _arraylist.Add("OpCode");
   _column_list.Add("OpCode","操作员");
   _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));
   _arraylist.Add("limitnum0");
   _column_list.Add("limitnum0","收件箱限制");
   _list.Add("limitnum0",new CTableColumn("limitnum0","","Int",2));
   _arraylist.Add("limitnum1");
   _column_list.Add("limitnum1","待发箱限制");
   _list.Add("limitnum1",new CTableColumn("limitnum1","","Int",3));
   _arraylist.Add("limitnum2");
   _column_list.Add("limitnum2","已发箱限制");
   _list.Add("limitnum2",new CTableColumn("limitnum2","","Int",4));
   _arraylist.Add("limitnum3");
   _column_list.Add("limitnum3","草稿箱限制");
   _list.Add("limitnum3",new CTableColumn("limitnum3","","Int",5));
   _arraylist.Add("limitnum4");
   _column_list.Add("limitnum4","垃圾箱限制");
   _list.Add("limitnum4",new CTableColumn("limitnum4","","Int",6));
   _arraylist.Add("LimitNumType");
   _column_list.Add("LimitNumType","数量限制方式");
   _list.Add("LimitNumType",new CTableColumn("LimitNumType","","Int",7));
   _arraylist.Add("EmailHideType");
   _column_list.Add("EmailHideType","邮件地址隐藏类型");
   _list.Add("EmailHideType",new CTableColumn("EmailHideType","","VarChar",8));
   _arraylist.Add("CanEditMail");
   _column_list.Add("CanEditMail","收到邮件允许编辑");
   _list.Add("CanEditMail",new CTableColumn("CanEditMail","","Char",9));
   _arraylist.Add("DeliDes");
   _column_list.Add("DeliDes","分发人");
   _list.Add("DeliDes",new CTableColumn("DeliDes","","VarChar",10));
   _arraylist.Add("DeliLevel");
   _column_list.Add("DeliLevel","分发范围");
   _list.Add("DeliLevel",new CTableColumn("DeliLevel","","Int",11));
   _arraylist.Add("SendExistsCust");
   _column_list.Add("SendExistsCust","给未建客户资料的地址发邮件时的操作:");
   _list.Add("SendExistsCust",new CTableColumn("SendExistsCust","","Char",12));
   _arraylist.Add("ExistsCustCheckType");
   _column_list.Add("ExistsCustCheckType","//判断范围   0全公司范围  1管理的范围");
   _list.Add("ExistsCustCheckType",new CTableColumn("ExistsCustCheckType","","Int",13));
   _arraylist.Add("ReNeedSubNote");
   _column_list.Add("ReNeedSubNote","有注释才能回复");
   _list.Add("ReNeedSubNote",new CTableColumn("ReNeedSubNote","","Char",14));
   _arraylist.Add("SendNeedSubNote");
   _column_list.Add("SendNeedSubNote","发送时必须有主题注释");
   _list.Add("SendNeedSubNote",new CTableColumn("SendNeedSubNote","","Char",15));
   _arraylist.Add("AttaSizeLimit");
   _column_list.Add("AttaSizeLimit","附件大小限制");
   _list.Add("AttaSizeLimit",new CTableColumn("AttaSizeLimit","","Int",16));
   _arraylist.Add("AttaLimitType");
   _column_list.Add("AttaLimitType","限制方式");
   _list.Add("AttaLimitType",new CTableColumn("AttaLimitType","","Int",17));
   _arraylist.Add("ForceCCAddr");
   _column_list.Add("ForceCCAddr","强制抄送地址");
   _list.Add("ForceCCAddr",new CTableColumn("ForceCCAddr","","VarChar",18));
   _arraylist.Add("ForceBccAddr");
   _column_list.Add("ForceBccAddr","强制暗送地址");
   _list.Add("ForceBccAddr",new CTableColumn("ForceBccAddr","","VarChar",19));
   _arraylist.Add("UseModals");
   _column_list.Add("UseModals","可使用的模板ID集合");
   _list.Add("UseModals",new CTableColumn("UseModals","","VarChar",20));
   _arraylist.Add("SendByServer");
   _column_list.Add("SendByServer","服务器发送");
   _list.Add("SendByServer",new CTableColumn("SendByServer","","Char",21));
   _arraylist.Add("CustInfoType");
   _column_list.Add("CustInfoType","客户列显示类型");
   _list.Add("CustInfoType",new CTableColumn("CustInfoType","","Int",22));
   _arraylist.Add("SORTID");
   _column_list.Add("SORTID","SORTID");
   _list.Add("SORTID",new CTableColumn("SORTID","","Int",23));
   _arraylist.Add("Status");
   _column_list.Add("Status","Status");
   _list.Add("Status",new CTableColumn("Status","","Char",24));
      }

      ///<summary>
      ///初始化实例
      ///</summary>
      public static CQueryPara_20048 Instance()
      {
         // Each call returns a new instance with its own Hashtables and ArrayList.
         return new CQueryPara_20048();
      }

      ///<summary>
      ///设置Where参数
      ///</summary>
      ///<param name="v_columnname">字段名称</param>
      ///<param name="v_columnvalue">值（当运算部分为e时v_columnvalue可为空字符串或null,运算部分不为e,v_columnvalue均不能为空）</param>
      ///<param name="v_operation">运算部分</param>
      public override void Add( CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation )
      {
         // The value is stored as given. Per the parameter notes, it may be null or empty only for
         // operation e.
         _propertycollection.Add(CQueryWherePara.Instance( v_columnname , v_columnvalue  , v_operation));
      }
      ///<summary>
      ///设置Where参数
      ///</summary>
      ///<param name="v_columnname">字段名称</param>
      ///<param name="v_columnvalue">值（当运算部分为e时v_columnvalue可为空字符串或null,运算部分不为e,v_columnvalue均不能为空）</param>
      ///<param name="v_operation">运算部分</param>
      public override void Add(CTableColumn v_columnname, string v_columnvalue, int  v_operation)
      {
         // The int is cast straight to OperationMark. C# allows the cast even for numbers that are
         // not defined members of the enum.
         _propertycollection.Add(CQueryWherePara.Instance( v_columnname, v_columnvalue, (OperationMark)v_operation));
      }
      ///<summary>
      ///设置Show参数
      ///</summary>
      ///<param name="v_columnname">字段名称</param>
      ///<param name="v_showcolumname">字段的别名（不为null时，显示时为别名）</param>
      public override void Add(CTableColumn v_columnname, string v_showcolumname)
      {
         // The alias given here becomes the text after "as" in the generated select list.
         _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
      }
      ///<summary>
      ///设置Show参数
      ///</summary>
      ///<param name="v_columnname">查询字段</param>
      public override void Add(CTableColumn v_columnname)
      {
         // This registers a show column with no alias argument. Its ShowColumName is therefore
         // whatever CQueryShowPara.Instance assigns.
         _propertycollection.Add(CQueryShowPara.Instance( v_columnname ));
      }
      ///<summary>
      ///按条件查询
      ///</summary>
      ///<returns>返回成DataTable</returns>
      public override DataTable Query(string v_sort)
      {       
         // The connection is created from the current environment's connection string and disposed
         // as soon as the inner Query returns. The returned DataTable must therefore already be
         // filled by then.
         using (SqlConnection conn = new SqlConnection (EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ))        
         {           
	         return Query(v_sort,conn);
         }
      }

      ///<summary>
      ///按条件查询
      ///</summary>
      ///<returns>返回成DataTable</returns>
      public override DataTable Query(string v_sort, SqlConnection v_connection)
      {
         // The select part and the where part are built separately, so the where text can be
         // joined to OtherWhere before the final concatenation.
         StringBuilder selectsql=new StringBuilder();
         StringBuilder wheresql = new StringBuilder();
         string[] showkeys=ParaDescription.ShowKeys;
         string[] wherekeys=ParaDescription.WhereKeys ;
         // With no show columns the query falls back to select *. Otherwise it lists each column
         // with its alias.
         if(showkeys.Length >0)
         {
            selectsql.Append("select ");
            for(int i=0;i< showkeys.Length ;i++)
            {
		       CQueryShowPara ShowPara=ParaDescription.GetShowPara(showkeys[i] );
		       // For example, Add(OpCode, "Op") appends "OpCode as Op,". Every entry ends with a
		       // comma.
		       selectsql.Append(ShowPara.ColumName.Name+" as "+ShowPara.ShowColumName +",");
            }
            // This drops only the trailing comma of the last entry. It is safe to do because the
            // enclosing branch guarantees at least one entry was appended.
            selectsql.Remove(selectsql.Length -1,1);
            selectsql.Append(" from Email_Set with (nolock) ");
         }
         else
         {
            selectsql.Append("select * from Email_Set with (nolock) ");
         }
         if(wherekeys.Length >0)
         {
            wheresql.Append(" where ");
            for(int i=0;i< wherekeys.Length ;i++)
            {
                CQueryWherePara WherePara=ParaDescription.GetWherePara(wherekeys[i] );
                // The value is inserted into the SQL text exactly as passed to Add, so any quoting
                // must already be part of it. For example, OpCode = 'a' plus Status = '1' yields
                // "OpCode = 'a' and Status = '1' and ".
                wheresql.Append(WherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(WherePara.Operation )+" "+WherePara.ColumValue +" and ");
            }
            // This cuts the last four characters, "and ", from the trailing " and ". A single
            // space remains before any later text, e.g. "... Status = '1' ".
            wheresql.Remove(wheresql.Length -4,4);

         }
         // OtherWhere is joined with " and " when where keys produced conditions, and with " where
         // " when they did not. This keeps exactly one where keyword in the statement.
         if (OtherWhere.Trim() != "")
         {
             if (wheresql.Length > 0)
             {
                 wheresql.Append(" and " + OtherWhere);
             }
             else
             {
                 wheresql.Append(" where " + OtherWhere);
             }
         }
         // The final text is select, where and v_sort joined by spaces. v_sort must therefore be a
         // complete clause such as "order by SORTID", or an empty string.
         DataTable o_datatable=CSqlServerDataQueryAcess.Instance().Run(selectsql.ToString()+" "+wheresql.ToString()+" "+v_sort,v_connection) ;
         return o_datatable;
      }

      ///<summary>
      ///按条件分页查询
      ///</summary>
      ///<param name="v_pagesize">页的大小</param>
      ///<param name="v_pageindex">页码</param>
      ///<param name="v_sort">排序字段 （当v_orderdirection为0时为得带排序的字符串）</param>
      ///<param name="v_orderdirection">排序类型</param>
      ///<param name="o_allrecord_cnt">结果中的记录数</param>
      ///<returns>返回分页的DataTable</returns>
      public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection,out int o_allrecord_cnt)
      {
         // The count starts at zero and is then overwritten by the inner overload through its out
         // parameter.
         o_allrecord_cnt=0;
         using (SqlConnection conn= new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
         {
            // The paged query runs on the freshly opened connection, and that connection is
            // disposed when the using block exits.
            return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
         }
      }

      ///<summary>
      ///按条件分页查询
      ///</summary>
      ///<param name="v_pagesize">页的大小</param>
      ///<param name="v_pageindex">页码</param>
      ///<param name="v_sort">排序的方式        空串不排序 ； “字段名0”或“字段名倒序排序 ； “字段名1 asc ”或者“字段名0 desc ”正序倒序排序 ； 不要包括多个排序字段，多个排序字段将导致语法错误。</param>
      ///<param name="v_orderdirection">排序类型(已过时，由v_sort替代)</param>
      ///<param name="o_allrecord_cnt">结果中的记录数</param>
      ///<returns>返回分页的DataTable</returns>
      public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
      {
         // An out parameter must be definitely assigned before it can be passed by ref to Run, so
         // this assignment is required.
         o_allrecord_cnt=0;
         // A direction other than none appends a keyword to v_sort. For example, "SORTID" with
         // desc becomes "SORTID desc", and with any other direction it becomes "SORTID asc". With
         // none, v_sort is used unchanged.
         if(v_orderdirection !=OrderDirection.none )
         {
            if(v_orderdirection ==OrderDirection.desc )
            {
                v_sort+=" desc"   ;
            }
            else
            {
               v_sort+=" asc"   ;
            }           
         }
         StringBuilder fieldsql=new StringBuilder();
         StringBuilder wheresql = new StringBuilder();
         string[] showkeys=ParaDescription.ShowKeys;
         string[] wherekeys=ParaDescription.WhereKeys ;
         // Unlike the plain Query, only the field list is built here, with no "select" or "from".
         // Run receives the table name and the fields as separate arguments.
         if(showkeys.Length >0)
         {
            for(int i=0;i< showkeys.Length ;i++)
            {
		       CQueryShowPara ShowPara=ParaDescription.GetShowPara(showkeys[i] );
		       fieldsql.Append(ShowPara.ColumName.Name+" as "+ShowPara.ShowColumName +",");
            }
            fieldsql.Remove(fieldsql.Length -1,1);
          }
          else
          {
             fieldsql.Append("*");
          }
         
         if(wherekeys.Length >0)
         {
            for(int i=0;i< wherekeys.Length ;i++)
            {
                CQueryWherePara WherePara=ParaDescription.GetWherePara(wherekeys[i] );
                wheresql.Append(WherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(WherePara.Operation )+" "+WherePara.ColumValue +" and ");
            }
            // The trailing " and " is trimmed in the same way as in the plain Query. No "where"
            // keyword is prepended, so Run receives only the bare conditions.
            wheresql.Remove(wheresql.Length -4,4);

         }
         if (OtherWhere.Trim() != "")
         {
             if (wheresql.Length > 0)
             {
                 wheresql.Append(" and " + OtherWhere);
             }
             else
             {
                 // Without where-key conditions, OtherWhere is passed on alone, again with no
                 // "where" prefix.
                 wheresql.Append(OtherWhere);
             }
         }

         // Run receives the table, the bare conditions, the field list, the sort, the page size
         // and the page index. It writes the total record count back into o_allrecord_cnt by ref.
         DataTable o_datatable=CSqlServerDataQueryAcess.Instance().Run("Email_Set" ,wheresql.ToString() ,fieldsql.ToString(),v_sort,v_pagesize, v_pageindex,v_connection ,ref o_allrecord_cnt);
         return o_datatable;
      }
   }
}
