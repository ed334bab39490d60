/*
 * Defines a set of thirteen named parameter values, from EditMode to SortID, covering bank
 * details, a module and bill reference, a currency, an operator and a sort number. The private
 * constructor registers each property as a typed ParaProperty, an ordered name, a display label
 * and a positioned CTableColumn, in the same order as the properties. MoneyKind and OpCode are the
 * only columns with a non-empty second CTableColumn argument, DictCurrency and DictUser. They are
 * also the only entries added to the query collection, through CQueryShowPara. Instance builds a
 * new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// Holds the field values; the collections the constructor fills are inherited from CParaBase.
	/// </summary>
	public class CPara_270143 : CParaBase
	{
		private int _EditMode;

		public int EditMode
		{
			set {_EditMode = value;}
			get {return _EditMode;}
		}

		/// <summary>
		/// The only parameter registered as InputOutput, so its parameter can carry a value back
		/// from the command as well as in.
		/// </summary>
		private int _ID;

		public int ID
		{
			set {_ID = value;}
			get {return _ID;}
		}

		/// <summary>
		/// Text registered as Char at position 3, with its own name as its label.
		/// </summary>
		private string _RecGUID = "";

		public string RecGUID
		{
			set {_RecGUID = value;}
			get {return _RecGUID;}
		}

		private int _ModuleID;

		public int ModuleID
		{
			set {_ModuleID = value;}
			get {return _ModuleID;}
		}

		private int _BillID;

		public int BillID
		{
			set {_BillID = value;}
			get {return _BillID;}
		}

		private string _BankName = "";

		public string BankName
		{
			set {_BankName = value;}
			get {return _BankName;}
		}

		private string _BankAddr = "";

		public string BankAddr
		{
			set {_BankAddr = value;}
			get {return _BankAddr;}
		}

		private string _BankAccountNo = "";

		public string BankAccountNo
		{
			set {_BankAccountNo = value;}
			get {return _BankAccountNo;}
		}

		/// <summary>
		/// An Int here, matching the Int parameter and the Int column registered for it at position
		/// 9.
		/// </summary>
		private int _MoneyKind;

		public int MoneyKind
		{
			set {_MoneyKind = value;}
			get {return _MoneyKind;}
		}

		private string _SwitchCode = "";

		public string SwitchCode
		{
			set {_SwitchCode = value;}
			get {return _SwitchCode;}
		}

		private string _OpCode = "";

		public string OpCode
		{
			set {_OpCode = value;}
			get {return _OpCode;}
		}

		private string _Memo = "";

		public string Memo
		{
			set {_Memo = value;}
			get {return _Memo;}
		}

		private int _SortID;

		public int SortID
		{
			set {_SortID = value;}
			get {return _SortID;}
		}

		/// <summary>
		/// Each block below adds the parameter, name, label and column for one property, with
		/// positions running from 1 to 13 in declaration order.
		/// </summary>
		private CPara_270143()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			
			// Both are Hashtables, whose Add throws on a repeated key, so each insert below is
			// guarded by ContainsKey.
			_list = new Hashtable();
			_column_list = new Hashtable();

			_arraylist=new ArrayList();
			

			_propertycollection.Add( new ParaProperty("EditMode", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode", "", "Int", 1));


			_propertycollection.Add( new ParaProperty("ID", 
				ParameterDirection.InputOutput, SqlDbType.Int) );

			if(!_arraylist.Contains("ID"))
				_arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID", "", "Int", 2));


			_propertycollection.Add( new ParaProperty("RecGUID", 
				ParameterDirection.Input, SqlDbType.Char) );

			if(!_arraylist.Contains("RecGUID"))
				_arraylist.Add("RecGUID");
			if(!_column_list.ContainsKey("RecGUID"))
				_column_list.Add("RecGUID","RecGUID");
			if(!_list.ContainsKey("RecGUID"))
				_list.Add("RecGUID",new CTableColumn("RecGUID", "", "Char", 3));


			_propertycollection.Add( new ParaProperty("ModuleID", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("ModuleID"))
				_arraylist.Add("ModuleID");
			if(!_column_list.ContainsKey("ModuleID"))
				_column_list.Add("ModuleID","模块号");
			if(!_list.ContainsKey("ModuleID"))
				_list.Add("ModuleID",new CTableColumn("ModuleID", "", "Int", 4));


			_propertycollection.Add( new ParaProperty("BillID", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("BillID"))
				_arraylist.Add("BillID");
			if(!_column_list.ContainsKey("BillID"))
				_column_list.Add("BillID","单据ID");
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn("BillID", "", "Int", 5));


			_propertycollection.Add( new ParaProperty("BankName", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("BankName"))
				_arraylist.Add("BankName");
			if(!_column_list.ContainsKey("BankName"))
				_column_list.Add("BankName","银行名称");
			if(!_list.ContainsKey("BankName"))
				_list.Add("BankName",new CTableColumn("BankName", "", "VarChar", 6));


			_propertycollection.Add( new ParaProperty("BankAddr", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("BankAddr"))
				_arraylist.Add("BankAddr");
			if(!_column_list.ContainsKey("BankAddr"))
				_column_list.Add("BankAddr","银行地址");
			if(!_list.ContainsKey("BankAddr"))
				_list.Add("BankAddr",new CTableColumn("BankAddr", "", "VarChar", 7));


			_propertycollection.Add( new ParaProperty("BankAccountNo", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("BankAccountNo"))
				_arraylist.Add("BankAccountNo");
			if(!_column_list.ContainsKey("BankAccountNo"))
				_column_list.Add("BankAccountNo","银行账号");
			if(!_list.ContainsKey("BankAccountNo"))
				_list.Add("BankAccountNo",new CTableColumn("BankAccountNo", "", "VarChar", 8));


			_propertycollection.Add( new ParaProperty("MoneyKind", 
				ParameterDirection.Input, SqlDbType.Int) );

			// Adds a query entry whose column matches the one put into _list two steps later: both
			// carry DictCurrency, Int and position 9. If one is changed, change the other so the
			// two entries still describe the same field.
			_qurycollection.Add(CQueryShowPara.Instance(
				new CTableColumn("MoneyKind","DictCurrency","Int", 9)));

			if(!_arraylist.Contains("MoneyKind"))
				_arraylist.Add("MoneyKind");
			if(!_column_list.ContainsKey("MoneyKind"))
				_column_list.Add("MoneyKind","币别");
			if(!_list.ContainsKey("MoneyKind"))
				_list.Add("MoneyKind",new CTableColumn("MoneyKind", "DictCurrency", "Int", 9));


			_propertycollection.Add( new ParaProperty("SwitchCode", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("SwitchCode"))
				_arraylist.Add("SwitchCode");
			if(!_column_list.ContainsKey("SwitchCode"))
				_column_list.Add("SwitchCode","swift code");
			if(!_list.ContainsKey("SwitchCode"))
				_list.Add("SwitchCode",new CTableColumn("SwitchCode", "", "VarChar", 10));


			_propertycollection.Add( new ParaProperty("OpCode", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			// This is the second and last query entry. Its DictUser column at position 11 mirrors
			// the _list entry added below.
			_qurycollection.Add(CQueryShowPara.Instance(
				new CTableColumn("OpCode","DictUser","VarChar", 11)));

			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","操作员");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode", "DictUser", "VarChar", 11));


			_propertycollection.Add( new ParaProperty("Memo", 
				ParameterDirection.Input, SqlDbType.VarChar) );

			if(!_arraylist.Contains("Memo"))
				_arraylist.Add("Memo");
			if(!_column_list.ContainsKey("Memo"))
				_column_list.Add("Memo","描述");
			if(!_list.ContainsKey("Memo"))
				_list.Add("Memo",new CTableColumn("Memo", "", "VarChar", 12));


			// Position 13 equals the number of properties, so a field added after SortID would
			// take 14.
			_propertycollection.Add( new ParaProperty("SortID", 
				ParameterDirection.Input, SqlDbType.Int) );

			if(!_arraylist.Contains("SortID"))
				_arraylist.Add("SortID");
			if(!_column_list.ContainsKey("SortID"))
				_column_list.Add("SortID","排序号");
			if(!_list.ContainsKey("SortID"))
				_list.Add("SortID",new CTableColumn("SortID", "", "Int", 13));


		}

		
		/// <summary>
		/// Returns a new object on every call, and no instance is cached or shared between callers.
		/// </summary>
		public static CPara_270143 Instance()
		 {
			return new CPara_270143();
		 }
	} // 	public class CPara_270143 : CParaBase

} // namespace PelteVio.Common
