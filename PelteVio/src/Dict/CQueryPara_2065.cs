/*
 * Builds and runs SELECT queries against v_DictSizeType, which has eight columns. Add overloads
 * record which columns to show, under what alias, and which conditions to apply. Query reads those
 * choices back through ParaDescription's show and where keys and adds the free OtherWhere text.
 * The non-paged path writes one complete statement, while the paged path hands the view name,
 * condition text, column list, sort and page values to CSqlServerDataQueryAcess.Run separately.
 * Overloads without a connection open one from CEnvironment's current connection string and
 * dispose it after delegating.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Dict
{
    public class CQueryPara_2065 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// These getters return a new descriptor on each access, matching by name, type and ordinal
        /// the entries built in the constructor.
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID","","Int",1);} }
        public static CTableColumn DictType { get { return new CTableColumn("DictType","","Int",2);} }
        public static CTableColumn DictKey { get { return new CTableColumn("DictKey","","Int",3);} }
        public static CTableColumn SortID { get { return new CTableColumn("SortID","","Int",4);} }
        public static CTableColumn DictValue { get { return new CTableColumn("DictValue","","VarChar",5);} }
        public static CTableColumn DictMemo { get { return new CTableColumn("DictMemo","","VarChar",6);} }
        public static CTableColumn Status { get { return new CTableColumn("Status","","Char",7);} }
        public static CTableColumn DictEValue { get { return new CTableColumn("DictEValue","","VarChar",8);} }
		
		private CQueryPara_2065()
		{
			// _arraylist holds the eight names in declaration order, _column_list pairs each with
			// a display label, and _list pairs each with its descriptor; all three use the column
			// name as key.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname="v_DictSizeType";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("DictType");
			_column_list.Add("DictType","字典类型");
			_list.Add("DictType",new CTableColumn("DictType","","Int",2));
			_arraylist.Add("DictKey");
			_column_list.Add("DictKey","字典Key");
			_list.Add("DictKey",new CTableColumn("DictKey","","Int",3));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",4));
			_arraylist.Add("DictValue");
			_column_list.Add("DictValue","字典值");
			_list.Add("DictValue",new CTableColumn("DictValue","","VarChar",5));
			_arraylist.Add("DictMemo");
			_column_list.Add("DictMemo","备注");
			_list.Add("DictMemo",new CTableColumn("DictMemo","","VarChar",6));
			_arraylist.Add("Status");
			_column_list.Add("Status","IsDel");
			_list.Add("Status",new CTableColumn("Status","","Char",7));
			_arraylist.Add("DictEValue");
			_column_list.Add("DictEValue","字典英文值");
			_list.Add("DictEValue",new CTableColumn("DictEValue","","VarChar",8));
		}//end CQueryPara_2065

		public static CQueryPara_2065 Instance()
		{
			// Each call constructs a separate object with new column lists, since the constructor
			// is private.
			return new CQueryPara_2065();
		}//end Instance
		
        public override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation )
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation ));
		}//end Add
		
		public override void Add(CTableColumn v_columnname , string v_columnvalue , int v_operation )
		{
			// A plain cast: any integer passes through, even one that names no OperationMark
			// value.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , (OperationMark)v_operation ));
		}//end Add
		
		public override void Add(CTableColumn v_columnname , string v_showcolumname )
		{
			// The alias given here is written after "as" in the select list, so it must be a valid
			// SQL alias.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname ));
		}//end Add
		
		public override void Add(CTableColumn v_columnname )
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
		}//end Add
		
        public override System.Data.DataTable Query(string v_sort)
        {		
			// The connection lives only for this call; the returned DataTable outlives it.
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query( v_sort,connection);
            }//end using

        }//Query
        
        public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
        {
			System.Text.StringBuilder showcolum = new System.Text.StringBuilder();
			System.Text.StringBuilder wherecolum = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// With no show keys the statement falls back to selecting every column of the view.
			if (showkeys.Length >0)
			{
				showcolum.Append("select ");
				for(int i = 0 ;i < showkeys.Length;i ++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i] );
					showcolum.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}//end for
				// Removes the comma left by the loop: "DictKey as K,DictValue as V," becomes
				// "DictKey as K,DictValue as V".
				showcolum.Remove(showcolum.Length -1, 1);
				showcolum.Append(" from v_DictSizeType with (nolock) ");
			}//end if
			else
			{
				showcolum.Append("select * from v_DictSizeType with (nolock) ");
			}//end else
			if (wherekeys.Length >0)
			{
				wherecolum.Append(" where ");
				for (int j =0 ;j < wherekeys.Length;j ++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[j]);
					// Each condition is written as "name op value and "; the value is copied into
					// the SQL text unchanged.
					wherecolum.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}//end for
				// Removing four characters strips "and " but keeps the space before it: "DictType
				// = 3 and " becomes "DictType = 3 ".
				wherecolum.Remove(wherecolum.Length-4,4);
			}//end if
			// OtherWhere is raw SQL; it is joined with " and " after key conditions, or starts the
			// clause with " where " when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(wherecolum.Length>0)
				{
					wherecolum.Append(" and "+OtherWhere);
				}
				else
				{
					wherecolum.Append(" where "+OtherWhere);
				}//end else
			}//end if
			// The statement is select text, then where text, then a space and v_sort exactly as
			// the caller passed it.
			System.Data.DataTable _Data=CSqlServerDataQueryAcess.Instance().Run(showcolum.ToString()+wherecolum.ToString()+" "+v_sort,v_connection );
			return _Data;
        }//end Query
		        
        public override System.Data.DataTable Query( int v_pagesize , int v_pageindex, string v_sort , OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {	
			o_allrecord_cnt=0;	
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize , v_pageindex,v_sort ,v_orderdirection , out o_allrecord_cnt ,connection);
            }//end using

        }//end Query
        
        public override System.Data.DataTable Query( int v_pagesize , int v_pageindex, string v_sort , OrderDirection v_orderdirection, out int o_allrecord_cnt ,SqlConnection v_connection)
        {	
			o_allrecord_cnt=0;
			// For desc, " desc" is appended, for any other direction except none " asc"; "SortID"
			// with asc gives "SortID asc".
			if(v_orderdirection!= OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				v_sort=v_sort+" desc";
				else
				v_sort=v_sort+" asc";
			}//end if
			System.Text.StringBuilder showcolum = new System.Text.StringBuilder();
			System.Text.StringBuilder wherecolum = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if (showkeys.Length >0)
			{
				for(int i = 0 ;i < showkeys.Length;i ++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i] );
					showcolum.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}//end for
				showcolum.Remove(showcolum.Length -1, 1);
			}//end if
			else
			{
				// "*" stands for the whole column list when nothing was chosen to show.
				showcolum.Append("*");
			}//end else
			if (wherekeys.Length >0)
			{
				for (int j =0 ;j < wherekeys.Length;j ++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[j]);
					wherecolum.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}//end for
				wherecolum.Remove(wherecolum.Length-4,4);
			}//end if
			if(OtherWhere.Trim()!="")
			{
				if(wherecolum.Length>0)
				{
					wherecolum.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere stands alone without a keyword, because the condition text goes
					// to Run as a separate argument.
					wherecolum.Append(OtherWhere);
				}//end else
			}//end if
			// The count is zeroed first, then passed by ref so Run may fill in the total number of
			// matching rows.
			System.Data.DataTable _Data=CSqlServerDataQueryAcess.Instance().Run("v_DictSizeType",wherecolum.ToString(),showcolum.ToString(),v_sort,v_pagesize ,v_pageindex,v_connection,ref o_allrecord_cnt);
			return _Data;
        }//end Query

    }//end class CQueryPara_2065

}//end namespace PelteVio.Dict
