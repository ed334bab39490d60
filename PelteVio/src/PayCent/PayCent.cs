/*
 * Two query-parameter descriptors for person-grouped reports. Each one exposes its input filter
 * values as string properties with defaults. Its private constructor registers every input and
 * result column in one fixed order into four inherited collections: a ParaProperty in
 * _propertycollection carrying direction and SQL type, the name in _arraylist, a display caption
 * in _column_list, and a CTableColumn with a running ordinal in _list. Inputs are registered as
 * ParameterDirection.Input and result columns as ReturnValue. Instances come only from Instance(),
 * because the constructors are private. The two classes differ in the filter name and the person
 * columns, and the second has no JSDNo column, which shifts each later ordinal down by one.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Web;
using Memcached.ClientLibrary;
using DataComponent;


namespace PelteVio.PayCent
{
	#region 费用申请单按业务员统计查询参数类CPara_stat450002
	/// <summary>
	/// Three inputs followed by ten result columns, JSDNo through LrAmt, with ordinals 0 to 12 in
	/// _list.
	/// </summary>
	public class CPara_stat450002 : EvlaRa.DataLib.CParaBase
	{
				
				#region Member
			
						/// <summary>
						/// Starts as an empty string rather than null.
						/// </summary>
						private string _CustOpCodes = "";
						/// <summary>
						/// Both dates are held as strings even though their parameter entries are
						/// typed SqlDbType.DateTime, so any assigned value must be text that
						/// converts to a date. "1999-1-1" is only the starting value.
						/// </summary>
						private string _BeginDate = "1999-1-1";
						private string _EndDate = "1999-1-1";
			
				#endregion
				
				#region Property
			
								/// <summary>
								/// The property names CustOpCodes, BeginDate and EndDate are the
								/// same strings as the Input parameter names registered in the
								/// constructor.
								/// </summary>
								public string CustOpCodes
								{
					get{return _CustOpCodes;}
					set{_CustOpCodes = value;}
				}
				
								public string BeginDate
								{
					get{return _BeginDate;}
					set{_BeginDate = value;}
				}
				
								public string EndDate
								{
					get{return _EndDate;}
					set{_EndDate = value;}
				}
			
				#endregion  
		
				#region Method
								/// <summary>
				/// CPara_stat450002构造函数
				/// </summary>
				private CPara_stat450002()
				{
					// All five inherited collections are assigned before any Add call. The two
					// Hashtables and the ArrayList are new for each instance, while
					// _propertycollection and _qurycollection come from their own Instance()
					// factories. _qurycollection is not filled here.
					_propertycollection =  EvlaRa.DataLib.ParaPropertyCollection.Instance();
					_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
					_list = new Hashtable();
					_column_list= new Hashtable();
					_arraylist = new ArrayList();

										// Each column is registered in four steps: a ParaProperty
										// with direction and SQL type, the name appended to
										// _arraylist, a caption in _column_list, and a
										// CTableColumn whose last argument is its position.
										// Because the collections were just created, the Contains
										// and ContainsKey guards only skip a name repeated within
										// this constructor. Without them, Hashtable.Add would
										// throw ArgumentException on a duplicate key.
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCodes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					
										if(!_arraylist.Contains("CustOpCodes")){_arraylist.Add("CustOpCodes");}
															if(!_column_list.ContainsKey("CustOpCodes")){_column_list.Add("CustOpCodes","业务员");}

										if(!_list.ContainsKey("CustOpCodes")){_list.Add("CustOpCodes",new EvlaRa.DataLib.CTableColumn("CustOpCodes","","VarChar",0));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BeginDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
					
										if(!_arraylist.Contains("BeginDate")){_arraylist.Add("BeginDate");}
															if(!_column_list.ContainsKey("BeginDate")){_column_list.Add("BeginDate","结算日期");}

										if(!_list.ContainsKey("BeginDate")){_list.Add("BeginDate",new EvlaRa.DataLib.CTableColumn("BeginDate","","DateTime",1));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
					
										if(!_arraylist.Contains("EndDate")){_arraylist.Add("EndDate");}
															if(!_column_list.ContainsKey("EndDate")){_column_list.Add("EndDate","至");}

										if(!_list.ContainsKey("EndDate")){_list.Add("EndDate",new EvlaRa.DataLib.CTableColumn("EndDate","","DateTime",2));}

																				// Result columns switch to
																				// ParameterDirection.ReturnValue. Their ordinals
																				// continue after the three inputs, so JSDNo gets 3.
																				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("JSDNo",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
										if(!_arraylist.Contains("JSDNo")){_arraylist.Add("JSDNo");}
															if(!_column_list.ContainsKey("JSDNo")){_column_list.Add("JSDNo","结算单号");}

										if(!_list.ContainsKey("JSDNo")){_list.Add("JSDNo",new EvlaRa.DataLib.CTableColumn("JSDNo","","VarChar",3));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
										if(!_arraylist.Contains("CustOpCode")){_arraylist.Add("CustOpCode");}
															// CustOpCodes, CustOpCode and CustOpName all carry
															// the same caption, so values in _column_list are
															// not unique and a caption cannot be mapped back to
															// a single column name.
															if(!_column_list.ContainsKey("CustOpCode")){_column_list.Add("CustOpCode","业务员");}

										if(!_list.ContainsKey("CustOpCode")){_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",4));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
										if(!_arraylist.Contains("CustOpName")){_arraylist.Add("CustOpName");}
															if(!_column_list.ContainsKey("CustOpName")){_column_list.Add("CustOpName","业务员");}

										if(!_list.ContainsKey("CustOpName")){_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",5));}

										
										// Money columns are typed SqlDbType.Decimal in the
										// ParaProperty and the string "Decimal" in the
										// CTableColumn. Changing a column's type means changing
										// both spellings together.
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SSAmtFg",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("SSAmtFg")){_arraylist.Add("SSAmtFg");}
															if(!_column_list.ContainsKey("SSAmtFg")){_column_list.Add("SSAmtFg","实收外币");}

										if(!_list.ContainsKey("SSAmtFg")){_list.Add("SSAmtFg",new EvlaRa.DataLib.CTableColumn("SSAmtFg","","Decimal",6));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SSAmt",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("SSAmt")){_arraylist.Add("SSAmt");}
															if(!_column_list.ContainsKey("SSAmt")){_column_list.Add("SSAmt","实收本位币");}

										if(!_list.ContainsKey("SSAmt")){_list.Add("SSAmt",new EvlaRa.DataLib.CTableColumn("SSAmt","","Decimal",7));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SFHKAmt",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("SFHKAmt")){_arraylist.Add("SFHKAmt");}
															if(!_column_list.ContainsKey("SFHKAmt")){_column_list.Add("SFHKAmt","实付货款");}

										if(!_list.ContainsKey("SFHKAmt")){_list.Add("SFHKAmt",new EvlaRa.DataLib.CTableColumn("SFHKAmt","","Decimal",8));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SFFeeAmt",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("SFFeeAmt")){_arraylist.Add("SFFeeAmt");}
															if(!_column_list.ContainsKey("SFFeeAmt")){_column_list.Add("SFFeeAmt","实付费用");}

										if(!_list.ContainsKey("SFFeeAmt")){_list.Add("SFFeeAmt",new EvlaRa.DataLib.CTableColumn("SFFeeAmt","","Decimal",9));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SSTaxAmt",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("SSTaxAmt")){_arraylist.Add("SSTaxAmt");}
															if(!_column_list.ContainsKey("SSTaxAmt")){_column_list.Add("SSTaxAmt","实收退税");}

										if(!_list.ContainsKey("SSTaxAmt")){_list.Add("SSTaxAmt",new EvlaRa.DataLib.CTableColumn("SSTaxAmt","","Decimal",10));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Otherfee",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("Otherfee")){_arraylist.Add("Otherfee");}
															if(!_column_list.ContainsKey("Otherfee")){_column_list.Add("Otherfee","其他费用");}

										if(!_list.ContainsKey("Otherfee")){_list.Add("Otherfee",new EvlaRa.DataLib.CTableColumn("Otherfee","","Decimal",11));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LrAmt",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("LrAmt")){_arraylist.Add("LrAmt");}
															if(!_column_list.ContainsKey("LrAmt")){_column_list.Add("LrAmt","利润");}

										// LrAmt is the last entry, at ordinal 12, giving thirteen
										// registered names. A column appended after it would take
										// 13 in _list and go to the end of _arraylist.
										if(!_list.ContainsKey("LrAmt")){_list.Add("LrAmt",new EvlaRa.DataLib.CTableColumn("LrAmt","","Decimal",12));}

															}
				/// <summary>
				/// CPara_stat450002类实例化方法
				/// </summary>
				public static CPara_stat450002 Instance()
				{			
					// Each call runs the whole registration again on a new object; nothing is
					// cached between calls.
					return new CPara_stat450002();
				}
				#endregion
			
			}
	#endregion
	#region 费用申请单按操作员统计查询参数类CPara_stat450003
	/// <summary>
	/// Same layout as CPara_stat450002, but with OpCodes as the filter and OpCode and OpName as the
	/// person columns. Without a JSDNo column, its result ordinals run from 3 to 11.
	/// </summary>
	public class CPara_stat450003 : EvlaRa.DataLib.CParaBase
	{
				
				#region Member
			
						/// <summary>
						/// The defaults match CPara_stat450002: an empty filter, and date strings
						/// whose parameter entries are typed DateTime.
						/// </summary>
						private string _OpCodes = "";
						private string _BeginDate = "1999-1-1";
						private string _EndDate = "1999-1-1";
			
				#endregion
				
				#region Property
			
								public string OpCodes
								{
					get{return _OpCodes;}
					set{_OpCodes = value;}
				}
				
								public string BeginDate
								{
					get{return _BeginDate;}
					set{_BeginDate = value;}
				}
				
								public string EndDate
								{
					get{return _EndDate;}
					set{_EndDate = value;}
				}
			
				#endregion  
		
				#region Method
								/// <summary>
				/// CPara_stat450003构造函数
				/// </summary>
				private CPara_stat450003()
				{
					// The collections are set up the same way as in CPara_stat450002 before any
					// registration starts.
					_propertycollection =  EvlaRa.DataLib.ParaPropertyCollection.Instance();
					_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
					_list = new Hashtable();
					_column_list= new Hashtable();
					_arraylist = new ArrayList();

										// Ordinals 0 to 2 again go to the three inputs, in the
										// order they are declared.
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					
										if(!_arraylist.Contains("OpCodes")){_arraylist.Add("OpCodes");}
															if(!_column_list.ContainsKey("OpCodes")){_column_list.Add("OpCodes","操作员");}

										if(!_list.ContainsKey("OpCodes")){_list.Add("OpCodes",new EvlaRa.DataLib.CTableColumn("OpCodes","","VarChar",0));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BeginDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
					
										if(!_arraylist.Contains("BeginDate")){_arraylist.Add("BeginDate");}
															if(!_column_list.ContainsKey("BeginDate")){_column_list.Add("BeginDate","结算日期");}

										if(!_list.ContainsKey("BeginDate")){_list.Add("BeginDate",new EvlaRa.DataLib.CTableColumn("BeginDate","","DateTime",1));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
					
										if(!_arraylist.Contains("EndDate")){_arraylist.Add("EndDate");}
															if(!_column_list.ContainsKey("EndDate")){_column_list.Add("EndDate","至");}

										if(!_list.ContainsKey("EndDate")){_list.Add("EndDate",new EvlaRa.DataLib.CTableColumn("EndDate","","DateTime",2));}

																				// OpCode takes ordinal 3, the slot JSDNo holds in
																				// CPara_stat450002. Every later column therefore
																				// sits one lower here; for example, SSAmtFg is 5
																				// instead of 6.
																				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
										if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
															if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","业务员");}

										if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",3));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
										if(!_arraylist.Contains("OpName")){_arraylist.Add("OpName");}
															if(!_column_list.ContainsKey("OpName")){_column_list.Add("OpName","业务员");}

										if(!_list.ContainsKey("OpName")){_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",4));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SSAmtFg",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("SSAmtFg")){_arraylist.Add("SSAmtFg");}
															if(!_column_list.ContainsKey("SSAmtFg")){_column_list.Add("SSAmtFg","实收外币");}

										if(!_list.ContainsKey("SSAmtFg")){_list.Add("SSAmtFg",new EvlaRa.DataLib.CTableColumn("SSAmtFg","","Decimal",5));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SSAmt",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("SSAmt")){_arraylist.Add("SSAmt");}
															if(!_column_list.ContainsKey("SSAmt")){_column_list.Add("SSAmt","实收本位币");}

										if(!_list.ContainsKey("SSAmt")){_list.Add("SSAmt",new EvlaRa.DataLib.CTableColumn("SSAmt","","Decimal",6));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SFHKAmt",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("SFHKAmt")){_arraylist.Add("SFHKAmt");}
															if(!_column_list.ContainsKey("SFHKAmt")){_column_list.Add("SFHKAmt","实付货款");}

										if(!_list.ContainsKey("SFHKAmt")){_list.Add("SFHKAmt",new EvlaRa.DataLib.CTableColumn("SFHKAmt","","Decimal",7));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SFFeeAmt",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("SFFeeAmt")){_arraylist.Add("SFFeeAmt");}
															if(!_column_list.ContainsKey("SFFeeAmt")){_column_list.Add("SFFeeAmt","实付费用");}

										if(!_list.ContainsKey("SFFeeAmt")){_list.Add("SFFeeAmt",new EvlaRa.DataLib.CTableColumn("SFFeeAmt","","Decimal",8));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SSTaxAmt",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("SSTaxAmt")){_arraylist.Add("SSTaxAmt");}
															if(!_column_list.ContainsKey("SSTaxAmt")){_column_list.Add("SSTaxAmt","实收退税");}

										if(!_list.ContainsKey("SSTaxAmt")){_list.Add("SSTaxAmt",new EvlaRa.DataLib.CTableColumn("SSTaxAmt","","Decimal",9));}

										
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Otherfee",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("Otherfee")){_arraylist.Add("Otherfee");}
															if(!_column_list.ContainsKey("Otherfee")){_column_list.Add("Otherfee","其他费用");}

										if(!_list.ContainsKey("Otherfee")){_list.Add("Otherfee",new EvlaRa.DataLib.CTableColumn("Otherfee","","Decimal",10));}

										
										// LrAmt closes the list at ordinal 11, for twelve
										// registered names in total.
										_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LrAmt",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
										if(!_arraylist.Contains("LrAmt")){_arraylist.Add("LrAmt");}
															if(!_column_list.ContainsKey("LrAmt")){_column_list.Add("LrAmt","利润");}

										if(!_list.ContainsKey("LrAmt")){_list.Add("LrAmt",new EvlaRa.DataLib.CTableColumn("LrAmt","","Decimal",11));}

															}
				/// <summary>
				/// CPara_stat450003类实例化方法
				/// </summary>
				public static CPara_stat450003 Instance()
				{			
					// Like CPara_stat450002.Instance, returns a new object with freshly built
					// registration on every call.
					return new CPara_stat450003();
				}
				#endregion
			
			}
	#endregion
}
