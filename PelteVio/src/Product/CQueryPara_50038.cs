/*
 * Describes six columns of Product_PackInfo and builds SQL Server queries against it from
 * registered show and where parameters. Static properties return a new CTableColumn per read, and
 * the private constructor loads matching entries into three name-keyed collections. Callers obtain
 * an object through Instance, add parameters, then call an unpaged Query that writes full SQL, or
 * a paged Query that passes fragments and the table name to CSqlServerDataQueryAcess.Run.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
namespace PelteVio.Product
{
	#region CQueryPara_50038 class
	///<summary>
	/// class CQueryPara_50038.
	///</summary>
	public class CQueryPara_50038 : EvlaRa.DataLib.CQueryParaBase
	{
		public static EvlaRa.DataLib.CTableColumn ProductSpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductSpecID" , "" , "Int",1);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
		{
			get
			{
				// Positions in this class are 1, 6, 14, 15, 16 and 17, not a consecutive run. This
				// column's second argument is DictPackageUnt; the constructor repeats both
				// exactly.
				return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit" , "DictPackageUnt" , "VarChar",6);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn OuterLength
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterLength" , "" , "Decimal",14);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn OuterWidth
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterWidth" , "" , "Decimal",15);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn OuterHeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterHeight" , "" , "Decimal",16);
			}
			
		}
		public static EvlaRa.DataLib.CTableColumn OuterPiece
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterPiece" , "" , "Decimal",17);
			}
			
		}
		/// <summary>
		/// Private; registers each column in the same order and with the same values as the static
		/// properties. ProductSpecID's caption is simply its own name.
		/// </summary>
		private CQueryPara_50038()
		{
			this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// Product_PackInfo is also written literally in both SQL-building Query overloads, so
			// a rename must touch all three places.
			this._viewname="Product_PackInfo";
		
				// Hashtable.Add throws ArgumentException on a repeated key, so a column added
				// twice fails during construction.
				this._arraylist.Add("ProductSpecID");
				this._column_list.Add("ProductSpecID","ProductSpecID");
				this._list.Add("ProductSpecID" , new EvlaRa.DataLib.CTableColumn("ProductSpecID" , "" , "Int",1));
		
				this._arraylist.Add("OuterPackageUnit");
				this._column_list.Add("OuterPackageUnit","外包装包装单位");
				this._list.Add("OuterPackageUnit" , new EvlaRa.DataLib.CTableColumn("OuterPackageUnit" , "DictPackageUnt" , "VarChar",6));
		
				this._arraylist.Add("OuterLength");
				this._column_list.Add("OuterLength","外包装长");
				this._list.Add("OuterLength" , new EvlaRa.DataLib.CTableColumn("OuterLength" , "" , "Decimal",14));
		
				this._arraylist.Add("OuterWidth");
				this._column_list.Add("OuterWidth","外包装宽");
				this._list.Add("OuterWidth" , new EvlaRa.DataLib.CTableColumn("OuterWidth" , "" , "Decimal",15));
		
				this._arraylist.Add("OuterHeight");
				this._column_list.Add("OuterHeight","外包装高");
				this._list.Add("OuterHeight" , new EvlaRa.DataLib.CTableColumn("OuterHeight" , "" , "Decimal",16));
		
				this._arraylist.Add("OuterPiece");
				this._column_list.Add("OuterPiece","外包装数量");
				this._list.Add("OuterPiece" , new EvlaRa.DataLib.CTableColumn("OuterPiece" , "" , "Decimal",17));
		
		}


		/// <summary>
		/// Returns a new object on every call.
		/// </summary>
		public static CQueryPara_50038 Instance()
		{
			return new CQueryPara_50038();
		}
		/// <summary>
		/// Adds a where parameter; the value is pasted verbatim into SQL after the operator, so
		/// text values need their own quotes.
		/// </summary>
		public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)); 
		}
		public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast to OperationMark without checking that it names a defined member.
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark) v_operation)); 
		}

		/// <summary>
		/// Adds an output column that Query writes as "Name as alias".
		/// </summary>
		public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
		}    
		public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname)); 
		}	

		/// <summary>
		/// Builds a connection from the current environment's connection string and disposes it
		/// when the inner call returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, myConnection);
			}
		}
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			System.Text.StringBuilder v_strsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_temptable = new System.Text.StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			//宣告 show 欄位名稱及別名
			if(v_showkeys.Length >0)
			{
				v_strsql.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{    
					EvlaRa.DataLib.CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);            
					v_strsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Removes the comma written after the last column; this branch runs only when at
				// least one show key exists.
				v_strsql.Remove(v_strsql.Length -1,1);
				v_strsql.Append(" from Product_PackInfo with (nolock) ");
			}
			else
			{
				v_strsql.Append("select * from Product_PackInfo with (nolock) ");
			}
			//宣告 where 條件
			
			if(v_wherekeys.Length >0)
			{
				v_temptable.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{    
					EvlaRa.DataLib.CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_temptable.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "  + v_wherepara.ColumValue + " and ");
				}
				// Removes the final "and " and leaves one trailing space, e.g. " where OuterPiece
				// = 2 ".
				v_temptable.Remove(v_temptable.Length -4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(v_temptable.Length >0)
				{
					v_temptable.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no registered conditions, OtherWhere opens the where clause itself.
					v_temptable.Append(" where " + this.OtherWhere);
				}
			}
			// v_sort follows a single space with nothing added, so it must be a complete clause or
			// empty.
			DataTable v_resultdt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_strsql.ToString() + v_temptable.ToString() + " " + v_sort,v_connection);
			return v_resultdt;
		}



		public override  DataTable Query(int v_pagesize, int v_pageindex, string  v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection myConnection= new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,myConnection);
			}
		}

		public override  DataTable Query(int v_pagesize, int v_pageindex, string  v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt =0;
			// none leaves v_sort as given; desc appends " desc", and any other value appends "
			// asc".
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			System.Text.StringBuilder v_strsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_temptable = new System.Text.StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			//宣告 show 欄位名稱及別名
			if(v_showkeys.Length >0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{    
					EvlaRa.DataLib.CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_strsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_strsql.Remove(v_strsql.Length -1,1);
			}
			else
			{
				// With no show keys, "*" is passed so that every column is returned.
				v_strsql.Append("*");
			}
			//宣告 where 條件
			if(v_wherekeys.Length >0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{    
					EvlaRa.DataLib.CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_temptable.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "  + v_wherepara.ColumValue + " and ");
				}
				v_temptable.Remove(v_temptable.Length -4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(v_temptable.Length >0)
				{
					v_temptable.Append(" and " + this.OtherWhere);
				}
				else
				{
					// The filter body carries no where keyword here, matching the fragment form
					// passed to Run.
					v_temptable.Append(this.OtherWhere);
				}
			}
			// The total row count is reset to 0 above and comes back from Run through the ref
			// argument.
			DataTable v_resultdt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Product_PackInfo",v_temptable.ToString(),v_strsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_resultdt;
		}

	}
	#endregion

	
}
