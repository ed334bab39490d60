/*
 * Describes eight parameters for a record with an ID, a parent ID, name, type, code, path and note
 * fields, plus an EditMode integer. Only ID is InputOutput; every other entry is Input, so ID is
 * the one value that can come back after execution. Each entry has a C# property whose type
 * follows its SqlDbType: int for Int, short for SmallInt and string for VarChar. The private
 * constructor registers the entries in declaration order with positions 1 to 8, and the object is
 * reached only through Instance.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using BranoMex.SDK;
using EvlaRa.DataLib;

namespace PelteVio.Global
{
	public class CPara_3022: CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode;}
			set{ _EditMode=value;}
		}
		/// <summary>
		/// ID is the only InputOutput entry in this class, so its parameter value may differ from
		/// this field after execution.
		/// </summary>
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
		private string _OrganizeName="";
		public string OrganizeName
		{
			get { return _OrganizeName;}
			set{ _OrganizeName=value;}
		}
		/// <summary>
		/// short matches the SqlDbType.SmallInt registered for this entry and limits values to
		/// -32768 through 32767.
		/// </summary>
		private short _OrganizeType;
		public short OrganizeType
		{
			get { return _OrganizeType;}
			set{ _OrganizeType=value;}
		}
		/// <summary>
		/// String properties start as empty strings, so they are null only if a caller assigns
		/// null.
		/// </summary>
		private string _OrganizeCode="";
		public string OrganizeCode
		{
			get { return _OrganizeCode;}
			set{ _OrganizeCode=value;}
		}
		private string _Path="";
		public string Path
		{
			get { return _Path;}
			set{ _Path=value;}
		}
		private string _Summary="";
		public string Summary
		{
			get { return _Summary;}
			set{ _Summary=value;}
		}
		/// <summary>
		/// Registration order matters because _arraylist keeps it and the last CTableColumn
		/// argument numbers it. To keep the sequence unbroken, inserting a new entry after ParentID
		/// would give it position 4 and push OrganizeName to 5 and later entries up by one.
		/// </summary>
		private CPara_3022()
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
				// EditMode's paired text is its own name, while the record fields below carry
				// separate descriptive text.
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","编号");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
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
				_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("OrganizeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OrganizeName"))
			{
				_arraylist.Add("OrganizeName");
			}
			if (!_column_list.ContainsKey("OrganizeName"))
			{
				_column_list.Add("OrganizeName","组织名称");
			}
			if (!_list.ContainsKey("OrganizeName"))
			{
				_list.Add("OrganizeName",new CTableColumn("OrganizeName","","VarChar",4));
			}
			// The type is written twice, as SqlDbType.SmallInt for the ParaProperty and as the
			// string "SmallInt" for the CTableColumn. Changing one without the other leaves the
			// two descriptions out of step.
			_propertycollection.Add(new ParaProperty("OrganizeType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.SmallInt));
			if (!_arraylist.Contains("OrganizeType"))
			{
				_arraylist.Add("OrganizeType");
			}
			if (!_column_list.ContainsKey("OrganizeType"))
			{
				_column_list.Add("OrganizeType","组织类型");
			}
			if (!_list.ContainsKey("OrganizeType"))
			{
				_list.Add("OrganizeType",new CTableColumn("OrganizeType","","SmallInt",5));
			}
			_propertycollection.Add(new ParaProperty("OrganizeCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OrganizeCode"))
			{
				_arraylist.Add("OrganizeCode");
			}
			if (!_column_list.ContainsKey("OrganizeCode"))
			{
				_column_list.Add("OrganizeCode","组织代码");
			}
			if (!_list.ContainsKey("OrganizeCode"))
			{
				_list.Add("OrganizeCode",new CTableColumn("OrganizeCode","","VarChar",6));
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
				_list.Add("Path",new CTableColumn("Path","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("Summary",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("Summary"))
			{
				_arraylist.Add("Summary");
			}
			if (!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary","备注");
			}
			if (!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary",new CTableColumn("Summary","","VarChar",8));
			}
		}
		/// <summary>
		/// Returns a new object per call, each with its own freshly filled collections.
		/// </summary>
		public static CPara_3022 Instance()
		{
			return new CPara_3022();
		}
	}
}
