/*
 * Describes four parameters, each backed by a C# property. Two integer IDs are registered as
 * InputOutput, so their values are sent and can be read back after execution. The integer EditMode
 * and the VarChar name are Input only. The private constructor registers the entries in
 * declaration order, numbering them 1 to 4 in _list.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using BranoMex.SDK;
using EvlaRa.DataLib;

namespace PelteVio.Global
{
	public class CPara_3021: CParaBase
	{
		/// <summary>
		/// The properties are plain backing fields with no validation. PurviewTypeName starts as an
		/// empty string rather than null.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode;}
			set{ _EditMode=value;}
		}
		private int _PurviewTypeID;
		public int PurviewTypeID
		{
			get { return _PurviewTypeID;}
			set{ _PurviewTypeID=value;}
		}
		private string _PurviewTypeName="";
		public string PurviewTypeName
		{
			get { return _PurviewTypeName;}
			set{ _PurviewTypeName=value;}
		}
		private int _OldID;
		public int OldID
		{
			get { return _OldID;}
			set{ _OldID=value;}
		}
		private CPara_3021()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=	CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// InputOutput means the value sent can be replaced by the one coming back, so read the
			// parameter again after a call rather than trusting the value set before it.
			_propertycollection.Add(new ParaProperty("PurviewTypeID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("PurviewTypeID"))
			{
				_arraylist.Add("PurviewTypeID");
			}
			if (!_column_list.ContainsKey("PurviewTypeID"))
			{
				// EditMode's paired text is its own name and OldID's is empty, but this entry and
				// PurviewTypeName carry separate descriptive text.
				_column_list.Add("PurviewTypeID","模块权限分类ID");
			}
			if (!_list.ContainsKey("PurviewTypeID"))
			{
				_list.Add("PurviewTypeID",new CTableColumn("PurviewTypeID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("PurviewTypeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("PurviewTypeName"))
			{
				_arraylist.Add("PurviewTypeName");
			}
			if (!_column_list.ContainsKey("PurviewTypeName"))
			{
				_column_list.Add("PurviewTypeName","分类名称");
			}
			if (!_list.ContainsKey("PurviewTypeName"))
			{
				_list.Add("PurviewTypeName",new CTableColumn("PurviewTypeName","","VarChar",3));
			}
			// OldID is the second InputOutput entry, at position 4; changing its direction changes
			// whether a value can come back through it.
			_propertycollection.Add(new ParaProperty("OldID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("OldID"))
			{
				_arraylist.Add("OldID");
			}
			if (!_column_list.ContainsKey("OldID"))
			{
				_column_list.Add("OldID","");
			}
			if (!_list.ContainsKey("OldID"))
			{
				_list.Add("OldID",new CTableColumn("OldID","","Int",4));
			}
		}
		/// <summary>
		/// Builds a new object on every call, so collections are never shared between two results
		/// of Instance.
		/// </summary>
		public static CPara_3021 Instance()
		{
			return new CPara_3021();
		}
	}
}
