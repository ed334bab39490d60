/*
 * Describes three inputs, the integers EditMode and GroupID and the string OpCode, registered in
 * that order with CTableColumn ordinals 1 to 3. The constructor writes each name into the typed
 * parameter list, the ordered name list, the label map and the column map. Instance gives a new
 * object per call.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    /// <summary>
    /// 客户组属性-参数
    /// </summary>
    public class CPara_10103 : CParaBase
    {

   		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
   		private int _GroupID;
		public int GroupID
		{
			get { return _GroupID; }
			set { _GroupID = value; }
		}
   		/// <summary>
   		/// OpCode starts as an empty string. Unlike the OpCode of the pool and region classes, it
   		/// is not added to the query collection.
   		/// </summary>
   		private string _OpCode="";
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
        /// <summary>
        /// The duplicate-name guards never skip here, since the three names are distinct and the
        /// containers are new.
        /// </summary>
        private CPara_10103()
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
	_propertycollection.Add(new ParaProperty("GroupID", ParameterDirection.Input, SqlDbType.Int));
	if(!_arraylist.Contains("GroupID")) _arraylist.Add("GroupID");
	if(!_column_list.ContainsKey("GroupID")) _column_list.Add("GroupID","组ID");
	if(!_list.ContainsKey("GroupID")) _list.Add("GroupID",new CTableColumn("GroupID","","Int",2));
	_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
	if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","变动人员");
	if(!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
        }
        public static CPara_10103 Instance()
        {
            return new CPara_10103();
        }
	}
}
