/*
 * Declares a parameter object in which only ModuleID and OpCode are inputs and ten further entries
 * use ParameterDirection.ReturnValue. Those ten are ID, StatCustomGroupID, ItemGroupName,
 * StatItemName, SqlMemo, Memo, CanMove, CanFilter, SortID and Status. None of them has a matching
 * property on this class, so they exist only in the CParaBase collections with their captions,
 * types and positions. All twelve names go through the same guarded registration and get positions
 * 1 to 12 in insertion order. Instance returns a new object per call.
 */
#region Package PelteVio.Public{250249}

using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
     /// <summary>
	///CPara_250249(加载模块统计)
	/// </summary>
	public class CPara_250249 : EvlaRa.DataLib.CParaBase
	{
        /// <summary>
        /// ModuleID and OpCode are the only two values a caller can set on this class. Every other
        /// registered name has no field.
        /// </summary>
        private int _ModuleID;
        /// <summary>
        /// ModuleID  
        ///</summary>
        public int ModuleID
        {
            get { return this._ModuleID; }
            set { this._ModuleID = value; }
        }

		private string _OpCode = "";
        /// <summary>
        /// OpCode  
        ///</summary>
        public string OpCode
        {
            get { return this._OpCode; }
            set { this._OpCode = value; }
        }

		private CPara_250249()
		{
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// ID comes first at position 1 and is marked ReturnValue with SqlDbType.Int. Its
			// caption is the name itself.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
				_arraylist.Add("ID");
			if (!_column_list.ContainsKey("ID"))
					_column_list.Add("ID", "ID");
			if (!_list.ContainsKey("ID"))
					_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "","Int" ,1));

			// The two inputs sit at positions 2 and 3, between the leading ID entry and the run of
			// ReturnValue entries that follows.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID"))
				_arraylist.Add("ModuleID");
			if (!_column_list.ContainsKey("ModuleID"))
					_column_list.Add("ModuleID", "模块ID");
			if (!_list.ContainsKey("ModuleID"))
					_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "","Int" ,2));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if (!_column_list.ContainsKey("OpCode"))
					_column_list.Add("OpCode", "操作员");
			if (!_list.ContainsKey("OpCode"))
					_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "","VarChar" ,3));

			// From here to the end every entry is ReturnValue. The types mix Int, VarChar and
			// Char, and in each entry the CTableColumn type string repeats the SqlDbType name.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StatCustomGroupID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("StatCustomGroupID"))
				_arraylist.Add("StatCustomGroupID");
			if (!_column_list.ContainsKey("StatCustomGroupID"))
					_column_list.Add("StatCustomGroupID", "自定义分组ID");
			if (!_list.ContainsKey("StatCustomGroupID"))
					_list.Add("StatCustomGroupID", new EvlaRa.DataLib.CTableColumn("StatCustomGroupID", "","Int" ,4));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemGroupName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("ItemGroupName"))
				_arraylist.Add("ItemGroupName");
			if (!_column_list.ContainsKey("ItemGroupName"))
					_column_list.Add("ItemGroupName", "项目分类");
			if (!_list.ContainsKey("ItemGroupName"))
					_list.Add("ItemGroupName", new EvlaRa.DataLib.CTableColumn("ItemGroupName", "","VarChar" ,5));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StatItemName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("StatItemName"))
				_arraylist.Add("StatItemName");
			if (!_column_list.ContainsKey("StatItemName"))
					_column_list.Add("StatItemName", "项目名称");
			if (!_list.ContainsKey("StatItemName"))
					_list.Add("StatItemName", new EvlaRa.DataLib.CTableColumn("StatItemName", "","VarChar" ,6));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SqlMemo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("SqlMemo"))
				_arraylist.Add("SqlMemo");
			if (!_column_list.ContainsKey("SqlMemo"))
					_column_list.Add("SqlMemo", "存储过程名称");
			if (!_list.ContainsKey("SqlMemo"))
					_list.Add("SqlMemo", new EvlaRa.DataLib.CTableColumn("SqlMemo", "","VarChar" ,7));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("Memo"))
				_arraylist.Add("Memo");
			if (!_column_list.ContainsKey("Memo"))
					_column_list.Add("Memo", "说明");
			if (!_list.ContainsKey("Memo"))
					_list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "","VarChar" ,8));

			// CanMove, CanFilter and Status use SqlDbType.Char and the type string "Char", unlike
			// the VarChar text entries before them.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanMove", ParameterDirection.ReturnValue, SqlDbType.Char));
			if (!_arraylist.Contains("CanMove"))
				_arraylist.Add("CanMove");
			if (!_column_list.ContainsKey("CanMove"))
					_column_list.Add("CanMove", "可拖动");
			if (!_list.ContainsKey("CanMove"))
					_list.Add("CanMove", new EvlaRa.DataLib.CTableColumn("CanMove", "","Char" ,9));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanFilter", ParameterDirection.ReturnValue, SqlDbType.Char));
			if (!_arraylist.Contains("CanFilter"))
				_arraylist.Add("CanFilter");
			if (!_column_list.ContainsKey("CanFilter"))
					_column_list.Add("CanFilter", "可筛选");
			if (!_list.ContainsKey("CanFilter"))
					_list.Add("CanFilter", new EvlaRa.DataLib.CTableColumn("CanFilter", "","Char" ,10));

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
				_arraylist.Add("SortID");
			if (!_column_list.ContainsKey("SortID"))
					_column_list.Add("SortID", "排序号");
			if (!_list.ContainsKey("SortID"))
					_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "","Int" ,11));

			// Status closes the list at position 12, matching the twelve names added to
			// _arraylist.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.ReturnValue, SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
				_arraylist.Add("Status");
			if (!_column_list.ContainsKey("Status"))
					_column_list.Add("Status", "状态");
			if (!_list.ContainsKey("Status"))
					_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "","Char" ,12));

			
		}
		/// <summary>
		/// Each call returns a distinct object. The ten ReturnValue names are registered anew each
		/// time, with no property behind them.
		/// </summary>
		public static CPara_250249 Instance()
		{
			 return new  CPara_250249();
		}
	}
}
#endregion
