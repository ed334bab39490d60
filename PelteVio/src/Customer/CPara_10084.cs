/*
 * Declares a parameter object with one settable integer input, CustID, and two VarChar entries,
 * OpCode and OpName, registered with ParameterDirection.ReturnValue. The constructor records each
 * name four ways in order: as a typed parameter, in the ordered name list, in the label map and in
 * the column map. Instance is the only route to a new object.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    /// <summary>
    /// 非正式客户快速查询-参数
    /// </summary>
    public class CPara_10084 : CParaBase
    {

   		private int _CustID;
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}
        /// <summary>
        /// The ordinals passed to CTableColumn follow registration order: CustID is 1, OpCode 2,
        /// OpName 3.
        /// </summary>
        private CPara_10084()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

	_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
	if(!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
	if(!_column_list.ContainsKey("CustID")) _column_list.Add("CustID","客户ID");
	if(!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",1));
	// OpCode and OpName have no C# property in this class; they exist only as return-value
	// registrations with empty labels.
	_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
	if(!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
	if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","");
	if(!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2));
	_propertycollection.Add(new ParaProperty("OpName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
	if(!_arraylist.Contains("OpName")) _arraylist.Add("OpName");
	if(!_column_list.ContainsKey("OpName")) _column_list.Add("OpName","");
	if(!_list.ContainsKey("OpName")) _list.Add("OpName",new CTableColumn("OpName","","VarChar",3));
        }
        public static CPara_10084 Instance()
        {
            return new CPara_10084();
        }
	}
}
