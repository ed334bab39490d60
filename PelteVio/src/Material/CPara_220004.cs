/*
 * Describes a three-entry parameter set of EditMode, MaterialID and memo. They are registered in
 * that order with ordinals 1 to 3 into the collections inherited from CParaBase, and objects come
 * only through Instance.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;

namespace PelteVio.Material {
	public class CPara_220004 : CParaBase {
		private int _EditMode;
		private int _MaterialID;
		/// <summary>
		/// Starts as an empty string and is registered as VarChar, so an unset memo reads as ""
		/// rather than null.
		/// </summary>
		private string _memo = "";

		public int EditMode {
			get { return _EditMode; }
			set { _EditMode = value; }
		}

		public int MaterialID {
			get { return _MaterialID; }
			set { _MaterialID = value; }
		}

		public string memo {
			get { return _memo; }
			set { _memo = value; }
		}

		/// <summary>
		/// Private, so objects come only from Instance. EditMode reuses the caption text from
		/// CPara_220002 and MaterialID the one from CPara_220003. The guarded adds keep each name
		/// once in the two tables and the list.
		/// </summary>
		private CPara_220004() {
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode", "操作类型");
			if (!_list.ContainsKey("EditMode"))
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

			_propertycollection.Add(new ParaProperty("MaterialID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("MaterialID"))
				_arraylist.Add("MaterialID");
			if (!_column_list.ContainsKey("MaterialID"))
				_column_list.Add("MaterialID", "料件主表ID");
			if (!_list.ContainsKey("MaterialID"))
				_list.Add("MaterialID", new CTableColumn("MaterialID", "", "Int", 2));

			_propertycollection.Add(new ParaProperty("memo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("memo"))
				_arraylist.Add("memo");
			if (!_column_list.ContainsKey("memo"))
				_column_list.Add("memo", "备注");
			if (!_list.ContainsKey("memo"))
				_list.Add("memo", new CTableColumn("memo", "", "VarChar", 3));
		}

		/// <summary>
		/// Returns a new object on every call, each with its own _list, _column_list and
		/// _arraylist.
		/// </summary>
		public static CPara_220004 Instance() {
			return new CPara_220004();
		}
	}
}
