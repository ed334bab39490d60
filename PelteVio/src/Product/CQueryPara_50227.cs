/*
 * Builds and runs SELECT statements over a view from the show and where parameters read through
 * ParaDescription. The Add overloads put column selections and conditions into the property
 * collection. The Query overloads turn ParaDescription's show and where keys into a column list
 * and an AND-joined condition, merge in OtherWhere, and hand the text to CSqlServerDataQueryAcess.
 * Overloads without a connection create one from CEnvironment's current connection string and
 * delegate to the matching overload. The paged pair passes the column list, condition and sort
 * separately rather than as one statement.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;


namespace PelteVio.Product
{

		public class CQueryPara_50227:EvlaRa.DataLib.CQueryParaBase {


				private CQueryPara_50227():
				base(){

						_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
						_list = new System.Collections.Hashtable();
						_column_list = new System.Collections.Hashtable();
						_arraylist = new System.Collections.ArrayList();
						_viewname = @"";

				}



				public static CQueryPara_50227 Instance(){
						return new CQueryPara_50227();
				}

				/// <summary>
				/// 视图名加上不加锁的表提示
				/// </summary>
				private string BreakTableNoLock(){
						// The NOLOCK hint lets SQL Server read the view without taking shared
						// locks, with READ UNCOMMITTED semantics.
						return _viewname + " with (nolock)";
				}


				public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation) {
						this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
				}
				public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation){
						// The int is cast to OperationMark with no range check, so a value
						// matching no named member is not rejected here.
						this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));					
				}				
				public override void Add(CTableColumn v_columnname,string v_showcolumname){
						this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
				}
				public override void Add(CTableColumn v_columnname) {
						this._propertycollection.Add(CQueryShowPara.Instance(v_columnname ));

				}

					public override System.Data.DataTable Query(string v_sort){

							// The using block disposes the connection when the inner Query returns
							// or throws.
							using (SqlConnection cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {

									return Query(v_sort, cnn);

							}
					}

					public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection){
					
						StringBuilder showbuilder=new StringBuilder();
						StringBuilder wherebuilder = new StringBuilder();
						string[] showkeys = ParaDescription.ShowKeys; 
						string[] wherekeys = ParaDescription.WhereKeys;

						int i=0;

						if (showkeys.Length > 0) {
								
								showbuilder.Append("select ");
								for (i = 0; i < showkeys.Length; i++) {
									
										CQueryShowPara sp = ParaDescription.GetShowPara(showkeys[i]);
										// Each column becomes "name as caption,". For two columns
										// the text is "select A as X,B as Y,", and the Remove
										// below drops the final comma.
										showbuilder.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
								}

								showbuilder.Remove(showbuilder.Length-1,1);

								showbuilder.Append(" from "+BreakTableNoLock()+" ");

						} else {
									
								showbuilder.Append("select * from "+BreakTableNoLock()+" ");
						}

                        int wherekeys_len = 0;
						// Blank and whitespace-only keys are counted out first, so a key list
						// holding only blanks produces no WHERE clause.
						for (i = 0; i < wherekeys.Length; i++)
						{
						    if (wherekeys[i].Trim() != "")
						    {
						        wherekeys_len++;
						    }
						}


                        if (wherekeys_len > 0)
                        {
								
								 wherebuilder.Append(" where ");
								 for (i = 0; i < wherekeys.Length; i++) {
                                     if (wherekeys[i].Trim() != "")
                                     {

                                         CQueryWherePara wp = ParaDescription.GetWherePara(wherekeys[i]);
                                         // The column value is inserted as given, so any quoting a
                                         // literal needs must already be in ColumValue.
                                         wherebuilder.Append(wp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");

                                     }
								 }
                                 // Removes the last four characters, which are "and ", leaving a
                                 // trailing space. For a=1 and b=2 with an operation converting to
                                 // "=", the text becomes " where a = 1 and b = 2 ".
                                 wherebuilder.Remove(wherebuilder.Length - 4, 4);

					    }


						// OtherWhere is ANDed onto the built conditions, or opens the WHERE clause
						// itself when no key produced one.
						if (OtherWhere.Trim() !="") {
								if (wherekeys_len > 0) {
										wherebuilder.Append(" and "+OtherWhere);
								} else {
										wherebuilder.Append(" where "+OtherWhere);
								}
						}

						DataTable dt = new DataTable();

						// v_sort is appended after a single space with no keyword added, so it
						// must carry its own ORDER BY text if ordering is wanted.
						dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showbuilder.ToString() + wherebuilder.ToString() + " "+ v_sort, v_connection);
				
						return dt;

				}

				public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
				{
						o_allrecord_cnt = 0;
						using (SqlConnection cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {

								return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, cnn);

						}
			
				}

				public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection){
					o_allrecord_cnt = 0;
					// The direction is appended to the sort text, so v_sort "ID" with desc becomes
					// "ID desc". OrderDirection.none leaves it unchanged.
					if(v_orderdirection != OrderDirection.none) {
						if(v_orderdirection ==OrderDirection.desc) {
						v_sort += " desc";
						} else {
						v_sort += " asc";
						}
					}
					StringBuilder showbuilder=new StringBuilder();
					StringBuilder wherebuilder = new StringBuilder();
					string[] showkeys = ParaDescription.ShowKeys; 
					string[] wherekeys = ParaDescription.WhereKeys;

					int i=0;

					if (showkeys.Length > 0) {
									
							for (i = 0; i < showkeys.Length; i++) {
										
									CQueryShowPara sp = ParaDescription.GetShowPara(showkeys[i]);
									showbuilder.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
							}

							showbuilder.Remove(showbuilder.Length-1,1);

					} else {
						// Only a column list is built here, with no select or from.
						showbuilder.Append("*");			
					}

					int wherekeys_len = 0;
					for (i = 0; i < wherekeys.Length; i++)
					{
					    if (wherekeys[i].Trim() != "")
					    {
					        wherekeys_len++;
					    }
					}

                    if (wherekeys_len > 0)
                    {
									
						for(i=0;i<wherekeys.Length;i++) {
                            if (wherekeys[i].Trim() != "")
                            {

                                CQueryWherePara wp = ParaDescription.GetWherePara(wherekeys[i]);
                                wherebuilder.Append(wp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");

                            }

						}

						wherebuilder.Remove(wherebuilder.Length-4,4);

					}


					if(OtherWhere.Trim() != "") {
						if (wherekeys_len > 0)
                        {
							wherebuilder.Append(" and "+OtherWhere);
						} else {
							// Unlike the unpaged overload, no " where " keyword is added in either
							// branch.
							wherebuilder.Append(OtherWhere);
						}
					}

					DataTable dt = new DataTable();

					// The condition, column list and sort go to Run as separate arguments.
					// o_allrecord_cnt is passed by ref so Run can set it; it stays 0 if Run does
					// not.
					dt =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("",wherebuilder.ToString(),showbuilder.ToString(),v_sort, v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

					return dt;


				}
		}
}
