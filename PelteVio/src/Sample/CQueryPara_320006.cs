/*
 * Describes the columns of the view vs_Sample_Image_info and builds SELECT statements against it.
 * The private constructor registers each column under its name in three base-class collections.
 * The static properties supply the CTableColumn values used there and by callers. Callers get an
 * object through Instance, queue where conditions and display columns with the Add overloads, then
 * call a Query overload. The two unpaged Query overloads assemble the whole statement text and
 * hand it to CSqlServerDataQueryAcess, while the two paged ones assemble only the column list,
 * where text and sort and pass those pieces, with the view name, to its paging Run method.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Sample
{

			/// <summary>
			/// 表名：Sample_Image
			/// 说明：打样要求
			/// </summary>
			public class CQueryPara_320006 : CQueryParaBase 
			{
				/// <summary>
				/// Fills the inherited lookups for the fourteen columns in one order: _arraylist
				/// keeps the column names in registration order, _column_list maps each name to its
				/// display label, and _list maps it to the CTableColumn from the matching static
				/// property. Hashtable.Add throws ArgumentException on a key already present, so
				/// each column name may be registered only once here.
				/// </summary>
				private CQueryPara_320006()
				{
					_propertycollection = CQueryParaCollection.Instance();
					_list=new System.Collections.Hashtable();
					_column_list=new System.Collections.Hashtable();
					_arraylist=new System.Collections.ArrayList();
					_viewname="vs_Sample_Image_info";
					
					// Each column takes three Add calls with the same key string; a new column
					// needs all three plus a static property, or the three collections fall out of
					// step.
					_arraylist.Add("SampleProID");
					_column_list.Add("SampleProID","自动ID");
					_list.Add("SampleProID",SampleProID);
				
					_arraylist.Add("SampleID");
					_column_list.Add("SampleID","打样主表ID");
					_list.Add("SampleID",SampleID);
				
					_arraylist.Add("ProductID");
					_column_list.Add("ProductID","产品ID");
					_list.Add("ProductID",ProductID);
				
					_arraylist.Add("SpecID");
					_column_list.Add("SpecID","规格ID");
					_list.Add("SpecID",SpecID);
				
					_arraylist.Add("CustGoodsCode");
					_column_list.Add("CustGoodsCode","客户货号");
					_list.Add("CustGoodsCode",CustGoodsCode);
				
					_arraylist.Add("FactoryNo");
					_column_list.Add("FactoryNo","工厂货号");
					_list.Add("FactoryNo",FactoryNo);
				
					_arraylist.Add("SampleClass");
					_column_list.Add("SampleClass","打样类别");
					_list.Add("SampleClass",SampleClass);
				
					_arraylist.Add("GoodsNum");
					_column_list.Add("GoodsNum","数量");
					_list.Add("GoodsNum",GoodsNum);
				
					_arraylist.Add("GoodsUnit");
					_column_list.Add("GoodsUnit","单位");
					_list.Add("GoodsUnit",GoodsUnit);
				
					_arraylist.Add("GoodsColor");
					_column_list.Add("GoodsColor","颜色");
					_list.Add("GoodsColor",GoodsColor);
				
					_arraylist.Add("SouceID");
					_column_list.Add("SouceID","来源ID");
					_list.Add("SouceID",SouceID);
				
					_arraylist.Add("Size");
					_column_list.Add("Size","尺码");
					_list.Add("Size",Size);
				
					_arraylist.Add("SourceType");
					_column_list.Add("SourceType","来源类型");
					_list.Add("SourceType",SourceType);
				
					_arraylist.Add("Status");
					_column_list.Add("Status","状态");
					_list.Add("Status",Status);
				}
				
				/// <summary>
				/// 获取自动ID
				/// </summary>
				public static CTableColumn SampleProID
				{
					// Each read builds a new CTableColumn from the column name, a second string, a
					// SQL type name and an integer, so two reads never return the same object.
					get { return new CTableColumn("SampleProID","","Int",1); }
				}
				/// <summary>
				/// 获取打样主表ID
				/// </summary>
				public static CTableColumn SampleID
				{
					get { return new CTableColumn("SampleID","","Int",2); }
				}
				/// <summary>
				/// 获取产品ID
				/// </summary>
				public static CTableColumn ProductID
				{
					get { return new CTableColumn("ProductID","","Int",3); }
				}
				/// <summary>
				/// 获取规格ID
				/// </summary>
				public static CTableColumn SpecID
				{
					get { return new CTableColumn("SpecID","","Int",4); }
				}
				/// <summary>
				/// 获取客户货号
				/// </summary>
				public static CTableColumn CustGoodsCode
				{
					get { return new CTableColumn("CustGoodsCode","","VarChar",5); }
				}
				/// <summary>
				/// 获取工厂货号
				/// </summary>
				public static CTableColumn FactoryNo
				{
					get { return new CTableColumn("FactoryNo","","VarChar",6); }
				}
				/// <summary>
				/// 获取打样类别
				/// </summary>
				public static CTableColumn SampleClass
				{
					// SampleClass and GoodsUnit are the only columns in this class that pass a
					// nonempty second string.
					get { return new CTableColumn("SampleClass","DictSampleClass","Int",7); }
				}
				/// <summary>
				/// 获取数量
				/// </summary>
				public static CTableColumn GoodsNum
				{
					get { return new CTableColumn("GoodsNum","","Decimal",8); }
				}
				/// <summary>
				/// 获取单位
				/// </summary>
				public static CTableColumn GoodsUnit
				{
					get { return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",9); }
				}
				/// <summary>
				/// 获取颜色
				/// </summary>
				public static CTableColumn GoodsColor
				{
					get { return new CTableColumn("GoodsColor","","VarChar",10); }
				}
				/// <summary>
				/// 获取来源ID
				/// </summary>
				public static CTableColumn SouceID
				{
					get { return new CTableColumn("SouceID","","Int",12); }
				}
				/// <summary>
				/// 获取尺码
				/// </summary>
				public static CTableColumn Size
				{
					get { return new CTableColumn("Size","","VarChar",13); }
				}
				/// <summary>
				/// 获取来源类型
				/// </summary>
				public static CTableColumn SourceType
				{
					get { return new CTableColumn("SourceType","","Int",15); }
				}
				/// <summary>
				/// 获取状态
				/// </summary>
				public static CTableColumn Status
				{
					get { return new CTableColumn("Status","","Char",16); }
				}
				/// <summary>
				/// Returns a new object on every call, not a cached one; it is the only way to
				/// construct the class from outside, since the constructor is private.
				/// </summary>
				public static CQueryPara_320006 Instance()
				{
					return  new CQueryPara_320006();
				}
				public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
				{
					_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
				}
				/// <summary>
				/// 增加where语句
				/// </summary>
				/// <param name="v_columnname">列名</param>
				/// <param name="v_columnvalue">列值</param>
				/// <param name="v_operation">操作符</param>
				public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
				{
					// The int is cast to OperationMark without a range check; an enum cast accepts
					// any int, so a value matching no named operator is stored as it is.
					_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
				}
				/// <summary>
				/// 增加显示列语句
				/// </summary>
				/// <param name="v_columnname">列名</param>
				/// <param name="v_showcolumname">显示列名(中文名)</param>
				public override void Add(CTableColumn v_columnname,string v_showcolumname)
				{
					_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
				}
				/// <summary>
				/// 增加显示列语句
				/// </summary>
				/// <param name="v_columnname">列名</param>
				public override void Add(CTableColumn v_columnname)
				{
					_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
				}
			
				/// <summary>
				/// Builds a SqlConnection from CEnvironment's current connection string and
				/// disposes it through the using block once the inner Query has returned its
				/// DataTable.
				/// </summary>
				public override DataTable Query(string v_sort)
				{
					using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
					{
						return Query(v_sort,connection);
					}
				}
				
				public override DataTable Query(string v_sort,SqlConnection v_connection)
				{
				
					StringBuilder v_showcolumn=new StringBuilder();
					StringBuilder v_wherecolumn=new StringBuilder();
					string[] v_showkeys=ParaDescription.ShowKeys;
					string[] v_wherekeys=ParaDescription.WhereKeys;
					
					// With show parameters, each becomes 'Name as ShowName,' in the order ShowKeys
					// returns them; for example SampleID shown as A and Size shown as B give
					// 'select SampleID as A,Size as B,' before the trim below.
					if(v_showkeys.Length>0)
					{
						v_showcolumn.Append("select ");
						for(int i=0;i<v_showkeys.Length;i++)
						{
							CQueryShowPara temps=ParaDescription.GetShowPara(v_showkeys[i]);
							v_showcolumn.Append(temps.ColumName.Name+" as "+temps.ShowColumName+",");
						}
						// Drops the comma left after the last column, so the text becomes 'select
						// SampleID as A,Size as B' and the FROM clause follows.
						v_showcolumn.Remove(v_showcolumn.Length-1,1);
						v_showcolumn.Append(" from "+_viewname+" with (nolock) ");
					}
					else
					{
						v_showcolumn.Append("select * from "+_viewname+" with (nolock) ");
					}
					
					if(v_wherekeys.Length>0)
					{
						v_wherecolumn.Append(" where ");
						for(int i=0;i<v_wherekeys.Length;i++)
						{
							CQueryWherePara temps=ParaDescription.GetWherePara(v_wherekeys[i]);
							// ColumValue is concatenated as it stands, with no quoting or
							// parameter, so a VarChar value must arrive already quoted, e.g. 'abc'
							// with its quotes.
							v_wherecolumn.Append(temps.ColumName.Name+" "+ConvertClass.ConvertOperationMark(temps.Operation)+" "+temps.ColumValue+" and ");
						}
						// Removes the last four characters, 'and ', leaving the space before them:
						// one condition on SampleID with value 5 becomes ' where SampleID <op> 5
						// ', where <op> is ConvertOperationMark's text.
						v_wherecolumn.Remove(v_wherecolumn.Length-4,4);
					}
					// OtherWhere is extra condition text; a value that is empty or only whitespace
					// adds nothing, otherwise it is joined with ' and ' after the built conditions
					// or starts the where clause itself.
					if(OtherWhere.Trim()!="")
					{
						if(v_wherecolumn.Length>0)
						{
							v_wherecolumn.Append(" and "+OtherWhere);
						}
						else
						{
							v_wherecolumn.Append(" where "+OtherWhere);
						}
					}
					
					// v_sort is appended raw after one space, so it must be a complete SQL tail
					// such as 'order by SampleProID', or empty for no ordering.
					DataTable ret=CSqlServerDataQueryAcess.Instance().Run(v_showcolumn.ToString()+v_wherecolumn.ToString()+" "+v_sort,v_connection);
	    			return ret;
				}
				
				public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
				{
					o_allrecord_cnt=0;
					using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
					{
						return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
					}
				}
				public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
				{
					o_allrecord_cnt=0;
					// Only desc and none are tested by name: any other OrderDirection appends '
					// asc', and none leaves v_sort unchanged, so with none the caller's own text
					// decides the order.
					if(v_orderdirection!=OrderDirection.none)
					{
						if(v_orderdirection == OrderDirection.desc)
							v_sort+=" desc";
						else
							v_sort+=" asc";
					}
				
					StringBuilder v_realshowcolumn=new StringBuilder();
					StringBuilder v_realwherecolumn=new StringBuilder();
					string[] v_showkeys=ParaDescription.ShowKeys;
					string[] v_wherekeys=ParaDescription.WhereKeys;
					
					if(v_showkeys.Length>0)
					{
						for(int i=0;i<v_showkeys.Length;i++)
						{
							CQueryShowPara temps=ParaDescription.GetShowPara(v_showkeys[i]);
							v_realshowcolumn.Append(temps.ColumName.Name+" as "+temps.ShowColumName+",");
						}
						v_realshowcolumn.Remove(v_realshowcolumn.Length-1,1);
					}
					else
					{
						v_realshowcolumn.Append("*");
					}
					
					if(v_wherekeys.Length>0)
					{
						for(int i=0;i<v_wherekeys.Length;i++)
						{
							CQueryWherePara temps=ParaDescription.GetWherePara(v_wherekeys[i]);
							v_realwherecolumn.Append(temps.ColumName.Name+" "+ConvertClass.ConvertOperationMark(temps.Operation)+" "+temps.ColumValue+" and ");
						}
						v_realwherecolumn.Remove(v_realwherecolumn.Length-4,4);
					}
					if(OtherWhere.Trim()!="")
					{
						if(v_realwherecolumn.Length>0)
						{
							v_realwherecolumn.Append(" and "+OtherWhere);
						}
						else
						{
							// Unlike the unpaged path, no ' where ' keyword is added, since Run
							// takes the condition text separately; an empty string reaches Run
							// when there are no conditions at all.
							v_realwherecolumn.Append(OtherWhere);
						}
					}
					
					// o_allrecord_cnt, preset to 0, is passed by ref so Run can set it; if Run
					// leaves it alone the caller sees 0.
					DataTable ret=CSqlServerDataQueryAcess.Instance().Run(_viewname,v_realwherecolumn.ToString(),v_realshowcolumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
	    			return ret;
				}
	}
}
