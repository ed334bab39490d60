/*
 * Defines the parameter set for one stored-procedure call that edits a mail rule: thirteen values
 * held in typed properties, plus the metadata that CParaBase code uses to bind them by name. The
 * private constructor fills five inherited containers in one fixed pass, one block per parameter.
 * Each block adds a ParaProperty with direction and SqlDbType, appends the name to an ordered
 * ArrayList, maps the name to a display label in _column_list and maps it to a CTableColumn in
 * _list. Callers get an object only through Instance, then set properties on it; no SQL runs in
 * this class.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	/// <summary>
	///存储	'$$inet_Edit_Rule 编辑邮件规则 规则   修改：2012-10-31   $$'
	///
	/// </summary>
	public class CPara_20058 : CParaBase
	{
		#region member variables
		/// <summary>
		/// Backs the first registered parameter; like every int field here it holds 0 until a
		/// caller sets it.
		/// </summary>
		private int _EditMode;

		///<summary>
		///规则编号
		///</summary>
		private int _RuleID;

		///<summary>
		///规则名称
		///</summary>
		private string _RuleName = "";

		///<summary>
		///条件
		///</summary>
		private int _RuleCondition;

		///<summary>
		///操作符
		///</summary>
		private int _RuleOper;

		///<summary>
		///值
		///</summary>
		private string _RuleValue = "";

		///<summary>
		///动作
		///</summary>
		private int _RuleAction;

		///<summary>
		///目标
		///</summary>
		private int _RuleDes;

		///<summary>
		///动作值
		///</summary>
		private string _ActionValue = "";

		/// <summary>
		/// Backs CustShareRange, sent as an Input Int; its label is supplied only by the
		/// constructor's _column_list entry.
		/// </summary>
		private int _CustShareRange;

		///<summary>
		///特定操作员
		///</summary>
		private string _SpecialUser = "";

		///<summary>
		///指定职务
		///</summary>
		private int _DesPosition;

		///<summary>
		///满足后的处理方式
		///</summary>
		private int _AfterAction;
		#endregion
		#region property

		/// <summary>
		/// Each property name below recurs verbatim as a string key in the constructor's
		/// registrations; nothing in this class ties a property to its registration other than that
		/// identical spelling.
		/// </summary>
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}



		/// <summary>
		/// Backs the only InputOutput parameter in this class; nothing shown here writes a returned
		/// value back into this property.
		/// </summary>
		public int RuleID
		{
			get{return _RuleID;}
			set{_RuleID=value;}
		}



		public string RuleName
		{
			get{return _RuleName;}
			set{_RuleName=value;}
		}



		public int RuleCondition
		{
			get{return _RuleCondition;}
			set{_RuleCondition=value;}
		}



		public int RuleOper
		{
			get{return _RuleOper;}
			set{_RuleOper=value;}
		}



		public string RuleValue
		{
			get{return _RuleValue;}
			set{_RuleValue=value;}
		}



		public int RuleAction
		{
			get{return _RuleAction;}
			set{_RuleAction=value;}
		}



		public int RuleDes
		{
			get{return _RuleDes;}
			set{_RuleDes=value;}
		}



		public string ActionValue
		{
			get{return _ActionValue;}
			set{_ActionValue=value;}
		}



		public int CustShareRange
		{
			get{return _CustShareRange;}
			set{_CustShareRange=value;}
		}



		public string SpecialUser
		{
			get{return _SpecialUser;}
			set{_SpecialUser=value;}
		}



		public int DesPosition
		{
			get{return _DesPosition;}
			set{_DesPosition=value;}
		}



		public int AfterAction
		{
			get{return _AfterAction;}
			set{_AfterAction=value;}
		}

		#endregion
		#region Constructor

		/// <summary>
		/// Private, so Instance is the only way to build one from outside. The five inherited
		/// containers are created before any registration because every block below reads and
		/// writes them.
		/// </summary>
		private CPara_20058()
		{
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();

			// Every block runs the same four steps in the same order. Because of that, _arraylist
			// and the property collection list parameters in the order the blocks appear. The
			// Contains and ContainsKey guards make a repeated name keep its first entry instead of
			// letting Hashtable.Add throw ArgumentException; the ParaProperty add has no such
			// guard.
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

			// InputOutput: the value in RuleID is sent, and the command may return a new value
			// under the same parameter name.
			_propertycollection.Add(new ParaProperty("RuleID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("RuleID"))
				{ _arraylist.Add("RuleID");}
			if(!_column_list.ContainsKey("RuleID"))
				{ _column_list.Add("RuleID","规则编号");}
			if(!_list.ContainsKey("RuleID"))
			{
				// The type name given to CTableColumn is the SqlDbType member name as a string,
				// "Int" or "VarChar", and matches the ParaProperty above.
				CTableColumn c = new CTableColumn("RuleID","","Int",3);
				_list.Add("RuleID",c);
			}

			// String-backed properties register as VarChar, and no length is given anywhere in
			// this class.
			_propertycollection.Add(new ParaProperty("RuleName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("RuleName"))
				{ _arraylist.Add("RuleName");}
			if(!_column_list.ContainsKey("RuleName"))
				{ _column_list.Add("RuleName","规则名称");}
			if(!_list.ContainsKey("RuleName"))
			{
				CTableColumn c = new CTableColumn("RuleName","","VarChar",3);
				_list.Add("RuleName",c);
			}

			_propertycollection.Add(new ParaProperty("RuleCondition", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("RuleCondition"))
				{ _arraylist.Add("RuleCondition");}
			if(!_column_list.ContainsKey("RuleCondition"))
				{ _column_list.Add("RuleCondition","条件");}
			if(!_list.ContainsKey("RuleCondition"))
			{
				CTableColumn c = new CTableColumn("RuleCondition","","Int",4);
				_list.Add("RuleCondition",c);
			}

			_propertycollection.Add(new ParaProperty("RuleOper", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("RuleOper"))
				{ _arraylist.Add("RuleOper");}
			if(!_column_list.ContainsKey("RuleOper"))
				{ _column_list.Add("RuleOper","操作符");}
			if(!_list.ContainsKey("RuleOper"))
			{
				CTableColumn c = new CTableColumn("RuleOper","","Int",5);
				_list.Add("RuleOper",c);
			}

			_propertycollection.Add(new ParaProperty("RuleValue", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("RuleValue"))
				{ _arraylist.Add("RuleValue");}
			if(!_column_list.ContainsKey("RuleValue"))
				{ _column_list.Add("RuleValue","值");}
			if(!_list.ContainsKey("RuleValue"))
			{
				CTableColumn c = new CTableColumn("RuleValue","","VarChar",6);
				_list.Add("RuleValue",c);
			}

			_propertycollection.Add(new ParaProperty("RuleAction", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("RuleAction"))
				{ _arraylist.Add("RuleAction");}
			if(!_column_list.ContainsKey("RuleAction"))
				{ _column_list.Add("RuleAction","动作");}
			if(!_list.ContainsKey("RuleAction"))
			{
				CTableColumn c = new CTableColumn("RuleAction","","Int",7);
				_list.Add("RuleAction",c);
			}

			_propertycollection.Add(new ParaProperty("RuleDes", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("RuleDes"))
				{ _arraylist.Add("RuleDes");}
			if(!_column_list.ContainsKey("RuleDes"))
				{ _column_list.Add("RuleDes","目标");}
			if(!_list.ContainsKey("RuleDes"))
			{
				CTableColumn c = new CTableColumn("RuleDes","","Int",8);
				_list.Add("RuleDes",c);
			}

			_propertycollection.Add(new ParaProperty("ActionValue", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ActionValue"))
				{ _arraylist.Add("ActionValue");}
			if(!_column_list.ContainsKey("ActionValue"))
				{ _column_list.Add("ActionValue","动作值");}
			if(!_list.ContainsKey("ActionValue"))
			{
				CTableColumn c = new CTableColumn("ActionValue","","VarChar",9);
				_list.Add("ActionValue",c);
			}

			_propertycollection.Add(new ParaProperty("CustShareRange", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("CustShareRange"))
				{ _arraylist.Add("CustShareRange");}
			if(!_column_list.ContainsKey("CustShareRange"))
				{ _column_list.Add("CustShareRange","抄送共享业务员范围");}
			if(!_list.ContainsKey("CustShareRange"))
			{
				CTableColumn c = new CTableColumn("CustShareRange","","Int",10);
				_list.Add("CustShareRange",c);
			}

			_propertycollection.Add(new ParaProperty("SpecialUser", ParameterDirection.Input, SqlDbType.VarChar));
			// SpecialUser and DesPosition are the only two parameters here also added to
			// _qurycollection, through CQueryShowPara.Instance. The CTableColumn put in _list
			// below carries the same four arguments but is a separate object.
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("SpecialUser","DictUser","VarChar",11)));
			if(!_arraylist.Contains("SpecialUser"))
				{ _arraylist.Add("SpecialUser");}
			if(!_column_list.ContainsKey("SpecialUser"))
				{ _column_list.Add("SpecialUser","特定操作员");}
			if(!_list.ContainsKey("SpecialUser"))
			{
				CTableColumn c = new CTableColumn("SpecialUser","DictUser","VarChar",11);
				_list.Add("SpecialUser",c);
			}

			_propertycollection.Add(new ParaProperty("DesPosition", ParameterDirection.Input, SqlDbType.Int));
			// Same double registration as SpecialUser, here with an Int column and its own second
			// argument.
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("DesPosition","DictPosition","Int",12)));
			if(!_arraylist.Contains("DesPosition"))
				{ _arraylist.Add("DesPosition");}
			if(!_column_list.ContainsKey("DesPosition"))
				{ _column_list.Add("DesPosition","指定职务");}
			if(!_list.ContainsKey("DesPosition"))
			{
				CTableColumn c = new CTableColumn("DesPosition","DictPosition","Int",12);
				_list.Add("DesPosition",c);
			}

			// Final block; after it, _arraylist holds thirteen names in block order.
			_propertycollection.Add(new ParaProperty("AfterAction", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("AfterAction"))
				{ _arraylist.Add("AfterAction");}
			if(!_column_list.ContainsKey("AfterAction"))
				{ _column_list.Add("AfterAction","满足后的处理方式");}
			if(!_list.ContainsKey("AfterAction"))
			{
				CTableColumn c = new CTableColumn("AfterAction","","Int",13);
				_list.Add("AfterAction",c);
			}

		}
		#endregion

		/// <summary>
		/// Runs the constructor again on every call, so each caller gets its own Hashtables,
		/// ArrayList and property values rather than a cached object.
		/// </summary>
		public static CPara_20058 Instance()
		{
            return new CPara_20058();
		}
	}
}
