/*
 * Builds and runs read queries against the v_GetUserMSN view, whose OpCode and MSN columns are
 * registered in the constructor. A query object comes from Instance(), collects output columns and
 * conditions through the Add overloads, and is then run by a Query overload that reads the
 * inherited ParaDescription keys. The unpaged path joins a full select, a where clause and the raw
 * sort text into one statement for CSqlServerDataQueryAcess. The paged path sends the view name,
 * column list, condition text, sort and page settings separately and gets the total row count back
 * by reference.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Message
{
	/// <summary>
	/// The private constructor forces creation through Instance(), which gives every caller its own
	/// column tables.
	/// </summary>
	public class CQueryPara_150153:CQueryParaBase
	{
		#region ÁªìÊûÑÊò†Â∞ÑÂ≠óÊÆµ
/// <summary>
/// Builds a new CTableColumn on each read. Order 1 matches the first entry the constructor
/// registers.
/// </summary>
public static EvlaRa.DataLib.CTableColumn OpCode
			{ 
			    get
                {
                    return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",1);
                }
            }
/// <summary>
/// MSN is declared as VarChar with order 2, the second registered column.
/// </summary>
public static EvlaRa.DataLib.CTableColumn MSN
			{ 
			    get
                {
                    return new EvlaRa.DataLib.CTableColumn("MSN","","VarChar",2);
                }
            }
		#endregion
		#region ÊûÑÈÄ†ÂáΩÊï∞
		/// <summary>
		/// ÊûÑÈÄ†ÂáΩÊï∞
		/// </summary>
		private CQueryPara_150153()
		{
			// Fills the inherited fields used by the rest of the class: the parameter collection
			// that Add writes to, two Hashtables keyed by column name, and an ordered list of
			// names.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname="v_GetUserMSN";
			// Each column goes under the same key into three places: _arraylist keeps order,
			// _column_list holds the caption, and _list holds the CTableColumn. OpCode's caption
			// here is Chinese text rather than its own name, while MSN keeps its name. A repeated
			// key would make Hashtable.Add throw.
			_arraylist.Add("OpCode");
			_column_list.Add ("OpCode","用户");
			_list.Add ("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",1));
			_arraylist.Add("MSN");
			_column_list.Add ("MSN","MSN");
			_list.Add ("MSN",new EvlaRa.DataLib.CTableColumn("MSN","","VarChar",2));
		}
		/// <summary>
		/// Ê†πÊçÆÂèÇÊï∞Âàó‰∏âÂÆû‰æãÂåñÂØπÂ∫îÊü•ËØ¢ÂèÇÊï∞Â§ÑÁêÜÈõÜÂêàÂØπË±°
		/// </summary>
		public static CQueryPara_150153 Instance()
		{
			// A new object per call keeps conditions from one query out of the next.
			return new CQueryPara_150153();
		}
		#endregion
		#region Public Áõ∏ÂÖ≥ÊñπÊ≥ï
		/// <summary>
		/// Ê∑ªÂä†Êü•ËØ¢Êù°‰ª∂ÂèÇÊï∞
		/// </summary>
		/// <param name="v_columnname">Êü•ËØ¢Êù°‰ª∂ÂèÇÊï∞Âàó</param>
		/// <param name="v_columnvalue">Êü•ËØ¢Êù°‰ª∂ÂèÇÊï∞ÊìçÊìçÂàó</param>
		/// <param name="v_operation">Êü•ËØ¢Êù°‰ª∂Êìç‰Ωú</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// Records a condition: column, value text and comparison, later written as column,
			// operator text, value.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Casts an int to OperationMark. C# does not range-check enum casts, so an int with no
			// matching member is stored as is.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// Ê∑ªÂä†Êü•ËØ¢ËæìÂá∫ÂèÇÊï∞
		/// </summary>
		/// <param name="v_columnname">Êü•ËØ¢ËæìÂá∫ÂèÇÊï∞Âàó</param>
		/// <param name="v_showcolumname">Êü•ËØ¢ËæìÂá∫ÂèÇÊï∞ÊìçÊìçÂàó</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			// Records an output column with an alias, written later as 'column as alias'.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Ê∑ªÂä†Êü•ËØ¢ËæìÂá∫ÂèÇÊï∞
		/// </summary>
		/// <param name="v_columnname">Êü•ËØ¢ËæìÂá∫ÂèÇÊï∞Âàó</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Records an output column without an explicit alias.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Ê†πÊçÆÊü•ËØ¢Êù°‰ª∂ÂèÇÊï∞Âèñ‰∏öÂä°ÂÆû‰ΩìÊï∞ÊçÆÂàóË°®
		/// </summary>
		/// <param name="v_sort">Êü•ËØ¢ÊéíÂ∫èÊü•ËØ¢Êù°‰ª∂</param>
		/// <returns>Êü•ËØ¢‰∏öÂä°Êï∞ÊçÆÈõÜ</returns>
		public override DataTable Query(string v_sort)
		{
			// Creates a connection from the environment's connection string; disposing it in the
			// using block happens only after the inner overload returns its table.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Ê†πÊçÆÊü•ËØ¢Êù°‰ª∂ÂèÇÊï∞Âèñ‰∏öÂä°ÂÆû‰ΩìÊï∞ÊçÆÂàóË°®
		/// </summary>
		/// <param name="v_sort">Êü•ËØ¢ÊéíÂ∫èÊü•ËØ¢Êù°‰ª∂</param>
		/// <param name="v_connection">Êü•ËØ¢Êï∞ÊçÆÊâÄÂú®ËøûÊé•</param>
		/// <returns>Êü•ËØ¢‰∏öÂä°Êï∞ÊçÆÈõÜ</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_strshow=new StringBuilder();
			StringBuilder v_strwhere=new StringBuilder();
			// An empty show array leads to 'select *'; an empty where array leaves out key-based
			// conditions.
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				v_strshow.Append("select ");
				for(int v_keyindex=0;v_keyindex<v_showkeys.Length;v_keyindex++)
				{
					EvlaRa.DataLib.CQueryShowPara v_tempshowpara=ParaDescription.GetShowPara(v_showkeys[v_keyindex]);
					// Each entry adds a trailing comma that the Remove below takes off. Two
					// entries, OpCode as A and MSN as B, give 'select OpCode as A,MSN as B'.
					v_strshow.Append(v_tempshowpara.ColumName.Name+" as "+v_tempshowpara.ShowColumName+",");
				}
				v_strshow.Remove(v_strshow.Length-1,1);
				v_strshow.Append(" from v_GetUserMSN with (nolock) ");
			}
			else
			{
				// No output columns registered means every view column is returned.
				v_strshow.Append("select * from v_GetUserMSN with (nolock) ");
			}
			if(v_wherekeys.Length>0)
			{
				v_strwhere.Append(" where ");
				for(int v_keyindex=0;v_keyindex<v_wherekeys.Length;v_keyindex++)
				{
					EvlaRa.DataLib.CQueryWherePara v_tempwherepara=ParaDescription.GetWherePara(v_wherekeys[v_keyindex]);
					// The value is inserted verbatim, so quoting for text values is up to the
					// caller.
					v_strwhere.Append(v_tempwherepara.ColumName.Name+" "+ EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_tempwherepara.Operation) +" "+v_tempwherepara.ColumValue+" and ");
				}
				// Removing four characters strips 'and ' from the final ' and ', leaving a single
				// trailing space.
				v_strwhere.Remove(v_strwhere.Length-4,4);
			}
			// Whitespace-only OtherWhere is skipped. Otherwise it is linked with ' and ' or, when
			// nothing came before, introduced with ' where '.
			if(OtherWhere.Trim()!="")
			{
				if(v_strwhere.Length>0)
				{
					v_strwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_strwhere.Append(" where "+OtherWhere);
				}
			}
			// The statement is view part, where part, a space and then v_sort as given. Any 'order
			// by' must come inside v_sort, since none is added here.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run(v_strshow.ToString()+v_strwhere.ToString()+" "+v_sort,v_connection);
			return v_datatable;
		}
		/// <summary>
		/// Ê†πÊçÆÊü•ËØ¢Êù°‰ª∂ÂèÇÊï∞Âèñ‰∏öÂä°ÂÆû‰ΩìÊï∞ÊçÆÂàóË°®
		/// </summary>
		/// <param name="v_pagesize">ÂàÜÈ°µËÆ∞ÂΩïÊï∞</param>
		/// <param name="v_pageindex">ÂàÜÈ°µÈ°µÊï∞</param>
		/// <param name="v_sort">Êü•ËØ¢ÊéíÂ∫èÊü•ËØ¢Êù°‰ª∂</param>
		/// <param name="v_orderdirection">Êü•ËØ¢ÊéíÂ∫èÊ†áÂøó</param>
		/// <param name="o_allrecord_cnt">ÊÄªËÆ∞ÂΩïÊï∞</param>
		/// <returns>Êü•ËØ¢‰∏öÂä°Êï∞ÊçÆÈõÜ</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Delegates with a connection scoped to this call; the total count is set by the
				// inner overload.
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// Ê†πÊçÆÊü•ËØ¢Êù°‰ª∂ÂèÇÊï∞Âèñ‰∏öÂä°ÂÆû‰ΩìÊï∞ÊçÆÂàóË°®
		/// </summary>
		/// <param name="v_pagesize">ÂàÜÈ°µËÆ∞ÂΩïÊï∞</param>
		/// <param name="v_pageindex">ÂàÜÈ°µÈ°µÊï∞</param>
		/// <param name="v_sort">Êü•ËØ¢ÊéíÂ∫èÊü•ËØ¢Êù°‰ª∂</param>
		/// <param name="v_orderdirection">Êü•ËØ¢ÊéíÂ∫èÊ†áÂøó</param>
		/// <param name="o_allrecord_cnt">ÊÄªËÆ∞ÂΩïÊï∞</param>
		/// <param name="v_connection">Êü•ËØ¢Êï∞ÊçÆÊâÄÂú®ËøûÊé•</param>
		/// <returns>Êü•ËØ¢‰∏öÂä°Êï∞ÊçÆÈõÜ</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Required because o_allrecord_cnt is passed by ref to Run further down, and a ref
			// argument must already hold a value.
			o_allrecord_cnt=0;
			// Direction none leaves v_sort as is; desc or asc is appended otherwise. For example,
			// 'MSN' with asc becomes 'MSN asc'.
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
			StringBuilder v_strshow=new StringBuilder();
			StringBuilder v_strwhere=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// Here only the column list is produced; Run receives the view name separately.
			if(v_showkeys.Length>0)
			{
				for(int v_keyindex=0;v_keyindex<v_showkeys.Length;v_keyindex++)
				{
					EvlaRa.DataLib.CQueryShowPara v_tempshowpara=ParaDescription.GetShowPara(v_showkeys[v_keyindex]);
					v_strshow.Append(v_tempshowpara.ColumName.Name+" as "+v_tempshowpara.ShowColumName+",");
				}
				v_strshow.Remove(v_strshow.Length-1,1);
			}
			else
			{
				// With no output columns, '*' stands for the column list.
				v_strshow.Append("*");
			}
			if(v_wherekeys.Length>0)
			{
				for(int v_keyindex=0;v_keyindex<v_wherekeys.Length;v_keyindex++)
				{
					EvlaRa.DataLib.CQueryWherePara v_tempwherepara=ParaDescription.GetWherePara(v_wherekeys[v_keyindex]);
					v_strwhere.Append(v_tempwherepara.ColumName.Name+" "+ EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_tempwherepara.Operation) +" "+v_tempwherepara.ColumValue+" and ");
				}
				// Leaves the condition text without a where keyword, starting at the first column
				// name.
				v_strwhere.Remove(v_strwhere.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_strwhere.Length>0)
				{
					v_strwhere.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere alone forms the condition text here, with no where keyword added.
					v_strwhere.Append(OtherWhere);
				}
			}
			// The argument order is view name, condition text, column list, sort, page size, page
			// index, connection, then the count by reference.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run("v_GetUserMSN",v_strwhere.ToString(),v_strshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_datatable;
		}
		#endregion
	}
}
