/*
 * Holds four parameter values (two integers and two strings) and, when built, describes each one
 * to the CParaBase collections inherited from the base class. For every name it records a
 * ParaProperty with input direction and SQL type, appends the name to an ordered list, maps it to
 * a display caption, and stores a CTableColumn with its position.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
	public class CPara_200049 : CParaBase 
	{
		private int _ID;

		public int ID
		{
			get
			{
				return _ID;
			}
			set 
			{
				_ID = value;
			}
		}

		private int _FindTableID;

		/// <summary>
		/// 查询表名ID 
		/// </summary>
		public int FindTableID
		{
			get
			{
				return _FindTableID;
			}
			set 
			{
				_FindTableID = value;
			}
		}

		/// <summary>
		/// The string fields start as empty strings, so reading ContractNo or IDs before setting
		/// them gives "" rather than null.
		/// </summary>
		private string _ContractNo="";

		/// <summary>
		/// 销售合同号 
		/// </summary>
		public string ContractNo
		{
			get
			{
				return _ContractNo;
			}
			set 
			{
				_ContractNo = value;
			}
		}

		private string _IDs="";

		/// <summary>
		/// 编号串 
		/// </summary>
		public string IDs
		{
			get
			{
				return _IDs;
			}
			set 
			{
				_IDs = value;
			}
		}


		/// <summary>
		/// Private, so Instance is the only way to obtain this class; the four lookup tables are
		/// created fresh here before any registration, so the Contains guards only skip a name
		/// repeated within this constructor.
		/// </summary>
		private CPara_200049()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
			if (_arraylist.Contains("ID") == false)_arraylist.Add("ID");
			if (_column_list.ContainsKey("ID") == false)_column_list.Add("ID", "自动编号");
			// The last argument is the column's position, 1 to 4 in registration order; a new
			// parameter needs the next number and the same name string in all four registrations.
			if (_list.ContainsKey("ID") == false)_list.Add("ID", new CTableColumn("ID", "", "Int", 1));

			_propertycollection.Add(new ParaProperty("FindTableID", ParameterDirection.Input, SqlDbType.Int));
			if (_arraylist.Contains("FindTableID") == false)_arraylist.Add("FindTableID");
			if (_column_list.ContainsKey("FindTableID") == false)_column_list.Add("FindTableID", "查询表名ID");
			if (_list.ContainsKey("FindTableID") == false)_list.Add("FindTableID", new CTableColumn("FindTableID", "", "Int", 2));

			// ContractNo and IDs use VarChar, matching their string properties, while ID and
			// FindTableID use Int.
			_propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (_arraylist.Contains("ContractNo") == false)_arraylist.Add("ContractNo");
			if (_column_list.ContainsKey("ContractNo") == false)_column_list.Add("ContractNo", "销售合同号");
			if (_list.ContainsKey("ContractNo") == false)_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 3));

			_propertycollection.Add(new ParaProperty("IDs", ParameterDirection.Input, SqlDbType.VarChar));
			if (_arraylist.Contains("IDs") == false)_arraylist.Add("IDs");
			if (_column_list.ContainsKey("IDs") == false)_column_list.Add("IDs", "编号串");
			if (_list.ContainsKey("IDs") == false)_list.Add("IDs", new CTableColumn("IDs", "", "VarChar", 4));
		}

		/// <summary>
		///   Instance
		/// </summary>
		/// <returns>CPara_200049结构化参数</returns>
		public new static CPara_200049 Instance()
		{
			// Each call returns a new object whose constructor rebuilds the registrations; the new
			// modifier hides the base Instance.
			return new CPara_200049();
		}
	}
}
