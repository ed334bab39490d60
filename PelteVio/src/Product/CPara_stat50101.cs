/*
 * Describes the parameter set for one statistics query: a single Input, OpCode, and eight entries
 * marked ReturnValue, each recorded in the collections inherited from CParaBase. The private
 * constructor fills those collections in a fixed order, and Instance is the only way to get an
 * object. Each column name is written into as many as five places: the property collection,
 * optionally the query-show collection, the ordered name list, the caption table and the column
 * table. A renamed or added column must therefore be changed in all of them together.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Product{

		public class CPara_stat50101:EvlaRa.DataLib.CParaBase
		{

				/// <summary>
				/// Backing value for OpCode. It starts as an empty string rather than null, so
				/// reading the property before it is set yields "".
				/// </summary>
				private string _OpCode = "";

				public string OpCode
				{
						set {
								_OpCode = value;
						}
						get {
								return _OpCode;
						}
				}
				private CPara_stat50101():
				base(){
						// These collections are assigned before anything else because every
						// registration below writes into them.
						_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
						_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

						// Of the three local collections, only _arraylist records registration
						// order, since Hashtable enumeration does not follow insertion order.
						_list = new System.Collections.Hashtable();
						_column_list = new System.Collections.Hashtable();
						_arraylist = new System.Collections.ArrayList();
						
						// OpCode is the only Input parameter here; every later entry is registered
						// with ParameterDirection.ReturnValue.
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
						// The Contains/ContainsKey guards turn a repeated name into a no-op for
						// these three collections, since Hashtable.Add throws ArgumentException on
						// a duplicate key. _propertycollection.Add has no such guard.
						if(!_arraylist.Contains("OpCode")) {
								_arraylist.Add("OpCode");
						}

						if(!_column_list.ContainsKey("OpCode")) {
								_column_list.Add("OpCode", "登录操作员");
						}
						
						if(!_list.ContainsKey("OpCode")) {
								// The trailing integer rises by one per column in registration
								// order, from OpCode at 0 to cntPrduct at 8. The second argument
								// is empty here, whereas some columns below pass a name such as
								// DictUser.
								_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 0));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						// The columns that carry a name such as DictUser (OwnerOpCode, IsShare,
						// ProductTypeID, CreateOpCode) also get a CQueryShowPara. It is built from
						// a CTableColumn identical to the one stored in _list, so the two argument
						// sets must be edited together.
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OwnerOpCode", @"DictUser", "VarChar", 1)));
						if(!_arraylist.Contains("OwnerOpCode")) {
								_arraylist.Add("OwnerOpCode");
						}
						
						if(!_column_list.ContainsKey("OwnerOpCode")) {
								_column_list.Add("OwnerOpCode", "操作员");
						}
						
						if(!_list.ContainsKey("OwnerOpCode")) {
								_list.Add("OwnerOpCode", new CTableColumn("OwnerOpCode", @"DictUser", "VarChar", 1));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsShare", ParameterDirection.ReturnValue, SqlDbType.Char));
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("IsShare", @"DictBoolean", "Char", 2)));
						if(!_arraylist.Contains("IsShare")) {
								_arraylist.Add("IsShare");
						}
						
						if(!_column_list.ContainsKey("IsShare")) {
								_column_list.Add("IsShare", "共享");
						}
						
						if(!_list.ContainsKey("IsShare")) {
								_list.Add("IsShare", new CTableColumn("IsShare", @"DictBoolean", "Char", 2));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID", ParameterDirection.ReturnValue, SqlDbType.Int));
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProductTypeID", @"DictProductType", "Int", 3)));
						if(!_arraylist.Contains("ProductTypeID")) {
								_arraylist.Add("ProductTypeID");
						}
						
						if(!_column_list.ContainsKey("ProductTypeID")) {
								_column_list.Add("ProductTypeID", "产品类型");
						}
						
						if(!_list.ContainsKey("ProductTypeID")) {
								_list.Add("ProductTypeID", new CTableColumn("ProductTypeID", @"DictProductType", "Int", 3));
						}
						
						// OwnerType, TypeName, OwnerName and cntPrduct are registered without a
						// CQueryShowPara entry and with an empty second CTableColumn argument.
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerType", ParameterDirection.ReturnValue, SqlDbType.Char));
						if(!_arraylist.Contains("OwnerType")) {
								_arraylist.Add("OwnerType");
						}
						
						if(!_column_list.ContainsKey("OwnerType")) {
								_column_list.Add("OwnerType", "目录类别");
						}
						
						if(!_list.ContainsKey("OwnerType")) {
								_list.Add("OwnerType", new CTableColumn("OwnerType", "", "Char", 4));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						if(!_arraylist.Contains("TypeName")) {
								_arraylist.Add("TypeName");
						}
						
						if(!_column_list.ContainsKey("TypeName")) {
								_column_list.Add("TypeName", "目录名称");
						}
						
						if(!_list.ContainsKey("TypeName")) {
								_list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 5));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CreateOpCode", @"DictUser", "VarChar", 6)));
						if(!_arraylist.Contains("CreateOpCode")) {
								_arraylist.Add("CreateOpCode");
						}
						
						if(!_column_list.ContainsKey("CreateOpCode")) {
								_column_list.Add("CreateOpCode", "创建者");
						}
						
						if(!_list.ContainsKey("CreateOpCode")) {
								_list.Add("CreateOpCode", new CTableColumn("CreateOpCode", @"DictUser", "VarChar", 6));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						if(!_arraylist.Contains("OwnerName")) {
								_arraylist.Add("OwnerName");
						}
						
						if(!_column_list.ContainsKey("OwnerName")) {
								_column_list.Add("OwnerName", "用户名称");
						}
						
						if(!_list.ContainsKey("OwnerName")) {
								_list.Add("OwnerName", new CTableColumn("OwnerName", "", "VarChar", 7));
						}
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("cntPrduct", ParameterDirection.ReturnValue, SqlDbType.Int));
						if(!_arraylist.Contains("cntPrduct")) {
								_arraylist.Add("cntPrduct");
						}
						
						if(!_column_list.ContainsKey("cntPrduct")) {
								_column_list.Add("cntPrduct", "产品数量");
						}
						
						if(!_list.ContainsKey("cntPrduct")) {
								_list.Add("cntPrduct", new CTableColumn("cntPrduct", "", "Int", 8));
						}
				}


				/// <summary>
				/// Constructs a new object on every call, so callers never share the collections
				/// filled above.
				/// </summary>
				public static CPara_stat50101 Instance(){
						return new CPara_stat50101();
				}
		}
}
