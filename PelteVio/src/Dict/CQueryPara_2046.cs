/*
 * Describes the eight columns of the Payment_Type table and turns the show columns and where
 * conditions registered on an instance into SQL Server select text, either as one complete
 * statement or as separate pieces for a paged query. A caller gets a fresh object from Instance,
 * registers entries through the Add overloads, then calls one of the Query overloads. Both query
 * paths read the keys gathered under ParaDescription and append the free-form OtherWhere text. The
 * overloads without a connection open one from the environment's current connection string and
 * hand it to the overloads that take a connection.
 */
using System;
using EvlaRa.DataLib;
namespace PelteVio.Dict
{
	public class CQueryPara_2046:CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read. The last argument
		/// is the column's position, and it matches the order used in the constructor.
		/// </summary>
		public static CTableColumn TypeNo
		{
			get
			{
				return new CTableColumn("TypeNo","","Int",1);
			}
		}
		public static CTableColumn MainType
		{
			get
			{
				// Only MainType and TypeKind pass a non-empty second argument, and the constructor
				// stores the same strings for them.
				return new CTableColumn("MainType","DictPaymentMainType","Int",2);
			}
		}
		public static CTableColumn TypeNameReg
		{
			get
			{
				return new CTableColumn("TypeNameReg","","VarChar",3);
			}
		}
		public static CTableColumn TypeNameSettle
		{
			get
			{
				return new CTableColumn("TypeNameSettle","","VarChar",4);
			}
		}
		public static CTableColumn TypeKind
		{
			get
			{
				return new CTableColumn("TypeKind","DictPaymentTypeKind","Int",5);
			}
		}
		public static CTableColumn CustType
		{
			get
			{
				return new CTableColumn("CustType","","Char",6);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",7);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",8);
			}
		}

		private CQueryPara_2046()
		{
			// _propertycollection receives every entry that the Add overloads below create.
			_propertycollection = CQueryParaCollection.Instance();
			// The three collections are kept in parallel and keyed by column name: _arraylist
			// keeps declaration order, _column_list holds the caption text, and _list holds the
			// column descriptor. Hashtable.Add throws on a repeated key, so each name may be added
			// only once.
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// _viewname holds the same table name that both Query methods write literally into
			// their SQL.
			this._viewname = "Payment_Type";
			this._arraylist.Add("TypeNo");
			this._column_list.Add("TypeNo","款项编号");
			this._list.Add("TypeNo",new EvlaRa.DataLib.CTableColumn("TypeNo","","Int",1));
			this._arraylist.Add("MainType");
			this._column_list.Add("MainType","款项大类");
			this._list.Add("MainType",new EvlaRa.DataLib.CTableColumn("MainType","DictPaymentMainType","Int",2));
			this._arraylist.Add("TypeNameReg");
			this._column_list.Add("TypeNameReg","款项名称(登记)");
			this._list.Add("TypeNameReg",new EvlaRa.DataLib.CTableColumn("TypeNameReg","","VarChar",3));
			this._arraylist.Add("TypeNameSettle");
			this._column_list.Add("TypeNameSettle","款项名称(结算)");
			this._list.Add("TypeNameSettle",new EvlaRa.DataLib.CTableColumn("TypeNameSettle","","VarChar",4));
			this._arraylist.Add("TypeKind");
			this._column_list.Add("TypeKind","款项类型");
			this._list.Add("TypeKind",new EvlaRa.DataLib.CTableColumn("TypeKind","DictPaymentTypeKind","Int",5));
			this._arraylist.Add("CustType");
			this._column_list.Add("CustType","自定义类型");
			this._list.Add("CustType",new EvlaRa.DataLib.CTableColumn("CustType","","Char",6));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","int");
			this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",7));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","Status");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",8));

		}

		/// <summary>
		/// The constructor is private, so this is the only way in, and it runs the constructor
		/// again on every call.
		/// </summary>
		public static CQueryPara_2046 Instance()
		{
			return new CQueryPara_2046();
		}
		/// <summary>
		/// The three-argument overloads record a where condition. The value string is later written
		/// into the SQL unchanged, so any quoting that a text column needs must already be part of
		/// it.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The plain cast accepts any int, including values that match no named OperationMark
			// member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// The one- and two-argument overloads record a column for the select list, with or without
		/// an explicit alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override System.Data.DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the delegated query returns or throws.
			using(System.Data.SqlClient.SqlConnection yconn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,yconn);
			}
		}
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder yshow = new System.Text.StringBuilder();
			System.Text.StringBuilder ywhere = new System.Text.StringBuilder();
			string[] key_show = ParaDescription.ShowKeys;
			string[] key_where = ParaDescription.WhereKeys;
			// Example with show columns TypeNo and Status aliased A and B: the text "select TypeNo
			// as A,Status as B," loses its trailing comma before the from clause is added.
			if(key_show.Length>0)
			{
				yshow.Append("select ");
				for (int i =0;i<key_show.Length;i++)
				{
					CQueryShowPara ydd =	ParaDescription.GetShowPara( key_show[i]);
					yshow.Append(ydd.ColumName.Name+" as "+ydd.ShowColumName+",");
				}
				yshow.Remove( yshow.Length-1,1);
				yshow.Append(" from Payment_Type with (nolock) ");
			}
			else
			{
				// When no show entries were added, every column of the table is selected.
				yshow.Append("select * from Payment_Type with (nolock) ");
			}
			if(key_where.Length>0)
			{
				ywhere.Append(" where ");
				for(int i=0;i<key_where.Length;i++)
				{
					CQueryWherePara ydd = ParaDescription.GetWherePara(key_where[i]);
					ywhere.Append(ydd.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(ydd.Operation)+" "+ydd.ColumValue +" and ");
				}
				// Dropping the last four characters removes the final "and ", so " where X = 1 and
				// Y = 2 and " becomes " where X = 1 and Y = 2 ".
				ywhere.Remove( ywhere.Length-4,4);
			}
			// OtherWhere is raw SQL. It is joined to the built conditions with " and ", or it
			// opens the clause with " where " when no conditions exist.
			if(this.OtherWhere.Trim()!="")
			{
				if(ywhere.Length>0)
				{
					ywhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					ywhere.Append(" where "+this.OtherWhere);
				}
			}
      // v_sort is appended verbatim after a space, so it must be text that is valid at the end of
      // the statement, such as an order by clause, or it must be empty.
      System.Data.DataTable ydatatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(yshow.ToString()+ywhere.ToString()+" "+v_sort, v_connection);
			return ydatatable;
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter must be assigned before the using block. Any count comes from the
			// overload that takes a connection.
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection yconn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,yconn);
			}
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Example: v_sort "SortID" with desc becomes "SortID desc". Any direction other than
			// none or desc adds " asc", and none leaves v_sort as it is.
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

			System.Text.StringBuilder yshow = new System.Text.StringBuilder();
			System.Text.StringBuilder ywhere = new System.Text.StringBuilder();
			string[] key_show = ParaDescription.ShowKeys;
			string[] key_where = ParaDescription.WhereKeys;
			// Unlike the single-statement overload, this builds only the column list, without
			// select or from, and falls back to "*".
			if(key_show.Length>0)
			{

				for (int i =0;i<key_show.Length;i++)
				{
					CQueryShowPara ydd =	ParaDescription.GetShowPara( key_show[i]);
					yshow.Append(ydd.ColumName.Name+" as "+ydd.ShowColumName+",");
				}
				yshow.Remove( yshow.Length-1,1);
			}
			else
			{
				yshow.Append("*");
			}
			if(key_where.Length>0)
			{

				// The where text has no leading " where ", and OtherWhere is appended bare when it
				// is the only condition, because Run receives the table name, where text, column
				// list and sort as separate pieces.
				for(int i=0;i<key_where.Length;i++)
				{
					CQueryWherePara ydd = ParaDescription.GetWherePara(key_where[i]);
					ywhere.Append(ydd.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(ydd.Operation)+" "+ydd.ColumValue +" and ");
				}
				ywhere.Remove( ywhere.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(ywhere.Length>0)
				{
					ywhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					ywhere.Append(this.OtherWhere);
				}
			}
      // o_allrecord_cnt is passed by ref, so Run can replace the 0 assigned above.
      System.Data.DataTable ydatatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Payment_Type",ywhere.ToString(),yshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return ydatatable;
		}
	}
}
