/*
 * Carries the seven values for saving a summary scheme: an edit mode, an ID sent in and read back,
 * a scheme name, two condition strings and two field lists. The private constructor registers all
 * seven in order, and each name goes into four places: the typed property collection, the ordered
 * name list, the caption table and the column table. Column orders run from 1 to 7 with no gaps or
 * ties, matching the order in which names are added to _arraylist. Callers get an instance from
 * Instance, set the inputs, and read ID back after execution.
 */
namespace PelteVio
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml
		;
	using System.Web;
	using System.Collections;
	using EvlaRa.DataLib ;

	namespace Bill
	{

		/// <summary>
		/// Parameter set for saving a summary scheme: an edit mode, an ID that comes back, a name,
		/// two summary conditions and two lists of fields to accumulate.
		/// </summary>
		public class CPara_200135 : EvlaRa.DataLib.CParaBase
		{
			/// <summary>
			/// EditMode is an int and defaults to 0, so an unset mode reaches the procedure as 0.
			/// </summary>
			private int _EditMode;
			/// <summary>
			/// ID is InputOutput, so after a save the caller reads it back, presumably as the
			/// generated ID given its caption.
			/// </summary>
			private int _ID;
			/// <summary>
			/// The five string fields start as empty strings, so any the caller leaves unset are
			/// sent as empty text rather than null.
			/// </summary>
			private string _SchemeName="";
			private string _GatherECondition="";
			private string _GatherCCondition="";
			private string _sNeedSumField="";
			private string _scNeedSumField="";

			public int EditMode
			{
				get{return this._EditMode;}
				set{this._EditMode=value;}
			}
			public int ID
			{
				get{return this._ID;}
				set{this._ID=value;}
			}
			public string SchemeName
			{
				get{return this._SchemeName;}
				set{this._SchemeName=value;}
			}
			public string GatherECondition
			{
				get{return this._GatherECondition;}
				set{this._GatherECondition=value;}
			}
			public string GatherCCondition
			{
				get{return this._GatherCCondition;}
				set{this._GatherCCondition=value;}
			}
			public string sNeedSumField
			{
				get{return this._sNeedSumField;}
				set{this._sNeedSumField=value;}
			}
			public string scNeedSumField
			{
				get{return this._scNeedSumField;}
				set{this._scNeedSumField=value;}
			}

			//构造函数
			private CPara_200135()
			{
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
	
				_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	
				// Each constructor call creates new tables, so the seven entries below are the
				// only ones these tables hold when construction ends.
				_list = new System.Collections.Hashtable();
				_column_list = new System.Collections.Hashtable();
				_arraylist = new System.Collections.ArrayList();

				// 对参数进行赋值
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("EditMode"))
				{
					_arraylist.Add("EditMode");
				}
				if (!_column_list.ContainsKey("EditMode"))
				{
					_column_list.Add("EditMode","操作类型");
				}
				if (!_list.ContainsKey("EditMode"))
				{
					// Order 1; the numbers that follow rise by one per parameter, so adding a
					// parameter in the middle means renumbering every later entry.
					_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
				}
				
				// InputOutput Int; an unset field sends 0.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,
					System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("ID"))
				{
					_arraylist.Add("ID");
				}
				if (!_column_list.ContainsKey("ID"))
				{
					// The caption reads as automatic ID, which fits ID being both sent in and read
					// back.
					_column_list.Add("ID","自动ID");
				}
				if (!_list.ContainsKey("ID"))
				{
					_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeName",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("SchemeName"))
				{
					_arraylist.Add("SchemeName");
				}
				if (!_column_list.ContainsKey("SchemeName"))
				{
					_column_list.Add("SchemeName","方案名称");
				}
				if (!_list.ContainsKey("SchemeName"))
				{
					// SchemeName is VarChar, so unlike the Char parameters in the other sets, its
					// length is not fixed.
					_list.Add("SchemeName",new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",3));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GatherECondition",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GatherECondition"))
				{
					_arraylist.Add("GatherECondition");
				}
				if (!_column_list.ContainsKey("GatherECondition"))
				{
					// GatherECondition and GatherCCondition share one caption, and so do the two
					// NeedSumField entries below. Tell them apart by name, not caption.
					_column_list.Add("GatherECondition","汇总条件");
				}
				if (!_list.ContainsKey("GatherECondition"))
				{
					// Order 4 here and 5 for GatherCCondition keep the two conditions in a fixed
					// sequence even though they share a caption.
					_list.Add("GatherECondition",new EvlaRa.DataLib.CTableColumn("GatherECondition","","VarChar",4));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GatherCCondition",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GatherCCondition"))
				{
					_arraylist.Add("GatherCCondition");
				}
				if (!_column_list.ContainsKey("GatherCCondition"))
				{
					_column_list.Add("GatherCCondition","汇总条件");
				}
				if (!_list.ContainsKey("GatherCCondition"))
				{
					_list.Add("GatherCCondition",new EvlaRa.DataLib.CTableColumn("GatherCCondition","","VarChar",5));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("sNeedSumField",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("sNeedSumField"))
				{
					_arraylist.Add("sNeedSumField");
				}
				if (!_column_list.ContainsKey("sNeedSumField"))
				{
					_column_list.Add("sNeedSumField","需累加字段");
				}
				if (!_list.ContainsKey("sNeedSumField"))
				{
					// sNeedSumField takes order 6 and scNeedSumField takes order 7, so the
					// procedure receives the two field lists in that sequence.
					_list.Add("sNeedSumField",new EvlaRa.DataLib.CTableColumn("sNeedSumField","","VarChar",6));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("scNeedSumField",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("scNeedSumField"))
				{
					_arraylist.Add("scNeedSumField");
				}
				if (!_column_list.ContainsKey("scNeedSumField"))
				{
					_column_list.Add("scNeedSumField","需累加字段");
				}
				if (!_list.ContainsKey("scNeedSumField"))
				{
					// Order 7 is the last position; a new parameter added after this one would
					// take 8.
					_list.Add("scNeedSumField",new EvlaRa.DataLib.CTableColumn("scNeedSumField","","VarChar",7));
				}
				
			}

			//产生实例
			public static CPara_200135 Instance()
			{
				// Each call returns a fresh instance with all seven parameters already registered
				// and their default values in place.
				return new CPara_200135();
			}
			

		}
	}
	
}
