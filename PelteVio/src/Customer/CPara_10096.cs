/*
 * Describes five inputs in a fixed order: integer EditMode, the strings ID, FieldStr and Filter,
 * then integer OrganizeID. The constructor registers each one under the same string as its
 * property in four places: as a typed ADO.NET parameter, in the ordered name list, as a display
 * label, and as a CTableColumn whose ordinal matches its position, 1 through 5. Instance is the
 * only way to create one, and it returns a fresh object each time.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    /// <summary>
    /// 正式客户标签信息-参数
    /// </summary>
    public class CPara_10096 : CParaBase
    {

   		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
   		/// <summary>
   		/// ID is a string here and is registered as VarChar, unlike the integer ID registered by
   		/// the pool and region parameter classes.
   		/// </summary>
   		private string _ID="";
		public string ID
		{
			get { return _ID; }
			set { _ID = value; }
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
        /// Integer fields default to 0 and text fields to empty strings, so every registered input
        /// has a non-null starting value unless a caller assigns null.
        /// </summary>
        private CPara_10096()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

	_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
	if(!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
	// EditMode's label is its own name, while the other inputs use Chinese display text in
	// _column_list.
	if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
	if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
	_propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("ID")) _arraylist.Add("ID");
	if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","客户ID");
	if(!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","VarChar",2));
	_propertycollection.Add(new ParaProperty("FieldStr", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("FieldStr")) _arraylist.Add("FieldStr");
	if(!_column_list.ContainsKey("FieldStr")) _column_list.Add("FieldStr","显示字段");
	if(!_list.ContainsKey("FieldStr")) _list.Add("FieldStr",new CTableColumn("FieldStr","","VarChar",3));
	_propertycollection.Add(new ParaProperty("Filter", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("Filter")) _arraylist.Add("Filter");
	if(!_column_list.ContainsKey("Filter")) _column_list.Add("Filter","简称");
	if(!_list.ContainsKey("Filter")) _list.Add("Filter",new CTableColumn("Filter","","VarChar",4));
	_propertycollection.Add(new ParaProperty("OrganizeID", ParameterDirection.Input, SqlDbType.Int));
	if(!_arraylist.Contains("OrganizeID")) _arraylist.Add("OrganizeID");
	if(!_column_list.ContainsKey("OrganizeID")) _column_list.Add("OrganizeID","组织机构ID");
	if(!_list.ContainsKey("OrganizeID")) _list.Add("OrganizeID",new CTableColumn("OrganizeID","","Int",5));
        }
        public static CPara_10096 Instance()
        {
            return new CPara_10096();
        }
	}
}
