/*
 * Describes nine inputs: EditMode, ID, OpCode, Continent, Status, SortId, Country, Province and
 * City. The constructor registers each, keyed by its property's name, as a typed ADO.NET
 * parameter, an ordered name, a display label and a CTableColumn, with ordinals 1 to 9 in that
 * order. ID is the only InputOutput entry. OpCode is the only input also added to the query
 * collection, with DictUser as the second CTableColumn argument. Instance returns a new object on
 * each call.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    /// <summary>
    /// 区域分配-参数
    /// </summary>
    public class CPara_10102 : CParaBase
    {

   		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
   		private int _ID;
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
   		private string _OpCode="";
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
   		private string _Continent="";
		public string Continent
		{
			get { return _Continent; }
			set { _Continent = value; }
		}
   		/// <summary>
   		/// Status is held as a string but registered as SqlDbType.Char with column type "Char"; its
   		/// starting value is the empty string.
   		/// </summary>
   		private string _Status="";
		public string Status
		{
			get { return _Status; }
			set { _Status = value; }
		}
   		private int _SortId;
		public int SortId
		{
			get { return _SortId; }
			set { _SortId = value; }
		}
   		private string _Country="";
		public string Country
		{
			get { return _Country; }
			set { _Country = value; }
		}
   		private string _Province="";
		public string Province
		{
			get { return _Province; }
			set { _Province = value; }
		}
   		private string _City="";
		public string City
		{
			get { return _City; }
			set { _City = value; }
		}
        /// <summary>
        /// Strings start empty and integers at 0, so all nine inputs have a value before any setter
        /// runs.
        /// </summary>
        private CPara_10102()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

	_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
	if(!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
	if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
	if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
	// ID is the only InputOutput entry: its integer value goes in and can come back through the
	// same parameter.
	_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
	if(!_arraylist.Contains("ID")) _arraylist.Add("ID");
	if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
	if(!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",2));
	_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
	// OpCode goes into _qurycollection with a CTableColumn equal to the one stored in _list below;
	// both use DictUser and ordinal 3. No other input here is added to the query collection.
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",3)));
	if(!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
	if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","业务员");
	if(!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",3));
	_propertycollection.Add(new ParaProperty("Continent", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("Continent")) _arraylist.Add("Continent");
	if(!_column_list.ContainsKey("Continent")) _column_list.Add("Continent","设定区域");
	if(!_list.ContainsKey("Continent")) _list.Add("Continent",new CTableColumn("Continent","","VarChar",4));
	_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
	if(!_arraylist.Contains("Status")) _arraylist.Add("Status");
	// Status uses its own name as its label, as EditMode does.
	if(!_column_list.ContainsKey("Status")) _column_list.Add("Status","Status");
	if(!_list.ContainsKey("Status")) _list.Add("Status",new CTableColumn("Status","","Char",5));
	_propertycollection.Add(new ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int));
	if(!_arraylist.Contains("SortId")) _arraylist.Add("SortId");
	if(!_column_list.ContainsKey("SortId")) _column_list.Add("SortId","顺序");
	if(!_list.ContainsKey("SortId")) _list.Add("SortId",new CTableColumn("SortId","","Int",6));
	// Country, Province and City continue the sequence with ordinals 7, 8 and 9; all are VarChar
	// inputs with empty-string defaults.
	_propertycollection.Add(new ParaProperty("Country", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("Country")) _arraylist.Add("Country");
	if(!_column_list.ContainsKey("Country")) _column_list.Add("Country","设定国家");
	if(!_list.ContainsKey("Country")) _list.Add("Country",new CTableColumn("Country","","VarChar",7));
	_propertycollection.Add(new ParaProperty("Province", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("Province")) _arraylist.Add("Province");
	if(!_column_list.ContainsKey("Province")) _column_list.Add("Province","港口省份");
	if(!_list.ContainsKey("Province")) _list.Add("Province",new CTableColumn("Province","","VarChar",8));
	_propertycollection.Add(new ParaProperty("City", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("City")) _arraylist.Add("City");
	if(!_column_list.ContainsKey("City")) _column_list.Add("City","城市 ");
	if(!_list.ContainsKey("City")) _list.Add("City",new CTableColumn("City","","VarChar",9));
        }
        /// <summary>
        /// The private constructor leaves this as the only way to obtain an instance. Every call
        /// builds and returns a separate object with its own lookup tables.
        /// </summary>
        public static CPara_10102 Instance()
        {
            return new CPara_10102();
        }
	}
}
