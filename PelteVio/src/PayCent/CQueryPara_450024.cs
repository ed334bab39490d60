/*
 * Describes the columns of the V_PaymentSub view and queries it on SQL Server, either as a whole
 * result or one page at a time. Static properties give callers column descriptors to pass to the
 * Add overloads, which record output columns and filter conditions in _propertycollection. The
 * constructor fills parallel name lists and maps with the same four columns. The Query overloads
 * read the show and where keys through ParaDescription to build the SQL. The paged path hands the
 * view name and the separate clause pieces to CSqlServerDataQueryAcess.Run. Overloads without a
 * connection create one from the environment's current connection string and dispose of it
 * afterwards.
 */
using System.Collections; 
using System.Data;
using System.Text;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System;

namespace PelteVio.PayCent 
{ 
    public class CQueryPara_450024 :CQueryParaBase 
    {
        
		/// <summary>
		/// Each getter builds a new CTableColumn on every access. Its name, type text and ordinal
		/// match the entry that the constructor adds to _list.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Id
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Id","", "Int", 1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SubNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SubNo","", "Int", 2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SubName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SubName","", "VarChar", 3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SortId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortId","", "Int", 4);
			}
		}
		
		
        /// <summary>
        /// _arraylist keeps the column names in ordinal order, _list maps each name to its
        /// descriptor, and _column_list pairs each name with a text value. Hashtable.Add throws on
        /// a repeated key, so each name can be added only once.
        /// </summary>
        private CQueryPara_450024()
        {
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "V_PaymentSub";
			_arraylist.Add("Id");
			_column_list.Add("Id", "Int" );
			_list.Add("Id",new EvlaRa.DataLib.CTableColumn("Id","", "Int", 1));
			_arraylist.Add("SubNo");
			_column_list.Add("SubNo", "代码" );
			_list.Add("SubNo",new EvlaRa.DataLib.CTableColumn("SubNo","", "Int", 2));
			_arraylist.Add("SubName");
			_column_list.Add("SubName", "名称" );
			_list.Add("SubName",new EvlaRa.DataLib.CTableColumn("SubName","", "VarChar", 3));
			_arraylist.Add("SortId");
			_column_list.Add("SortId", "顺序" );
			_list.Add("SortId",new EvlaRa.DataLib.CTableColumn("SortId","", "Int", 4));
        }
        
        /// <summary>
        /// Returns a fresh object each time, so parameters added to one query do not carry over to
        /// the next.
        /// </summary>
        public static CQueryPara_450024 Instance()
        {
			return new CQueryPara_450024();
        }
        
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
        	_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        
        /// <summary>
        /// For callers that hold the operator as an int. It is cast unchecked into OperationMark.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
        	_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        
        public override void  Add(CTableColumn v_columnname,string v_showcolumname)
        {
        	_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        
        /// <summary>
        /// Registers an output column with no explicit alias.
        /// </summary>
        public override void  Add(CTableColumn v_columnname)
        {
        	_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		
        
        
        public override DataTable  Query(string  v_sort)
        {
        	DataTable dt;
            // The connection lives only for the duration of the delegated call.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                dt = Query(v_sort, connection);
            }
            return dt;
        }
        public override DataTable  Query(string  v_sort,SqlConnection v_connection)
        {
        	StringBuilder appendsqlshow=new StringBuilder();
        	StringBuilder appendsqlwhere=new StringBuilder();
        	string[] showkeys=ParaDescription.ShowKeys;
        	string[] wherekeys=ParaDescription.WhereKeys;
        	// Each show parameter contributes "Name as Alias,"; the last comma is then removed.
        	// Example: SubNo aliased Code gives "select SubNo as Code".
        	if(showkeys.Length>0)
        	{
        		appendsqlshow.Append("select ");
		        for(int i=0;i<showkeys.Length;i++)
		        {
		        	CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
		        	appendsqlshow.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
		        }
		        appendsqlshow.Remove(appendsqlshow.Length-1,1);
		        // The nolock table hint reads without taking shared locks, so rows from
		        // uncommitted transactions can be returned.
		        appendsqlshow.Append(" from V_PaymentSub with (nolock) ");
        	}
        	else
        	{
        		// With no show parameters, all columns of V_PaymentSub are returned.
        		appendsqlshow.Append("select * from V_PaymentSub with (nolock) ");
        	}
	        
            if(wherekeys.Length>0)
            {
            	appendsqlwhere.Append(" where ");
            	for(int i=0;i<wherekeys.Length;i++)
            	{
            		CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
            		// Conditions are chained with " and ", and the operator text comes from
            		// ConvertClass.ConvertOperationMark.
            		appendsqlwhere.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
            	}
            	// Removing the last four characters strips the trailing "and ". Example: one
            	// condition SubNo op 5 leaves " where SubNo op 5 ".
            	appendsqlwhere.Remove(appendsqlwhere.Length-4,4);
            }                        
            // OtherWhere joins the generated conditions with "and", or starts the clause with
            // "where" when there are none.
            if( OtherWhere.Trim() != "" )
            {
                if( appendsqlwhere.Length > 0 )
                {
                    appendsqlwhere.Append( " and " + OtherWhere );
                }
                else
                {
                    appendsqlwhere.Append(" where " + OtherWhere);
                }
            }
	        // The final text is the select part, then the where part, a space and v_sort.
	        DataTable dt=CSqlServerDataQueryAcess.Instance().Run(appendsqlshow.ToString()+appendsqlwhere.ToString()+" "+v_sort,v_connection);
	        return dt;
	    
        }
		
		public override DataTable Query( int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt )
		{
			o_allrecord_cnt=0;
			DataTable dt;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                dt = Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
            return dt;
		}
		public override DataTable Query( int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt ,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// For asc or desc, the keyword is added to v_sort. Example: "SubNo" with asc becomes
			// "SubNo asc".
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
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
			StringBuilder appendsqlshow=new StringBuilder();
        	StringBuilder appendsqlwhere=new StringBuilder();
        	string[] showkeys=ParaDescription.ShowKeys;
        	string[] wherekeys=ParaDescription.WhereKeys;
        	// The column list is passed to Run on its own, so no select or from is added here.
        	if(showkeys.Length>0)
        	{
		        for(int i=0;i<showkeys.Length;i++)
		        {
		        	CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
		        	appendsqlshow.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
		        }
		        appendsqlshow.Remove(appendsqlshow.Length-1,1);
        	}
        	else
        	{
        		appendsqlshow.Append("*");
        	}
            // The conditions carry no leading "where"; Run receives them as a bare filter.
            if(wherekeys.Length>0)
            {
            	for(int i=0;i<wherekeys.Length;i++)
            	{
            		CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
            		appendsqlwhere.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
            	}
            	appendsqlwhere.Remove(appendsqlwhere.Length-4,4);
            }                        
            if( OtherWhere.Trim() != "" )
            {
                if( appendsqlwhere.Length > 0 )
                {
                    appendsqlwhere.Append( " and "+OtherWhere );
                }
                else
                {
                    appendsqlwhere.Append( OtherWhere );
                }
            }
			 
	        // Naming V_PaymentSub here makes Run page over this view. o_allrecord_cnt goes by ref,
	        // so Run can write the total row count into it.
	        DataTable dt=CSqlServerDataQueryAcess.Instance().Run("V_PaymentSub",appendsqlwhere.ToString(),appendsqlshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
	        return dt;

		}	
		

    }



}
