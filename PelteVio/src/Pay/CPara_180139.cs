/*
 * Describes the parameters of the database call keyed "180139" and holds their values in five
 * typed properties. The private constructor records each property in four places: a ParaProperty
 * with its direction and SQL type, a name in _arraylist, a display label in _column_list and a
 * CTableColumn in _list. Objects are created only through Instance(), so each one starts with all
 * four tables filled.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Pay
{
	public class CPara_180139 : CParaBase
	{
	//本类属性:
		private string _NO="";
		private int _Kind=0;
		private int _ID=0;
		private string _PayType="";
		private int _Count=0;
	//property define-----------------------------------------
		public int Kind
		{
			get{ return _Kind;}
			set{ _Kind = value;}		
		}//Kind
		public string NO
		{
			get{ return _NO;}
			set{ _NO = value;}		
		}//NO
		public int ID
		{
			get{ return _ID;}
			set{ _ID = value;}		
		}//ID
		public string PayType
		{
			get{ return _PayType;}
			set{ _PayType = value;}		
		}//PayType
		public int Count
		{
			get{ return _Count;}
			set{ _Count = value;}		
		}//Count
		//private constructor-----------------------------------------
		private CPara_180139()
		{
			// _list, _column_list and _arraylist are new and empty at this point, so each
			// Contains/ContainsKey test below passes the first time and only skips a name repeated
			// later in this constructor.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Each block registers one name with the same four steps, and the names go in the
			// order Kind, NO, ID, PayType, Count. The last CTableColumn argument runs from 1 to 5
			// in that same order, matching each name's position in _arraylist.
			_propertycollection.Add(new ParaProperty("Kind",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("Kind")) {
				_arraylist.Add("Kind");
			}
			if(!_column_list.ContainsKey("Kind")) {
				_column_list.Add("Kind", "类型");
			}
			if(!_list.ContainsKey("Kind")) {
				_list.Add("Kind",new CTableColumn("Kind","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("NO",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("NO")) {
				_arraylist.Add("NO");
			}
			if(!_column_list.ContainsKey("NO")) {
				_column_list.Add("NO", "单据号");
			}
			if(!_list.ContainsKey("NO")) {
				_list.Add("NO",new CTableColumn("NO","","VarChar",2));
			}
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID")) {
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID")) {
				_column_list.Add("ID", "ID");
			}
			if(!_list.ContainsKey("ID")) {
				_list.Add("ID",new CTableColumn("ID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("PayType",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PayType")) {
				_arraylist.Add("PayType");
			}
			if(!_column_list.ContainsKey("PayType")) {
				_column_list.Add("PayType", "款项类型");
			}
			if(!_list.ContainsKey("PayType")) {
				_list.Add("PayType",new CTableColumn("PayType","","VarChar",4));
			}
			// Count is the only InputOutput parameter here, labelled as a cumulative record count,
			// so it carries a value both into and out of the call. Kind, NO, ID and PayType are
			// input only.
			_propertycollection.Add(new ParaProperty("Count",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("Count")) {
				_arraylist.Add("Count");
			}
			if(!_column_list.ContainsKey("Count")) {
				_column_list.Add("Count", "累计记录数");
			}
			if(!_list.ContainsKey("Count")) {
				_list.Add("Count",new CTableColumn("Count","","Int",5));
			}
		}//private constructor
		//default instance-------------------------------------
		public static CPara_180139 Instance()
		{
			// Each call builds a new object instead of returning a shared one, with the ints at 0
			// and the strings at "".
			return new CPara_180139();
		}
	}
}
