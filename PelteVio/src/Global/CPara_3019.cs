/*
 * Builds a description of six parameters, three Int and three VarChar, all registered with
 * ParameterDirection.ReturnValue. The class declares no C# properties, so it holds no values of
 * its own for these entries. The private constructor fills the four collections inherited from
 * CParaBase in one fixed order. Instance is the only way to get an object.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using BranoMex.SDK;
using EvlaRa.DataLib;

namespace PelteVio.Global
{
	public class CPara_3019: CParaBase
	{
		/// <summary>
		/// For each name, the constructor registers a ParaProperty and appends the name to
		/// _arraylist so registration order is kept. It also maps the name to an empty text in
		/// _column_list and stores a CTableColumn whose last argument is its 1-based position. Here
		/// the positions run from 1 for ID to 6 for OpEName.
		/// </summary>
		private CPara_3019()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=	CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			// The Contains and ContainsKey checks keep a name from being added twice. Without
			// them, a repeated key would make Hashtable.Add throw ArgumentException.
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("CompanyID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}
			if (!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","");
			}
			if (!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("DepartID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("DepartID"))
			{
				_arraylist.Add("DepartID");
			}
			if (!_column_list.ContainsKey("DepartID"))
			{
				_column_list.Add("DepartID","");
			}
			if (!_list.ContainsKey("DepartID"))
			{
				_list.Add("DepartID",new CTableColumn("DepartID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("OpName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if (!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","");
			}
			if (!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("OpEName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpEName"))
			{
				_arraylist.Add("OpEName");
			}
			if (!_column_list.ContainsKey("OpEName"))
			{
				_column_list.Add("OpEName","");
			}
			if (!_list.ContainsKey("OpEName"))
			{
				_list.Add("OpEName",new CTableColumn("OpEName","","VarChar",6));
			}
		}
		/// <summary>
		/// Returns a new object on every call rather than a shared one, so each caller gets its own
		/// freshly built _list, _column_list and _arraylist.
		/// </summary>
		public static CPara_3019 Instance()
		{
			return new CPara_3019();
		}
	}
}
