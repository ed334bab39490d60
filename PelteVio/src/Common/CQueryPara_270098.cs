/*
 * Builds and runs read-only select queries against the V_Bill_Mark_Info view, whose twelve columns
 * are declared here as static descriptors and registered again by the private constructor. A
 * caller gets an object from Instance and queues display columns or filter conditions through the
 * Add overloads. It then calls a Query overload, which turns ParaDescription's show and where keys
 * into SQL text and hands it to CSqlServerDataQueryAcess. The paged overloads pass the view name,
 * filter, column list and sort as separate pieces and report a total row count.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Common
{
	/// <summary>
	/// IDB_Bill_Mark:唛头单
	/// </summary>
	public class CQueryPara_270098: CQueryParaBase
	{
		/// <summary>
		/// ID(ID)
		/// </summary>
		public static CTableColumn ID
		{
			// Each read builds a fresh CTableColumn. The trailing number is the column's position,
			// 1 through 12, in the same order the constructor registers them.
			get{
				return new CTableColumn("ID","","Int",1);
			}
		}
		/// <summary>
		/// CustID(客户ID)
		/// </summary>
		public static CTableColumn CustID
		{
			get{
				return new CTableColumn("CustID","","Int",2);
			}
		}
		/// <summary>
		/// MarkID(唛头ID)
		/// </summary>
		public static CTableColumn MarkID
		{
			get{
				return new CTableColumn("MarkID","","Int",3);
			}
		}
		/// <summary>
		/// BillType(单据类别)
		/// </summary>
		public static CTableColumn BillType
		{
			get{
				return new CTableColumn("BillType","","Int",4);
			}
		}
		/// <summary>
		/// BillID(单据ID)
		/// </summary>
		public static CTableColumn BillID
		{
			get{
				return new CTableColumn("BillID","","Int",5);
			}
		}
		/// <summary>
		/// MarkTypeID(唛头类型ID)
		/// </summary>
		public static CTableColumn MarkTypeID
		{
			get{
				// MarkTypeID is the only column here with a non-empty second argument, and the
				// constructor repeats the same value.
				return new CTableColumn("MarkTypeID","DictMarkType","Int",6);
			}
		}
		/// <summary>
		/// MarkImage(唛头图片)
		/// </summary>
		public static CTableColumn MarkImage
		{
			get{
				return new CTableColumn("MarkImage","","Image",7);
			}
		}
		/// <summary>
		/// MarkMemo(唛头说明)
		/// </summary>
		public static CTableColumn MarkMemo
		{
			get{
				return new CTableColumn("MarkMemo","","VarChar",8);
			}
		}
		/// <summary>
		/// Memo(备注)
		/// </summary>
		public static CTableColumn Memo
		{
			get{
				return new CTableColumn("Memo","","VarChar",9);
			}
		}
		/// <summary>
		/// MarkWidth(唛头宽度)
		/// </summary>
		public static CTableColumn MarkWidth
		{
			get{
				return new CTableColumn("MarkWidth","","Int",10);
			}
		}
		/// <summary>
		/// MarkHeight(唛头高度)
		/// </summary>
		public static CTableColumn MarkHeight
		{
			get{
				return new CTableColumn("MarkHeight","","Int",11);
			}
		}
		/// <summary>
		/// Status(状态)
		/// </summary>
		public static CTableColumn Status
		{
			get{
				return new CTableColumn("Status","","Char",12);
			}
		}
		/// <summary>
		/// Private, so Instance is the only way in; it fills the inherited collections that Query
		/// and the Add overloads rely on.
		/// </summary>
		private CQueryPara_270098()
		{
			this._propertycollection = CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			// The same view name is hard-coded again in each Query overload, so all of them must
			// agree with it.
			this._viewname="V_Bill_Mark_Info";
			// Each column gets three entries under one key: list order, display label, and a
			// descriptor equal to the static property. Hashtable.Add throws on a repeated key, so
			// every name may appear once.
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));
			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户ID");
			this._list.Add("CustID",new CTableColumn("CustID","","Int",2));
			this._arraylist.Add("MarkID");
			this._column_list.Add("MarkID","唛头ID");
			this._list.Add("MarkID",new CTableColumn("MarkID","","Int",3));
			this._arraylist.Add("BillType");
			this._column_list.Add("BillType","单据类别");
			this._list.Add("BillType",new CTableColumn("BillType","","Int",4));
			this._arraylist.Add("BillID");
			this._column_list.Add("BillID","单据ID");
			this._list.Add("BillID",new CTableColumn("BillID","","Int",5));
			this._arraylist.Add("MarkTypeID");
			this._column_list.Add("MarkTypeID","唛头类型ID");
			this._list.Add("MarkTypeID",new CTableColumn("MarkTypeID","DictMarkType","Int",6));
			this._arraylist.Add("MarkImage");
			this._column_list.Add("MarkImage","唛头图片");
			this._list.Add("MarkImage",new CTableColumn("MarkImage","","Image",7));
			this._arraylist.Add("MarkMemo");
			this._column_list.Add("MarkMemo","唛头说明");
			this._list.Add("MarkMemo",new CTableColumn("MarkMemo","","VarChar",8));
			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo",new CTableColumn("Memo","","VarChar",9));
			this._arraylist.Add("MarkWidth");
			this._column_list.Add("MarkWidth","唛头宽度");
			this._list.Add("MarkWidth",new CTableColumn("MarkWidth","","Int",10));
			this._arraylist.Add("MarkHeight");
			this._column_list.Add("MarkHeight","唛头高度");
			this._list.Add("MarkHeight",new CTableColumn("MarkHeight","","Int",11));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",12));
		}
		/// <summary>
		/// Returns a new object on every call, each with its own three collections.
		/// </summary>
		public static CQueryPara_270098 Instance()
		{
			return new CQueryPara_270098();
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The integer is cast straight to OperationMark without a range check, so an undefined
		/// number reaches ConvertOperationMark as is.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Registers a display column aliased to v_showcolumname; the one-argument form below
		/// passes no alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override DataTable Query(string v_sort)
		{
			// The connection is built from the current environment's connection string and
			// disposed as soon as the inner overload returns its DataTable.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,connection);
			}
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder v_show = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            // Queued display columns become "Name as Alias" pairs, e.g. "select MarkID as
            // Mark,BillID as Bill from V_Bill_Mark_Info with (nolock) ". With none queued, every
            // column is selected.
            if (v_showkeys.Length > 0)
            {
            	v_show.Append(@"select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_show.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName+",");
                }
                v_show.Remove(v_show.Length - 1, 1);
                v_show.Append(" from V_Bill_Mark_Info with (nolock) ");
            }
            else
            {
            	v_show.Append("select * from V_Bill_Mark_Info with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
            	v_where.Append(@" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					// The value is inserted exactly as ColumValue returns it, with no quoting or
					// parameters added here.
					v_where.Append(v_wherepara.ColumName.Name+@" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+@" "+v_wherepara.ColumValue+" and ");
                }
                // Cuts four of the five characters of the final " and ": " where BillID = 7 and "
                // becomes " where BillID = 7 ".
                v_where.Remove(v_where.Length - 4, 4);
            }
            // OtherWhere is joined to the generated conditions with "and", or becomes the whole
            // where clause when none were queued. A value of only spaces is ignored.
            if (this.OtherWhere.Trim() != "")
            {
            	if (v_where.Length > 0)
            	{
            		v_where.Append(" and "+this.OtherWhere);
            	}
            	else
            	{
            		v_where.Append(" where "+this.OtherWhere);
            	}
            }
            // v_sort follows a single space with nothing added, so any "order by" keyword must
            // already be in the string.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_show.ToString()+v_where.ToString()+" "+v_sort,v_connection);
		    return v_dt;
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
        	// Preset because an out parameter must be assigned on every path; the inner overload
        	// resets it and passes it by ref to Run.
        	o_allrecord_cnt = 0;
        	using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
        	o_allrecord_cnt = 0;
        	// A sort of "BillID" with desc becomes "BillID desc". OrderDirection.none leaves
        	// v_sort untouched.
        	if (v_orderdirection != OrderDirection.none)
            {
            	if (v_orderdirection == OrderDirection.desc)
		        {
            		v_sort+=" desc";
		        }
		        else
		        {
            		v_sort+=" asc";
		        }
            }
            StringBuilder v_show = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            // Here the list has no select or from keyword, because Run receives the view name
            // separately.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_show.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName+",");
                }
                v_show.Remove(v_show.Length - 1, 1);
            }
            else
            {
            	v_show.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_wherepara.ColumName.Name+@" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+@" "+v_wherepara.ColumValue+" and ");
                }
                v_where.Remove(v_where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
            	if (v_where.Length > 0)
            	{
            		v_where.Append(" and "+this.OtherWhere);
            	}
            	else
            	{
            		// Without generated conditions, OtherWhere is passed with no "where" prefix,
            		// like the generated filter.
            		v_where.Append(this.OtherWhere);
            	}
            }
            // o_allrecord_cnt goes by ref, so the count Run writes is what the caller receives.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("V_Bill_Mark_Info",v_where.ToString(),v_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		    return v_dt;
        }
	}
}
