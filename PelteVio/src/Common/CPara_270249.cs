/*
 * Carries one record (ID, BillID, ProductGuid, ModuleID, CatalogID and HtmlSource) plus an
 * EditMode value, and registers those seven names as typed command parameters. Objects are created
 * only through Instance(), which runs the private constructor. For each name in declaration order,
 * the constructor adds entries to the inherited property collection, ordered name list, caption
 * table and column table. The properties are independent backing fields, linked to the
 * registrations only by their name strings.
 */
namespace PelteVio.Common
{
	#region C# 参数模型
	public class CPara_270249 : EvlaRa.DataLib.CParaBase 
	{ 
        /// <summary>
        /// Integers default to 0 and strings to an empty string.
        /// </summary>
        private int _EditMode = 0;
        private int _ID = 0;
        private int _BillID = 0;
		private string _ProductGuid = "";
        private int _ModuleID = 0;
        private int _CatalogID = 0;
		private string _HtmlSource = "";

        public int EditMode{get{return _EditMode;}set{_EditMode = value;}}
        public int ID{get{return _ID;}set{_ID = value;}}
        public int BillID{get{return _BillID;}set{_BillID = value;}}
        public string ProductGuid { get { return _ProductGuid; } set { _ProductGuid = value; } }
        public int ModuleID{get{return _ModuleID;}set{_ModuleID = value;}}
        public int CatalogID{get{return _CatalogID;}set{_CatalogID = value;}}
        public string HtmlSource { get { return _HtmlSource; } set { _HtmlSource = value; } }

        /// <summary>
        /// The inherited collection fields must be assigned first because each registration block
        /// below adds to them.
        /// </summary>
        private CPara_270249()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list		= new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist	= new System.Collections.ArrayList();
			// A name appears four times per block: in the ParaProperty, the ordered list, the
			// caption table and the CTableColumn. All four spellings must match the property name.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			// Without the ContainsKey guards, a repeated name would make Hashtable.Add throw
			// ArgumentException.
			if (!_arraylist.Contains("EditMode")) 
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode")) 
			{
				_column_list.Add("EditMode", "EditMode");
			}

			if (!_list.ContainsKey("EditMode")) 
			{
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
			}

			// Here ID is plain Input, unlike the InputOutput ID in CPara_270244, so no name in
			// this class is marked to receive a value back.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("ID")) 
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID")) 
			{
				_column_list.Add("ID", "ID");
			}

			if (!_list.ContainsKey("ID")) 
			{
				_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("BillID")) 
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID")) 
			{
				_column_list.Add("BillID", "BillID");
			}

			if (!_list.ContainsKey("BillID")) 
			{
				_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 3));
			}

			// ProductGuid is registered as fixed-length Char, with the matching "Char" type
			// string, although the property is an ordinary string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char)); 
			if (!_arraylist.Contains("ProductGuid")) 
			{
				_arraylist.Add("ProductGuid");
			}
			if (!_column_list.ContainsKey("ProductGuid")) 
			{
				_column_list.Add("ProductGuid", "产品GUID");
			}

			if (!_list.ContainsKey("ProductGuid")) 
			{
				// The last argument is the position: 1 for EditMode through 7 for HtmlSource.
				_list.Add("ProductGuid", new EvlaRa.DataLib.CTableColumn("ProductGuid", "", "Char", 4));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("ModuleID")) 
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID")) 
			{
				_column_list.Add("ModuleID", "模块ID");
			}

			if (!_list.ContainsKey("ModuleID")) 
			{
				_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("CatalogID")) 
			{
				_arraylist.Add("CatalogID");
			}
			if (!_column_list.ContainsKey("CatalogID")) 
			{
				_column_list.Add("CatalogID", "挂接标识");
			}

			if (!_list.ContainsKey("CatalogID")) 
			{
				_list.Add("CatalogID", new EvlaRa.DataLib.CTableColumn("CatalogID", "", "Int", 6));
			}

			// HtmlSource is the only NText parameter in these classes. SqlDbType and the
			// CTableColumn type string both say NText, while the property holds an ordinary
			// string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HtmlSource", System.Data.ParameterDirection.Input, System.Data.SqlDbType.NText)); 
			if (!_arraylist.Contains("HtmlSource")) 
			{
				_arraylist.Add("HtmlSource");
			}
			if (!_column_list.ContainsKey("HtmlSource")) 
			{
				_column_list.Add("HtmlSource", "Html源码");
			}

			if (!_list.ContainsKey("HtmlSource")) 
			{
				_list.Add("HtmlSource", new EvlaRa.DataLib.CTableColumn("HtmlSource", "", "NText", 7));
			}

        }

        /// <summary>
        /// A new object is constructed on every call, so values are not shared between callers.
        /// </summary>
        public static CPara_270249 Instance()
        {
            return new CPara_270249()  ;
        }
	}
	#endregion
}
