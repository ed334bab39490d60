/*
 * Builds a two-property parameter object. Its private constructor registers each property with the
 * CParaBase collections, in the same four-part way as the larger parameter classes, with positions
 * 1 and 2.
 */
namespace PelteVio.PayCent
{
	public class CPara_450030 : global::EvlaRa.DataLib.CParaBase
	{
		private string _IDList = "";
		public string IDList
		{
			get {return _IDList;}
			set {_IDList = value;}
		}
		private string _Status = "";
		public string Status
		{
			get {return _Status;}
			set {_Status = value;}
		}
		/// <summary>
		/// Both properties are strings that default to "". Their registration order sets the
		/// ArrayList order and the positions.
		/// </summary>
		private CPara_450030()
		{
			_propertycollection = global::EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = global::EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("IDList", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
						if(!_arraylist.Contains("IDList")) { _arraylist.Add("IDList"); }
			if(!_column_list.ContainsKey("IDList")) { _column_list.Add("IDList", "ID列表"); }
			if(!_list.ContainsKey("IDList")) { _list.Add("IDList", new global::EvlaRa.DataLib.CTableColumn("IDList", "", "VarChar", 1)); }
			// Status is registered as the fixed-length SqlDbType.Char, while IDList uses VarChar.
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
						if(!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
			if(!_column_list.ContainsKey("Status")) { _column_list.Add("Status", "状态"); }
			if(!_list.ContainsKey("Status")) { _list.Add("Status", new global::EvlaRa.DataLib.CTableColumn("Status", "", "Char", 2)); }
		}
		/// <summary>
		/// Each call returns a separate, freshly registered object.
		/// </summary>
		public static CPara_450030 Instance()
		{
			return new CPara_450030();
		}
	}
}
