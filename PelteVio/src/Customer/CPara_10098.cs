/*
 * Describes six inputs for one call: EditMode, ID, OpCode, GroupType, IsUsed and Num. ID is
 * registered as InputOutput, making it the only entry that can also carry a value back. OpCode and
 * GroupType are additionally placed in the query collection through CQueryShowPara, with DictUser
 * and DictCustType as the second CTableColumn argument. The constructor fills all collections in
 * this order, giving CTableColumn ordinals 1 to 6, and Instance returns a new object per call.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    /// <summary>
    /// 个人池管理-参数
    /// </summary>
    public class CPara_10098 : CParaBase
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
   		private int _GroupType;
		public int GroupType
		{
			get { return _GroupType; }
			set { _GroupType = value; }
		}
   		/// <summary>
   		/// IsUsed is a char starting at '0'. It is registered as SqlDbType.Char with column type
   		/// "Char", and it is the only char-typed input here.
   		/// </summary>
   		private char _IsUsed='0';
		public char IsUsed
		{
			get { return _IsUsed; }
			set { _IsUsed = value; }
		}
   		private int _Num;
		public int Num
		{
			get { return _Num; }
			set { _Num = value; }
		}
        private CPara_10098()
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
	// With InputOutput, ID is sent in and can be read back through the same parameter after the
	// call; the integer property starts at 0.
	_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
	if(!_arraylist.Contains("ID")) _arraylist.Add("ID");
	if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
	if(!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",2));
	_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
	// The query entry and the _list entry for OpCode are two separate CTableColumn objects built
	// with identical arguments, ordinal 3 included, so changing one does not change the other.
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",3)));
	if(!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
	if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","人员");
	if(!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",3));
	_propertycollection.Add(new ParaProperty("GroupType", ParameterDirection.Input, SqlDbType.Int));
	// GroupType follows the same pattern with ordinal 4. Only these two inputs reach
	// _qurycollection, in this order.
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GroupType","DictCustType","Int",4)));
	if(!_arraylist.Contains("GroupType")) _arraylist.Add("GroupType");
	if(!_column_list.ContainsKey("GroupType")) _column_list.Add("GroupType","客户类型");
	if(!_list.ContainsKey("GroupType")) _list.Add("GroupType",new CTableColumn("GroupType","DictCustType","Int",4));
	_propertycollection.Add(new ParaProperty("IsUsed", ParameterDirection.Input, SqlDbType.Char));
	if(!_arraylist.Contains("IsUsed")) _arraylist.Add("IsUsed");
	if(!_column_list.ContainsKey("IsUsed")) _column_list.Add("IsUsed","使用");
	if(!_list.ContainsKey("IsUsed")) _list.Add("IsUsed",new CTableColumn("IsUsed","","Char",5));
	_propertycollection.Add(new ParaProperty("Num", ParameterDirection.Input, SqlDbType.Int));
	if(!_arraylist.Contains("Num")) _arraylist.Add("Num");
	if(!_column_list.ContainsKey("Num")) _column_list.Add("Num","个数");
	if(!_list.ContainsKey("Num")) _list.Add("Num",new CTableColumn("Num","","Int",6));
        }
        public static CPara_10098 Instance()
        {
            return new CPara_10098();
        }
	}
}
