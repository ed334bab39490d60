/*
 * Describes a two-entry parameter set, MaterialID and UpdateTimes, both registered as Int inputs
 * with ordinals 1 and 2. It is built in a private constructor in the same four-step pattern as
 * CPara_220002, and objects are obtained only through Instance.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;

namespace PelteVio.Material {
	public class CPara_220003 : CParaBase {
		private int _MaterialID;
		private int _UpdateTimes;

		public int MaterialID {
			get { return _MaterialID; }
			set { _MaterialID = value; }
		}

		public int UpdateTimes {
			get { return _UpdateTimes; }
			set { _UpdateTimes = value; }
		}

		/// <summary>
		/// Private, so objects come only from Instance. The MaterialID caption here is the same
		/// text used in CPara_220004.
		/// </summary>
		private CPara_220003() {
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("MaterialID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("MaterialID"))
				_arraylist.Add("MaterialID");
			if (!_column_list.ContainsKey("MaterialID"))
				_column_list.Add("MaterialID", "料件主表ID");
			if (!_list.ContainsKey("MaterialID"))
				_list.Add("MaterialID", new CTableColumn("MaterialID", "", "Int", 1));

			_propertycollection.Add(new ParaProperty("UpdateTimes", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("UpdateTimes"))
				_arraylist.Add("UpdateTimes");
			if (!_column_list.ContainsKey("UpdateTimes"))
				_column_list.Add("UpdateTimes", "更新次数");
			if (!_list.ContainsKey("UpdateTimes"))
				_list.Add("UpdateTimes", new CTableColumn("UpdateTimes", "", "Int", 2));
		}

		/// <summary>
		/// Builds a new object per call. Until set, both int properties read as 0.
		/// </summary>
		public static CPara_220003 Instance() {
			return new CPara_220003();
		}
	}
}
