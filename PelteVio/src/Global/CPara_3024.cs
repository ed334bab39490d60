/*
 * Describes three Input parameters, two Int IDs and one VarChar path, each backed by a C#
 * property. The private constructor registers them in declaration order with positions 1 to 3. No
 * entry is InputOutput or ReturnValue, so no value comes back through these parameters.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using BranoMex.SDK;
using EvlaRa.DataLib;

namespace PelteVio.Global
{
	public class CPara_3024: CParaBase
	{
		private int _ID;
		public int ID
		{
			get { return _ID;}
			set{ _ID=value;}
		}
		private int _ParentID;
		public int ParentID
		{
			get { return _ParentID;}
			set{ _ParentID=value;}
		}
		private string _Path="";
		public string Path
		{
			get { return _Path;}
			set{ _Path=value;}
		}
		/// <summary>
		/// Unlike the sets that begin with EditMode, this one starts numbering at ID. ID's paired
		/// text in _column_list is its own name.
		/// </summary>
		private CPara_3024()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=	CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("ParentID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ParentID"))
			{
				_arraylist.Add("ParentID");
			}
			if (!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID","父ID");
			}
			if (!_list.ContainsKey("ParentID"))
			{
				_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("Path",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("Path"))
			{
				_arraylist.Add("Path");
			}
			if (!_column_list.ContainsKey("Path"))
			{
				_column_list.Add("Path","路径");
			}
			if (!_list.ContainsKey("Path"))
			{
				_list.Add("Path",new CTableColumn("Path","","VarChar",3));
			}
		}
		/// <summary>
		/// Creates a new object on every call instead of returning a shared one.
		/// </summary>
		public static CPara_3024 Instance()
		{
			return new CPara_3024();
		}
	}
}
