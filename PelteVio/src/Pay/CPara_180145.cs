/*
 * Describes the four input parameters of the call keyed "180145": an ID labelled as a slip ID, an
 * operator code, an operator name and a remark. The private constructor pairs each property with a
 * ParaProperty, an entry in _arraylist, a label in _column_list and a numbered CTableColumn in
 * _list, and Instance() is the only way to create an object.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Pay
{
	public class CPara_180145 : CParaBase
	{
	//本类属性:
		private int _ID=0;
		private string _OpCode="";
		private string _OpName="";
		private string _Comment="";
	//property define-----------------------------------------
		public int ID
		{
			get{ return _ID;}
			set{ _ID = value;}		
		}//ID
		public string OpCode
		{
			get{ return _OpCode;}
			set{ _OpCode = value;}		
		}//OpCode
		public string OpName
		{
			get{ return _OpName;}
			set{ _OpName = value;}		
		}//OpName
		public string Comment
		{
			get{ return _Comment;}
			set{ _Comment = value;}		
		}//Comment
		//private constructor-----------------------------------------
		private CPara_180145()
		{
			// None of the parameters registered below is InputOutput; each one is Input, so this
			// object only passes values into the call.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The CTableColumn ordinals 1 to 4 follow the order of registration, which is also the
			// order the names take in _arraylist. The Contains/ContainsKey guards skip a name only
			// if it was already registered earlier in this constructor.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID")) {
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID")) {
				_column_list.Add("ID", "水单ID");
			}
			if(!_list.ContainsKey("ID")) {
				_list.Add("ID",new CTableColumn("ID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")) {
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode")) {
				_column_list.Add("OpCode", "操作员编号");
			}
			if(!_list.ContainsKey("OpCode")) {
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2));
			}
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName")) {
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName")) {
				_column_list.Add("OpName", "操作员名称");
			}
			if(!_list.ContainsKey("OpName")) {
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("Comment",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Comment")) {
				_arraylist.Add("Comment");
			}
			if(!_column_list.ContainsKey("Comment")) {
				_column_list.Add("Comment", "备注");
			}
			if(!_list.ContainsKey("Comment")) {
				_list.Add("Comment",new CTableColumn("Comment","","VarChar",4));
			}
		}//private constructor
		//default instance-------------------------------------
		public static CPara_180145 Instance()
		{
			// Returns a new object on every call, with ID at 0 and OpCode, OpName and Comment at
			// "".
			return new CPara_180145();
		}
	}
}
