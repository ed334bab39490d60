/*
 * Defines six Input parameters, none returning a value, for an edit call on mail receive rules,
 * with a typed property for each value. The private constructor registers each name in the
 * inherited property collection, the ordered name list and two Hashtables. It does so in the same
 * order as the properties are declared, one four-step block per parameter. Instance builds a new
 * object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	/// <summary>
	///存储	'$$inet_EditRecRule 编辑邮件接收规则 规则   修改：2012-10-26   $$'
	///
	/// </summary>
	public class CPara_20060 : CParaBase
	{
		#region member variables
		private int _EditMode;

		///<summary>
		///物流ID
		///</summary>
		private int _DeliID;

		///<summary>
		///RecRuleID
		///</summary>
		private int _RuleID;

		///<summary>
		///操作员
		///</summary>
		private string _SendOp = "";

		///<summary>
		///邮件数量
		///</summary>
		private int _GetNum;

		/// <summary>
		/// Backs the last registered parameter and holds 0 until set.
		/// </summary>
		private int _SortID;
		#endregion
		#region property

		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}



		public int DeliID
		{
			get{return _DeliID;}
			set{_DeliID=value;}
		}



		public int RuleID
		{
			get{return _RuleID;}
			set{_RuleID=value;}
		}



		public string SendOp
		{
			get{return _SendOp;}
			set{_SendOp=value;}
		}



		public int GetNum
		{
			get{return _GetNum;}
			set{_GetNum=value;}
		}



		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}

		#endregion
		#region Constructor

		/// <summary>
		/// Creates the inherited containers first, since each registration block below adds to all
		/// of them.
		/// </summary>
		private CPara_20060()
		{
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// As in every block, the guard keeps a repeated name from being appended twice; the
			// Hashtable checks below stop Hashtable.Add from throwing on a duplicate key.
			if(!_arraylist.Contains("EditMode"))
				{ _arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode"))
				{ _column_list.Add("EditMode","EditMode");}
			if(!_list.ContainsKey("EditMode"))
			{
				CTableColumn c = new CTableColumn("EditMode","","Int",1);
				_list.Add("EditMode",c);
			}

			_propertycollection.Add(new ParaProperty("DeliID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("DeliID"))
				{ _arraylist.Add("DeliID");}
			if(!_column_list.ContainsKey("DeliID"))
				{ _column_list.Add("DeliID","");}
			if(!_list.ContainsKey("DeliID"))
			{
				CTableColumn c = new CTableColumn("DeliID","","Int",2);
				_list.Add("DeliID",c);
			}

			// Unlike RuleID in the rule-editing class, this RuleID is Input only, so no value is
			// expected back under this name.
			_propertycollection.Add(new ParaProperty("RuleID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("RuleID"))
				{ _arraylist.Add("RuleID");}
			if(!_column_list.ContainsKey("RuleID"))
				{ _column_list.Add("RuleID","RecRuleID");}
			if(!_list.ContainsKey("RuleID"))
			{
				CTableColumn c = new CTableColumn("RuleID","","Int",3);
				_list.Add("RuleID",c);
			}

			// The only string parameter in this class, registered as VarChar with no length.
			_propertycollection.Add(new ParaProperty("SendOp", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SendOp"))
				{ _arraylist.Add("SendOp");}
			if(!_column_list.ContainsKey("SendOp"))
				{ _column_list.Add("SendOp","操作员");}
			if(!_list.ContainsKey("SendOp"))
			{
				CTableColumn c = new CTableColumn("SendOp","","VarChar",4);
				_list.Add("SendOp",c);
			}

			_propertycollection.Add(new ParaProperty("GetNum", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("GetNum"))
				{ _arraylist.Add("GetNum");}
			if(!_column_list.ContainsKey("GetNum"))
				{ _column_list.Add("GetNum","邮件数量");}
			if(!_list.ContainsKey("GetNum"))
			{
				CTableColumn c = new CTableColumn("GetNum","","Int",5);
				_list.Add("GetNum",c);
			}

			// Final block; _arraylist ends with six names, and the CTableColumn numbers run 1 to 6
			// in block order.
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
				{ _arraylist.Add("SortID");}
			if(!_column_list.ContainsKey("SortID"))
				{ _column_list.Add("SortID","");}
			if(!_list.ContainsKey("SortID"))
			{
				CTableColumn c = new CTableColumn("SortID","","Int",6);
				_list.Add("SortID",c);
			}

		}
		#endregion

		/// <summary>
		/// Returns a newly constructed object every time; no instance is shared between callers.
		/// </summary>
		public static CPara_20060 Instance()
		{
            return new CPara_20060();
		}
	}
}
