/*
 * Parameter set for a third statistics query, with OpCodes as the one Input and ProductTypeID,
 * TypeName, CreateOpCode and cntPrduct as ReturnValue entries numbered 1 through 4. The private
 * constructor fills the inherited collections in that order. Instance hands out a new object each
 * time.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Product{

		public class CPara_stat50104:EvlaRa.DataLib.CParaBase
		{

			/// <summary>
			/// Empty-string default, so OpCodes is never null unless a caller assigns null.
			/// </summary>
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
				private CPara_stat50104():
				base(){
						// Assigned first because each registration below adds to these
						// collections.
						_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
						_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

						_list = new System.Collections.Hashtable();
						_column_list = new System.Collections.Hashtable();
						_arraylist = new System.Collections.ArrayList();
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
						// Name, caption and column entries are added only when missing. Without
						// the guards, Hashtable.Add would throw ArgumentException on a repeated
						// key and ArrayList.Add would store a duplicate.
						if(!_arraylist.Contains("OpCodes")) {
								_arraylist.Add("OpCodes");
						}

						if(!_column_list.ContainsKey("OpCodes")) {
								_column_list.Add("OpCodes", "登录操作员");
						}
						
						if(!_list.ContainsKey("OpCodes")) {
								_list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID", ParameterDirection.ReturnValue, SqlDbType.Int));
						if(!_arraylist.Contains("ProductTypeID")) {
								_arraylist.Add("ProductTypeID");
						}

						if(!_column_list.ContainsKey("ProductTypeID")) {
								_column_list.Add("ProductTypeID", "产品目录ID");
						}
						
						if(!_list.ContainsKey("ProductTypeID")) {
								// ProductTypeID has an empty second argument here, so it carries
								// no DictProductType name as it does in CPara_stat50101.
								_list.Add("ProductTypeID", new CTableColumn("ProductTypeID", "", "Int", 1));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						if(!_arraylist.Contains("TypeName")) {
								_arraylist.Add("TypeName");
						}
						
						if(!_column_list.ContainsKey("TypeName")) {
								_column_list.Add("TypeName", "产品目录");
						}
						
						if(!_list.ContainsKey("TypeName")) {
								_list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 2));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						// CreateOpCode alone gets a CQueryShowPara, built with DictUser and index
						// 3 exactly as in the _list entry below, so change both together.
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CreateOpCode", @"DictUser", "VarChar", 3)));
						if(!_arraylist.Contains("CreateOpCode")) {
								_arraylist.Add("CreateOpCode");
						}
						
						if(!_column_list.ContainsKey("CreateOpCode")) {
								_column_list.Add("CreateOpCode", "创建者");
						}
						
						if(!_list.ContainsKey("CreateOpCode")) {
								_list.Add("CreateOpCode", new CTableColumn("CreateOpCode", @"DictUser", "VarChar", 3));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("cntPrduct", ParameterDirection.ReturnValue, SqlDbType.Int));
						if(!_arraylist.Contains("cntPrduct")) {
								_arraylist.Add("cntPrduct");
						}
						
						if(!_column_list.ContainsKey("cntPrduct")) {
								_column_list.Add("cntPrduct", "产品数量");
						}
						
						if(!_list.ContainsKey("cntPrduct")) {
								_list.Add("cntPrduct", new CTableColumn("cntPrduct", "", "Int", 4));
						}
				}


				/// <summary>
				/// Returns a new instance per call rather than a shared one.
				/// </summary>
				public static CPara_stat50104 Instance(){
						return new CPara_stat50104();
				}
		}
}
