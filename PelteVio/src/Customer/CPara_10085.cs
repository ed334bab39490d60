/*
 * Describes three inputs, the integers CustID and ModuleId and the string NowOpCode, followed by
 * the VarChar return-value entries OpCode and OpName, which have no matching property. Instance
 * builds a new object on each call. Its constructor fills the inherited collections, adding every
 * entry under the same string as its property name, with CTableColumn ordinals 1 to 5 in
 * registration order.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    /// <summary>
    /// 正式客户快速查询-参数
    /// </summary>
    public class CPara_10085 : CParaBase
    {

   		private int _CustID;
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}
   		private int _ModuleId;
		public int ModuleId
		{
			get { return _ModuleId; }
			set { _ModuleId = value; }
		}
   		/// <summary>
   		/// Starts as an empty string rather than null, so reading it before any assignment yields
   		/// "".
   		/// </summary>
   		private string _NowOpCode="";
		public string NowOpCode
		{
			get { return _NowOpCode; }
			set { _NowOpCode = value; }
		}
        private CPara_10085()
        {
            // The typed parameter list and the query collection come from their own Instance
            // factories. The three lookup containers are created new for each object, so their
            // entries never carry over between instances.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

	_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
	// The Contains and ContainsKey guards stop a repeated name from being listed twice or from
	// making Hashtable.Add throw on a duplicate key. With the five distinct names here, none of
	// the guards skips.
	if(!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
	if(!_column_list.ContainsKey("CustID")) _column_list.Add("CustID","客户ID");
	if(!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",1));
	_propertycollection.Add(new ParaProperty("ModuleId", ParameterDirection.Input, SqlDbType.Int));
	if(!_arraylist.Contains("ModuleId")) _arraylist.Add("ModuleId");
	if(!_column_list.ContainsKey("ModuleId")) _column_list.Add("ModuleId","模块代码");
	if(!_list.ContainsKey("ModuleId")) _list.Add("ModuleId",new CTableColumn("ModuleId","","Int",2));
	_propertycollection.Add(new ParaProperty("NowOpCode", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("NowOpCode")) _arraylist.Add("NowOpCode");
	if(!_column_list.ContainsKey("NowOpCode")) _column_list.Add("NowOpCode","");
	if(!_list.ContainsKey("NowOpCode")) _list.Add("NowOpCode",new CTableColumn("NowOpCode","","VarChar",3));
	_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
	if(!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
	if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","");
	if(!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
	_propertycollection.Add(new ParaProperty("OpName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
	if(!_arraylist.Contains("OpName")) _arraylist.Add("OpName");
	if(!_column_list.ContainsKey("OpName")) _column_list.Add("OpName","");
	if(!_list.ContainsKey("OpName")) _list.Add("OpName",new CTableColumn("OpName","","VarChar",5));
        }
        public static CPara_10085 Instance()
        {
            return new CPara_10085();
        }
	}
}
