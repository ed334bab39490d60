/*
 * Describes the eight columns of Dict_Bank and converts the show columns and where conditions
 * added to an instance into SQL Server select text. A caller creates an instance with Instance,
 * registers entries with the Add overloads, then runs either a single full query or a paged query.
 * The full query builds a complete statement itself. The paged query hands the table name, column
 * list, where text and sort to Run separately and gets a record count back. Both read the keys
 * from ParaDescription and merge in OtherWhere, and the connectionless overloads open a connection
 * from the environment's current connection string.
 */
using System;
using EvlaRa.DataLib;
namespace PelteVio.Dict
{
	public class CQueryPara_2052:CQueryParaBase
	{
		/// <summary>
		/// These static properties create a new CTableColumn each time they are read. The final
		/// number is the column's position, in the same order as the constructor.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn BankNo
		{
			get
			{
				return new CTableColumn("BankNo","","VarChar",2);
			}
		}
		public static CTableColumn Name
		{
			get
			{
				return new CTableColumn("Name","","VarChar",3);
			}
		}
		public static CTableColumn EName
		{
			get
			{
				return new CTableColumn("EName","","VarChar",4);
			}
		}
		public static CTableColumn CountryNo
		{
			get
			{
				// CountryNo is the only column here with a non-empty second argument.
				return new CTableColumn("CountryNo","DictCountry","VarChar",5);
			}
		}
		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",6);
			}
		}
		public static CTableColumn SortId
		{
			get
			{
				return new CTableColumn("SortId","","Int",7);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",8);
			}
		}

		private CQueryPara_2052()
		{
			// Add calls append their entries to _propertycollection, which is where the Query
			// methods find them.
			_propertycollection = CQueryParaCollection.Instance();
			// The three collections describe the same columns by name: _arraylist keeps order,
			// _column_list holds captions, and _list holds descriptors. Each name must be unique,
			// because Hashtable.Add throws on duplicates.
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// This name must stay equal to the table name written into the Query methods' SQL.
			this._viewname = "Dict_Bank";
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			this._arraylist.Add("BankNo");
			this._column_list.Add("BankNo","银行编码");
			this._list.Add("BankNo",new EvlaRa.DataLib.CTableColumn("BankNo","","VarChar",2));
			this._arraylist.Add("Name");
			this._column_list.Add("Name","银行名称");
			this._list.Add("Name",new EvlaRa.DataLib.CTableColumn("Name","","VarChar",3));
			this._arraylist.Add("EName");
			this._column_list.Add("EName","英文名称");
			this._list.Add("EName",new EvlaRa.DataLib.CTableColumn("EName","","VarChar",4));
			this._arraylist.Add("CountryNo");
			this._column_list.Add("CountryNo","国家代码");
			this._list.Add("CountryNo",new EvlaRa.DataLib.CTableColumn("CountryNo","DictCountry","VarChar",5));
			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",6));
			this._arraylist.Add("SortId");
			this._column_list.Add("SortId","顺序号");
			this._list.Add("SortId",new EvlaRa.DataLib.CTableColumn("SortId","","Int",7));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",8));

		}

		/// <summary>
		/// Each call runs the private constructor and returns a new instance.
		/// </summary>
		public static CQueryPara_2052 Instance()
		{
			return new CQueryPara_2052();
		}
		/// <summary>
		/// A where value is inserted into the SQL exactly as given, so string values must arrive
		/// already quoted.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The cast does not check whether the int matches a named OperationMark member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// The show overloads register a column for the select list, with an alias when one is
		/// given.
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
			// The using block disposes this connection after the delegated query ends.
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
			// For show entries BankNo and Name aliased A and B, the built text is "select BankNo
			// as A,Name as B from Dict_Bank with (nolock) " after the trailing comma is removed.
			if(key_show.Length>0)
			{
				yshow.Append("select ");
				for (int i =0;i<key_show.Length;i++)
				{
					CQueryShowPara ydd =	ParaDescription.GetShowPara( key_show[i]);
					yshow.Append(ydd.ColumName.Name+" as "+ydd.ShowColumName+",");
				}
				yshow.Remove( yshow.Length-1,1);
				yshow.Append(" from Dict_Bank with (nolock) ");
			}
			else
			{
				yshow.Append("select * from Dict_Bank with (nolock) ");
			}
			if(key_where.Length>0)
			{
				ywhere.Append(" where ");
				for(int i=0;i<key_where.Length;i++)
				{
					CQueryWherePara ydd = ParaDescription.GetWherePara(key_where[i]);
					ywhere.Append(ydd.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(ydd.Operation)+" "+ydd.ColumValue +" and ");
				}
				// The last four characters removed are the final "and ", so the clause ends with a
				// space after the last condition.
				ywhere.Remove( ywhere.Length-4,4);
			}
			// Non-blank OtherWhere follows the built conditions after " and ", or it stands alone
			// after " where ".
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
      // v_sort is added verbatim after a space, so it must be a full clause such as an order by,
      // or empty.
      System.Data.DataTable ydatatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(yshow.ToString()+ywhere.ToString()+" "+v_sort, v_connection);
			return ydatatable;
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection yconn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,yconn);
			}
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Example: "SortId" with desc becomes "SortId desc". Direction none adds nothing, and
			// any other direction adds " asc".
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
			// The column list is built without select or from, and with "*" when no show entries
			// exist, because Run assembles the statement from pieces.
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

				// The where text is built without the " where " keyword, and OtherWhere is
				// appended bare when no conditions exist.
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
      // o_allrecord_cnt goes to Run by ref, so Run can replace the 0 assigned at the start.
      System.Data.DataTable ydatatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Dict_Bank",ywhere.ToString(),yshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return ydatatable;
		}
	}
}
