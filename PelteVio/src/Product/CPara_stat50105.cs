/*
 * Parameter set for a statistics query with three Input values (dtfCreate, Dir and OpCodes) and
 * six ReturnValue entries: TypeName, GoodsNum, NewNum, NewRate, OwnerOpCode and TypeID. The three
 * inputs are public properties backed by string fields, even though dtfCreate is registered as
 * SqlDbType.DateTime. As in the other parameter classes, the private constructor fills the
 * inherited collections and Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Product{
		public class CPara_stat50105:EvlaRa.DataLib.CParaBase
		{
                  
				/// <summary>
				/// Unlike the other fields, this defaults to a non-empty date string, so an unset
				/// dtfCreate still carries a date.
				/// </summary>
				private string _dtfCreate = "1999-1-1";

				public string dtfCreate
				{
						set {
								_dtfCreate = value;
						}
						get {
								return _dtfCreate;
						}
				}
				/// <summary>
				/// Empty by default, like _OpCodes below.
				/// </summary>
				private string _Dir = "";

				public string Dir
				{
						set {
								_Dir = value;
						}
						get {
								return _Dir;
						}
				}
				private string _OpCodes = "";

				public string OpCodes
				{
						set {
								_OpCodes = value;
						}
						get {
								return _OpCodes;
						}
				}


				private CPara_stat50105():
				base(){
						// Set up before any registration, since every block below writes into
						// them.
						_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
						_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

						_list = new System.Collections.Hashtable();
						_column_list = new System.Collections.Hashtable();
						_arraylist = new System.Collections.ArrayList();
						
						// dtfCreate is declared SqlDbType.DateTime even though the property stores
						// it as a string.
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfCreate", ParameterDirection.Input, SqlDbType.DateTime));
						// Each name goes into the ordered list, caption table and column table
						// only if absent, so repeating a block would neither throw nor duplicate.
						if(!_arraylist.Contains("dtfCreate")) {
								_arraylist.Add("dtfCreate");
						}

						if(!_column_list.ContainsKey("dtfCreate")) {
								_column_list.Add("dtfCreate", "建档日>=");
						}
						
						if(!_list.ContainsKey("dtfCreate")) {
								_list.Add("dtfCreate", new CTableColumn("dtfCreate", "", "DateTime", 0));
						}
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Dir", ParameterDirection.Input, SqlDbType.VarChar));
						// Dir is the only Input that also gets a CQueryShowPara, using
						// DictProductDir and the same arguments as its _list entry.
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Dir", "DictProductDir", "VarChar", 2)));
						if(!_arraylist.Contains("Dir")) {
								_arraylist.Add("Dir");
						}

						if(!_column_list.ContainsKey("Dir")) {
								_column_list.Add("Dir", "目录");
						}
						
						if(!_list.ContainsKey("Dir")) {
								_list.Add("Dir", new CTableColumn("Dir", "DictProductDir", "VarChar", 2));
						}
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
						if(!_arraylist.Contains("OpCodes")) {
								_arraylist.Add("OpCodes");
						}

						if(!_column_list.ContainsKey("OpCodes")) {
								_column_list.Add("OpCodes", "所属操作员");
						}
						
						if(!_list.ContainsKey("OpCodes")) {
								_list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 2));
						}
						// From here on every entry is ReturnValue. GoodsNum, NewNum and NewRate
						// use SqlDbType.Decimal, unlike the Int counts in the other parameter
						// classes.
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						if(!_arraylist.Contains("TypeName")) {
								_arraylist.Add("TypeName");
						}
						
						if(!_column_list.ContainsKey("TypeName")) {
								_column_list.Add("TypeName", "目录名称");
						}
						
						if(!_list.ContainsKey("TypeName")) {
								_list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 3));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum", ParameterDirection.ReturnValue, SqlDbType.Decimal));
						if(!_arraylist.Contains("GoodsNum")) {
								_arraylist.Add("GoodsNum");
						}
						
						if(!_column_list.ContainsKey("GoodsNum")) {
								_column_list.Add("GoodsNum", "产品数量");
						}
						
						if(!_list.ContainsKey("GoodsNum")) {
								_list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 5));
						}
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NewNum", ParameterDirection.ReturnValue, SqlDbType.Decimal));
						if(!_arraylist.Contains("NewNum")) {
								_arraylist.Add("NewNum");
						}
						
						if(!_column_list.ContainsKey("NewNum")) {
								_column_list.Add("NewNum", "新增数量");
						}
						
						if(!_list.ContainsKey("NewNum")) {
								_list.Add("NewNum", new CTableColumn("NewNum", "", "Decimal", 6));
						}
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NewRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
						if(!_arraylist.Contains("NewRate")) {
								_arraylist.Add("NewRate");
						}
						
						if(!_column_list.ContainsKey("NewRate")) {
								_column_list.Add("NewRate", "新增比例(%)");
						}
						
						if(!_list.ContainsKey("NewRate")) {
								_list.Add("NewRate", new CTableColumn("NewRate", "", "Decimal", 6));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						// OwnerOpCode is the only ReturnValue entry here with a CQueryShowPara,
						// built with DictUser and index 7 to match the _list entry below.
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OwnerOpCode", @"DictUser", "VarChar", 7)));
						if(!_arraylist.Contains("OwnerOpCode")) {
								_arraylist.Add("OwnerOpCode");
						}
						
						if(!_column_list.ContainsKey("OwnerOpCode")) {
								_column_list.Add("OwnerOpCode", "所属操作员");
						}
						
						if(!_list.ContainsKey("OwnerOpCode")) {
								_list.Add("OwnerOpCode", new CTableColumn("OwnerOpCode", @"DictUser", "VarChar", 7));
						}
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeID", ParameterDirection.ReturnValue, SqlDbType.Int));
						if(!_arraylist.Contains("TypeID")) {
								_arraylist.Add("TypeID");
						}
						
						if(!_column_list.ContainsKey("TypeID")) {
								_column_list.Add("TypeID", "目录ID");
						}
						
						if(!_list.ContainsKey("TypeID")) {
								_list.Add("TypeID", new CTableColumn("TypeID", "", "Int", 8));
						}
				}


				/// <summary>
				/// A new instance per call, with the three input properties at their defaults.
				/// </summary>
				public static CPara_stat50105 Instance(){
						return new CPara_stat50105();
				}
		}
}
