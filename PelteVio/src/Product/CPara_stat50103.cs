/*
 * Declares the parameter set for another statistics query: OpCodes is the single Input, followed
 * by five ReturnValue entries (OwnerOpCode, ProductTypeID, TypeName, cntPrduct, OpNames). The
 * private constructor registers each name in the inherited property, name-order, caption and
 * column collections. Instance returns a freshly built object on each call.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Product{

		public class CPara_stat50103:EvlaRa.DataLib.CParaBase
		{

				/// <summary>
				/// Defaults to an empty string, so an unset OpCodes reads as "" rather than null.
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


				private CPara_stat50103():
				base(){
						// Created before the registrations, which all add to them.
						_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
						_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

						_list = new System.Collections.Hashtable();
						_column_list = new System.Collections.Hashtable();
						_arraylist = new System.Collections.ArrayList();
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
						// These guards skip a name that is already present, which avoids the
						// ArgumentException that Hashtable.Add throws on a duplicate key.
						if(!_arraylist.Contains("OpCodes")) {
								_arraylist.Add("OpCodes");
						}

						if(!_column_list.ContainsKey("OpCodes")) {
								_column_list.Add("OpCodes", "登录操作员");
						}
						
						if(!_list.ContainsKey("OpCodes")) {
								_list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						// OwnerOpCode is the only column here given a CQueryShowPara. Its
						// CTableColumn arguments match the _list entry written a few lines below
						// and must stay identical.
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OwnerOpCode", @"DictUser", "VarChar", 1)));
						if(!_arraylist.Contains("OwnerOpCode")) {
								_arraylist.Add("OwnerOpCode");
						}
						
						if(!_column_list.ContainsKey("OwnerOpCode")) {
								_column_list.Add("OwnerOpCode", "用户名称");
						}
						
						if(!_list.ContainsKey("OwnerOpCode")) {
								_list.Add("OwnerOpCode", new CTableColumn("OwnerOpCode", @"DictUser", "VarChar", 1));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID", ParameterDirection.ReturnValue, SqlDbType.Int));
						if(!_arraylist.Contains("ProductTypeID")) {
								_arraylist.Add("ProductTypeID");
						}
						
						if(!_column_list.ContainsKey("ProductTypeID")) {
								_column_list.Add("ProductTypeID", "产品类型ID");
						}
						
						if(!_list.ContainsKey("ProductTypeID")) {
								// ProductTypeID carries an empty second argument here, unlike the
								// DictProductType name used for the same column in
								// CPara_stat50101.
								_list.Add("ProductTypeID", new CTableColumn("ProductTypeID", @"", "Int", 2));
						}
						
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						if(!_arraylist.Contains("TypeName")) {
								_arraylist.Add("TypeName");
						}
						
						if(!_column_list.ContainsKey("TypeName")) {
								_column_list.Add("TypeName", "产品类型");
						}
						
						if(!_list.ContainsKey("TypeName")) {
								_list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 3));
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
						// OpNames is registered last, so it is the final name in _arraylist.
						_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpNames", ParameterDirection.ReturnValue, SqlDbType.VarChar));
						if(!_arraylist.Contains("OpNames")) {
								_arraylist.Add("OpNames");
						}
						
						if(!_column_list.ContainsKey("OpNames")) {
								_column_list.Add("OpNames", "共享用户");
						}
						
						if(!_list.ContainsKey("OpNames")) {
								_list.Add("OpNames", new CTableColumn("OpNames", "", "VarChar", 6));
						}
				}


				/// <summary>
				/// Each call builds a new instance; the private constructor leaves no other way to
				/// create one.
				/// </summary>
				public static CPara_stat50103 Instance(){
						return new CPara_stat50103();
				}
		}
}
