/*
 * Describes five inputs: integer EditMode, the strings LinkID, FieldStr and Filter, and integer
 * OrganizeID. All use ParameterDirection.Input, and there are no return values. The constructor
 * writes each one, keyed by its property's name, into the typed parameter list, the ordered name
 * list, the label map and the column map, with ordinals 1 to 5 following that order. Instance
 * hands back a new object per call.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    /// <summary>
    /// 选择联系人-参数
    /// </summary>
    public class CPara_10097 : CParaBase
    {

   		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
   		/// <summary>
   		/// LinkID is text and is registered as VarChar. Its label in _column_list is just "ID", so
   		/// the label and the key differ.
   		/// </summary>
   		private string _LinkID="";
		public string LinkID
		{
			get { return _LinkID; }
			set { _LinkID = value; }
		}
   		private string _FieldStr="";
		public string FieldStr
		{
			get { return _FieldStr; }
			set { _FieldStr = value; }
		}
   		private string _Filter="";
		public string Filter
		{
			get { return _Filter; }
			set { _Filter = value; }
		}
   		private int _OrganizeID;
		public int OrganizeID
		{
			get { return _OrganizeID; }
			set { _OrganizeID = value; }
		}
        /// <summary>
        /// The inherited collections are assigned before any Add call, since every registration
        /// below writes into them.
        /// </summary>
        private CPara_10097()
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
	_propertycollection.Add(new ParaProperty("LinkID", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("LinkID")) _arraylist.Add("LinkID");
	if(!_column_list.ContainsKey("LinkID")) _column_list.Add("LinkID","ID");
	if(!_list.ContainsKey("LinkID")) _list.Add("LinkID",new CTableColumn("LinkID","","VarChar",2));
	_propertycollection.Add(new ParaProperty("FieldStr", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("FieldStr")) _arraylist.Add("FieldStr");
	if(!_column_list.ContainsKey("FieldStr")) _column_list.Add("FieldStr","显示字段");
	if(!_list.ContainsKey("FieldStr")) _list.Add("FieldStr",new CTableColumn("FieldStr","","VarChar",3));
	_propertycollection.Add(new ParaProperty("Filter", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("Filter")) _arraylist.Add("Filter");
	// Filter carries a different label here than the Filter of the customer-tag parameter class,
	// though its name, type and ordinal 4 are the same.
	if(!_column_list.ContainsKey("Filter")) _column_list.Add("Filter","邮件地址");
	if(!_list.ContainsKey("Filter")) _list.Add("Filter",new CTableColumn("Filter","","VarChar",4));
	_propertycollection.Add(new ParaProperty("OrganizeID", ParameterDirection.Input, SqlDbType.Int));
	if(!_arraylist.Contains("OrganizeID")) _arraylist.Add("OrganizeID");
	if(!_column_list.ContainsKey("OrganizeID")) _column_list.Add("OrganizeID","组织机构ID");
	if(!_list.ContainsKey("OrganizeID")) _list.Add("OrganizeID",new CTableColumn("OrganizeID","","Int",5));
        }
        /// <summary>
        /// Each call runs the full constructor, so the returned object starts with default values.
        /// </summary>
        public static CPara_10097 Instance()
        {
            return new CPara_10097();
        }
	}
}
