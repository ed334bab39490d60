/*
 * Builds and runs read queries against the v_ProfitVariables view. A caller takes a new object
 * from Instance, picks output columns and filter conditions through the Add overloads using the
 * static column descriptors, then calls a Query overload. The constructor fills three collections
 * keyed by column name. The Add overloads push parameters into _propertycollection, and the Query
 * methods read them back through ParaDescription as show keys and where keys. The plain Query form
 * writes a whole SELECT statement, while the paged form hands column list, condition text and sort
 * separately to Run, which also reports the total row count.
 */
using System;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using BranoMex.SDK;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Common
{
    
    public class CQueryPara_270018:CQueryParaBase
    {
        #region 查询条件类属性

        /// <summary>
        /// Each static descriptor getter builds a new CTableColumn on every call, with the same
        /// name, type and ordinal as the matching constructor entry; ordinals run 1 to 8 in
        /// declaration order.
        /// </summary>
        public static CTableColumn VarID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("VarID","","Int",1); 
            }
        }

        public static CTableColumn ProfitKind
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProfitKind","","Int",2); 
            }
        }

        public static CTableColumn VarName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("VarName","","VarChar",3); 
            }
        }

        public static CTableColumn VarCaption
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("VarCaption","","VarChar",4); 
            }
        }

        public static CTableColumn VarDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("VarDesc","","VarChar",5); 
            }
        }

        public static CTableColumn VarType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("VarType","","Int",6); 
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status","","Char",7); 
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SortID","","Int",8); 
            }
        }

        #endregion

        /// <summary>
        /// Private, so objects come only from Instance. Each column is registered under the same
        /// key three times: _arraylist keeps declaration order, _column_list maps the key to its
        /// display caption, and _list maps it to a descriptor. Hashtable.Add throws on a repeated
        /// key, so each column name may appear only once.
        /// </summary>
        private CQueryPara_270018()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
            _viewname = "v_ProfitVariables"; 

            _arraylist.Add("VarID");
            _column_list.Add("VarID","ID");
            _list.Add("VarID",new CTableColumn("VarID","","Int",1));

            _arraylist.Add("ProfitKind");
            _column_list.Add("ProfitKind","利润测算类型");
            _list.Add("ProfitKind",new CTableColumn("ProfitKind","","Int",2));

            _arraylist.Add("VarName");
            _column_list.Add("VarName","函数名称");
            _list.Add("VarName",new CTableColumn("VarName","","VarChar",3));

            _arraylist.Add("VarCaption");
            _column_list.Add("VarCaption","函数中文名");
            _list.Add("VarCaption",new CTableColumn("VarCaption","","VarChar",4));

            _arraylist.Add("VarDesc");
            _column_list.Add("VarDesc","描述");
            _list.Add("VarDesc",new CTableColumn("VarDesc","","VarChar",5));

            _arraylist.Add("VarType");
            _column_list.Add("VarType","类型");
            _list.Add("VarType",new CTableColumn("VarType","","Int",6));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",7));

            _arraylist.Add("SortID");
            // SortID is the one column here registered with an empty caption.
            _column_list.Add("SortID","");
            _list.Add("SortID",new CTableColumn("SortID","","Int",8));
		}

		/// <summary>
		/// Each call constructs a new object with its own hashtables, so column and condition
		/// choices do not carry over between callers.
		/// </summary>
		public static CQueryPara_270018 Instance()
		{return new CQueryPara_270018();}

		public override void Add(CTableColumn v_columnname,string v_columnvalue, OperationMark v_operation)
		{ this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));}

        /// <summary>
        /// The integer is cast straight to OperationMark; C# does not check that it names a defined
        /// member, so any number reaches ConvertOperationMark as is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{ this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));}

		/// <summary>
		/// One- and two-argument overloads record an output column, the second form with the alias
		/// written after "as".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{ this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));}

		public override void Add(CTableColumn v_columnname)
		{ this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));}

		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection after the inner Query returns or throws;
			// only the DataTable comes back to the caller.
			SqlConnection l_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(l_Connection)
			{return Query(v_sort,l_Connection);}
		}

		/// <summary>
		/// Example: show keys VarID (alias ID) and VarName (alias Name) and one condition on Status
		/// give "select VarID as ID,VarName as Name from v_ProfitVariables with (nolock) " plus "
		/// where Status &lt;op&gt; &lt;value&gt; ". The condition value is inserted as written, and
		/// v_sort is appended verbatim after a space, so it must be a complete clause or empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_showset = new StringBuilder();
			StringBuilder v_whereset = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;		
			if(v_showkeys.Length>0)
			{
                v_showset.Append("select ");
                for (int i_count=0;i_count<v_showkeys.Length;i_count++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(v_showkeys[i_count]);
                    v_showset.Append(l_showpara.ColumName.Name+" as "+l_showpara.ShowColumName+",");
                }
                v_showset.Remove(v_showset.Length-1,1);
                v_showset.Append(" from v_ProfitVariables with (nolock) ");
            }
            else
            {
                v_showset.Append("select * from v_ProfitVariables with (nolock) ");
            }
            if(v_wherekeys.Length>0)
			{
                v_whereset.Append(" where ");
                for (int i_count=0;i_count<v_wherekeys.Length;i_count++)
				{
					CQueryWherePara l_wherepara = ParaDescription.GetWherePara(v_wherekeys[i_count]);
					v_whereset.Append(l_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(l_wherepara.Operation)+" "+l_wherepara.ColumValue+" and ");
				}
                // Each condition ends in " and "; removing the last four characters drops the
                // final "and " and leaves one space, so conditions are joined only by AND.
                v_whereset.Remove(v_whereset.Length - 4, 4);
			}
            // OtherWhere text is ANDed onto the built conditions, or opens the where clause itself
            // when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (v_whereset.Length > 0)
                {
                    v_whereset.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_whereset.Append(" where " + this.OtherWhere);
                }
            }
            DataTable l_ret =  CSqlServerDataQueryAcess.Instance().Run(v_showset.ToString()+v_whereset.ToString()+" "+v_sort,v_connection);
			return l_ret;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			SqlConnection l_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(l_Connection)
			{return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt ,l_Connection);}
		}

		/// <summary>
		/// This form builds fragments only: columns without "select", conditions without "where",
		/// and a sort with direction added. Example: v_sort "SortID" with OrderDirection.desc
		/// becomes "SortID desc"; with none it stays as given. Run takes the view name, fragments,
		/// page size and index, and fills o_allrecord_cnt by reference.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort += " desc";
				else
					v_sort += " asc";
			}
			StringBuilder v_showset = new StringBuilder();
			StringBuilder v_whereset = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
                for (int i_count=0;i_count<v_showkeys.Length;i_count++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(v_showkeys[i_count]);
                    v_showset.Append(l_showpara.ColumName.Name+" as "+l_showpara.ShowColumName+",");
                }
                v_showset.Remove(v_showset.Length-1,1);
            }
            else
            {
                v_showset.Append("*");
            }
            if(v_wherekeys.Length>0)
			{
                for (int i_count=0;i_count<v_wherekeys.Length;i_count++)
				{
					CQueryWherePara l_wherepara = ParaDescription.GetWherePara(v_wherekeys[i_count]);
					v_whereset.Append(l_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(l_wherepara.Operation)+" "+l_wherepara.ColumValue+" and ");
				}
                v_whereset.Remove(v_whereset.Length - 4, 4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (v_whereset.Length > 0)
                {
                    v_whereset.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No " where " prefix here, because this path passes the condition fragment to
                    // Run without that keyword.
                    v_whereset.Append(this.OtherWhere);
                }
            }
						
            DataTable l_ret = CSqlServerDataQueryAcess.Instance().Run("v_ProfitVariables",v_whereset.ToString(),v_showset.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref  o_allrecord_cnt);
            return l_ret;	
		}
	}

}
