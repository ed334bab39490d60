/*
 * Builds and runs SELECT queries against DecimalsPlace, whose six columns are declared here both
 * as static descriptors and as entries in the constructor's lookup collections. A caller takes an
 * object from Instance, adds show columns and where conditions through Add, then calls a Query
 * overload. Query builds SQL from ParaDescription's show and where keys plus OtherWhere. The plain
 * form runs a full statement with an appended sort, while the paged form passes the table name and
 * the pieces to Run with page size, page index and a total-count output.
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
    public class CQueryPara_2067 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each getter creates a new descriptor, equal in name, type and ordinal to the one the
        /// constructor stores in _list; the first column here is DecimalType.
        /// </summary>
        public static CTableColumn DecimalType { get { return new CTableColumn("DecimalType","","Int",1);} }
        public static CTableColumn DecimalName { get { return new CTableColumn("DecimalName","","VarChar",2);} }
        public static CTableColumn MaxLen { get { return new CTableColumn("MaxLen","","Int",3);} }
        public static CTableColumn CurLen { get { return new CTableColumn("CurLen","","Int",4);} }
        public static CTableColumn SortID { get { return new CTableColumn("SortID","","Int",5);} }
        public static CTableColumn Status { get { return new CTableColumn("Status","","Char",6);} }
		
		private CQueryPara_2067()
		{
			// The three collections share the column name as key: _arraylist fixes column order,
			// _column_list gives display labels, and _list gives descriptors.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname="DecimalsPlace";
			_arraylist.Add("DecimalType");
			_column_list.Add("DecimalType","小数位数ID");
			_list.Add("DecimalType",new CTableColumn("DecimalType","","Int",1));
			_arraylist.Add("DecimalName");
			_column_list.Add("DecimalName","小数名称");
			_list.Add("DecimalName",new CTableColumn("DecimalName","","VarChar",2));
			_arraylist.Add("MaxLen");
			_column_list.Add("MaxLen","最大长度");
			_list.Add("MaxLen",new CTableColumn("MaxLen","","Int",3));
			_arraylist.Add("CurLen");
			_column_list.Add("CurLen","当前长度");
			_list.Add("CurLen",new CTableColumn("CurLen","","Int",4));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",5));
			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status","","Char",6));
		}//end CQueryPara_2067

		public static CQueryPara_2067 Instance()
		{
			// Each call returns a new object built by the private constructor, with its own column
			// lists.
			return new CQueryPara_2067();
		}//end Instance
		
        public override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation )
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation ));
		}//end Add
		
		public override void Add(CTableColumn v_columnname , string v_columnvalue , int v_operation )
		{
			// Casting the integer does not check it against OperationMark, so unlisted values pass
			// through unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , (OperationMark)v_operation ));
		}//end Add
		
		public override void Add(CTableColumn v_columnname , string v_showcolumname )
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname ));
		}//end Add
		
		public override void Add(CTableColumn v_columnname )
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
		}//end Add
		
        public override System.Data.DataTable Query(string v_sort)
        {		
			// The using block disposes this connection once the delegated Query has produced its
			// DataTable.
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
			// Chosen columns become "name as alias" entries; without any, the statement selects
			// every column.
			if (showkeys.Length >0)
			{
				showcolum.Append("select ");
				for(int i = 0 ;i < showkeys.Length;i ++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i] );
					showcolum.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}//end for
				// Cuts the trailing comma: "MaxLen as M,CurLen as C," becomes "MaxLen as M,CurLen
				// as C".
				showcolum.Remove(showcolum.Length -1, 1);
				showcolum.Append(" from DecimalsPlace with (nolock) ");
			}//end if
			else
			{
				showcolum.Append("select * from DecimalsPlace with (nolock) ");
			}//end else
			if (wherekeys.Length >0)
			{
				wherecolum.Append(" where ");
				for (int j =0 ;j < wherekeys.Length;j ++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[j]);
					// The condition value is inserted verbatim, so text values need their own
					// quotes in ColumValue.
					wherecolum.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}//end for
				// Only "and " is removed from the trailing " and ": "Status = 1 and " becomes
				// "Status = 1 ".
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
					// With no key conditions, OtherWhere must start the clause, so " where " goes
					// in front of it.
					wherecolum.Append(" where "+OtherWhere);
				}//end else
			}//end if
			// v_sort is added after one space without changes, so the caller supplies the full
			// ordering clause or nothing.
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
			// OrderDirection.none leaves v_sort untouched; desc appends " desc" and every other
			// value appends " asc", so "SortID" becomes "SortID desc" or "SortID asc".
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
				// Without show keys the column list passed to Run is "*".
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
					// The keyword is left out because Run takes the condition text as its own
					// argument.
					wherecolum.Append(OtherWhere);
				}//end else
			}//end if
			// o_allrecord_cnt is zeroed before the call and passed by ref, so Run may set the
			// total row count.
			System.Data.DataTable _Data=CSqlServerDataQueryAcess.Instance().Run("DecimalsPlace",wherecolum.ToString(),showcolum.ToString(),v_sort,v_pagesize ,v_pageindex,v_connection,ref o_allrecord_cnt);
			return _Data;
        }//end Query

    }//end class CQueryPara_2067

}//end namespace PelteVio.Dict
