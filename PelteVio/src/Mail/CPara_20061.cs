/*
 * Defines parameters for a call that reads one rule's details. Five values are set through
 * properties and sent as Input or InputOutput, followed by eight ReturnValue entries that are
 * registered by name only. The private constructor registers all thirteen in one pass, in the
 * inherited property collection, the ordered name list and two Hashtables, with the caller-set
 * values first. Callers get an object only through Instance, set EditMode, ID, Pop3ID, RuleID and
 * SortID, and pass it on.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	/// <summary>
	///存储	'$$inet_ShowOne_Pop3Rule 查询一个邮箱规则的详细情况信息 规则   修改：2010-11-10   $$'
	///
	/// </summary>
	public class CPara_20061 : CParaBase
	{
		#region member variables
		private int _EditMode;

		/// <summary>
		/// Backs the InputOutput ID parameter and holds 0 until set.
		/// </summary>
		private int _ID;

		///<summary>
		///Pop3ID
		///</summary>
		private int _Pop3ID;

		///<summary>
		///规则编号
		///</summary>
		private int _RuleID;

		///<summary>
		///排序
		///</summary>
		private int _SortID;
		#endregion
		#region property

		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}



		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}



		public int Pop3ID
		{
			get{return _Pop3ID;}
			set{_Pop3ID=value;}
		}



		public int RuleID
		{
			get{return _RuleID;}
			set{_RuleID=value;}
		}



		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}


		#endregion
		#region Constructor

		private CPara_20061()
		{
			// The containers must exist before the registration blocks below, which add to all
			// five without null checks.
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();

			// Each block adds a ParaProperty, appends the name to _arraylist, maps a label in
			// _column_list and maps a CTableColumn in _list. The guards keep a repeated name from
			// making Hashtable.Add throw.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
				{ _arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode"))
				{ _column_list.Add("EditMode","EditMode");}
			if(!_list.ContainsKey("EditMode"))
			{
				CTableColumn c = new CTableColumn("EditMode","","Int",1);
				_list.Add("EditMode",c);
			}

			// ID is the only InputOutput parameter here: its value is sent and may be replaced by
			// the command under the same name.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
				{ _arraylist.Add("ID");}
			if(!_column_list.ContainsKey("ID"))
				{ _column_list.Add("ID","ID");}
			if(!_list.ContainsKey("ID"))
			{
				CTableColumn c = new CTableColumn("ID","","Int",2);
				_list.Add("ID",c);
			}

			_propertycollection.Add(new ParaProperty("Pop3ID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("Pop3ID"))
				{ _arraylist.Add("Pop3ID");}
			if(!_column_list.ContainsKey("Pop3ID"))
				{ _column_list.Add("Pop3ID","Pop3ID");}
			if(!_list.ContainsKey("Pop3ID"))
			{
				CTableColumn c = new CTableColumn("Pop3ID","","Int",3);
				_list.Add("Pop3ID",c);
			}

			_propertycollection.Add(new ParaProperty("RuleID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("RuleID"))
				{ _arraylist.Add("RuleID");}
			if(!_column_list.ContainsKey("RuleID"))
				{ _column_list.Add("RuleID","RuleID");}
			if(!_list.ContainsKey("RuleID"))
			{
				CTableColumn c = new CTableColumn("RuleID","","Int",4);
				_list.Add("RuleID",c);
			}

			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
				{ _arraylist.Add("SortID");}
			if(!_column_list.ContainsKey("SortID"))
				{ _column_list.Add("SortID","排序");}
			if(!_list.ContainsKey("SortID"))
			{
				CTableColumn c = new CTableColumn("SortID","","Int",5);
				_list.Add("SortID",c);
			}

			_propertycollection.Add(new ParaProperty("RuleName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("RuleName"))
				{ _arraylist.Add("RuleName");}
			if(!_column_list.ContainsKey("RuleName"))
				{ _column_list.Add("RuleName","规则名称");}
			if(!_list.ContainsKey("RuleName"))
			{
				// ReturnValue entries still get a CTableColumn; the number passed continues the
				// running count, 6 here up to 13 for SpecialUser.
				CTableColumn c = new CTableColumn("RuleName","","VarChar",6);
				_list.Add("RuleName",c);
			}

			_propertycollection.Add(new ParaProperty("RuleCondition", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("RuleCondition"))
				{ _arraylist.Add("RuleCondition");}
			if(!_column_list.ContainsKey("RuleCondition"))
				{ _column_list.Add("RuleCondition","条件");}
			if(!_list.ContainsKey("RuleCondition"))
			{
				CTableColumn c = new CTableColumn("RuleCondition","","Int",7);
				_list.Add("RuleCondition",c);
			}

			_propertycollection.Add(new ParaProperty("RuleOper", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("RuleOper"))
				{ _arraylist.Add("RuleOper");}
			if(!_column_list.ContainsKey("RuleOper"))
				{ _column_list.Add("RuleOper","操作符");}
			if(!_list.ContainsKey("RuleOper"))
			{
				CTableColumn c = new CTableColumn("RuleOper","","Int",8);
				_list.Add("RuleOper",c);
			}

			_propertycollection.Add(new ParaProperty("RuleValue", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("RuleValue"))
				{ _arraylist.Add("RuleValue");}
			if(!_column_list.ContainsKey("RuleValue"))
				{ _column_list.Add("RuleValue","值");}
			if(!_list.ContainsKey("RuleValue"))
			{
				CTableColumn c = new CTableColumn("RuleValue","","VarChar",9);
				_list.Add("RuleValue",c);
			}

			_propertycollection.Add(new ParaProperty("RuleAction", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("RuleAction"))
				{ _arraylist.Add("RuleAction");}
			if(!_column_list.ContainsKey("RuleAction"))
				{ _column_list.Add("RuleAction","动作");}
			if(!_list.ContainsKey("RuleAction"))
			{
				CTableColumn c = new CTableColumn("RuleAction","","Int",10);
				_list.Add("RuleAction",c);
			}

			_propertycollection.Add(new ParaProperty("RuleDes", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("RuleDes"))
				{ _arraylist.Add("RuleDes");}
			if(!_column_list.ContainsKey("RuleDes"))
				{ _column_list.Add("RuleDes","目标");}
			if(!_list.ContainsKey("RuleDes"))
			{
				CTableColumn c = new CTableColumn("RuleDes","","Int",11);
				_list.Add("RuleDes",c);
			}

			_propertycollection.Add(new ParaProperty("CustShareRange", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("CustShareRange"))
				{ _arraylist.Add("CustShareRange");}
			// The label given here differs from the one the edit-rule class registers for its
			// CustShareRange, so labels are not shared between the two classes.
			if(!_column_list.ContainsKey("CustShareRange"))
				{ _column_list.Add("CustShareRange","共享范围");}
			if(!_list.ContainsKey("CustShareRange"))
			{
				CTableColumn c = new CTableColumn("CustShareRange","","Int",12);
				_list.Add("CustShareRange",c);
			}

			_propertycollection.Add(new ParaProperty("SpecialUser", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecialUser"))
				{ _arraylist.Add("SpecialUser");}
			if(!_column_list.ContainsKey("SpecialUser"))
				{ _column_list.Add("SpecialUser","指定操作员");}
			if(!_list.ContainsKey("SpecialUser"))
			{
				// Unlike the edit-rule class, SpecialUser here gets no second CTableColumn
				// argument and no _qurycollection entry, so this class leaves _qurycollection
				// empty.
				CTableColumn c = new CTableColumn("SpecialUser","","VarChar",13);
				_list.Add("SpecialUser",c);
			}

		}
		#endregion

		/// <summary>
		/// Builds a fresh object per call, with its own Hashtables and ArrayList.
		/// </summary>
		public static CPara_20061 Instance()
		{
            return new CPara_20061();
		}
	}
}
