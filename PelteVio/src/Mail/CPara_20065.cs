/*
 * Defines four Input parameters for a call that reloads mail rules, each held in a typed property.
 * The private constructor registers every name in the inherited property collection, the ordered
 * name list and two Hashtables, in declaration order. Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	/// <summary>
	///存储	'#
	///$$inet_ReloadPop3Rule 重载自动邮件规则 规则   修改：2010-5-17   $$
	///'
	/// </summary>
	public class CPara_20065 : CParaBase
	{
		#region member variables
		///<summary>
		///POP3服务器，0表示全部
		///</summary>
		private int _Pop3ID;

		///<summary>
		///规则编号，传递0表示重载全部规则
		///</summary>
		private int _RuleID;

		///<summary>
		///当前操作员
		///</summary>
		private string _NowOpCode = "";

		///<summary>
		///最多统计记录数
		///</summary>
		private int _NowRecNum;
		#endregion
		#region property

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



		public string NowOpCode
		{
			get{return _NowOpCode;}
			set{_NowOpCode=value;}
		}



		public int NowRecNum
		{
			get{return _NowRecNum;}
			set{_NowRecNum=value;}
		}

		#endregion
		#region Constructor

		private CPara_20065()
		{
			// All five inherited containers are created here, before the blocks below add to them.
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();

			// Each of the four blocks has the same shape: ParaProperty, then _arraylist,
			// _column_list and _list. The Contains and ContainsKey checks stop a repeated name
			// from making Hashtable.Add throw.
			_propertycollection.Add(new ParaProperty("Pop3ID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("Pop3ID"))
				{ _arraylist.Add("Pop3ID");}
			if(!_column_list.ContainsKey("Pop3ID"))
				{ _column_list.Add("Pop3ID","");}
			if(!_list.ContainsKey("Pop3ID"))
			{
				CTableColumn c = new CTableColumn("Pop3ID","","Int",1);
				_list.Add("Pop3ID",c);
			}

			_propertycollection.Add(new ParaProperty("RuleID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("RuleID"))
				{ _arraylist.Add("RuleID");}
			if(!_column_list.ContainsKey("RuleID"))
				{ _column_list.Add("RuleID","");}
			if(!_list.ContainsKey("RuleID"))
			{
				CTableColumn c = new CTableColumn("RuleID","","Int",2);
				_list.Add("RuleID",c);
			}

			// The only VarChar parameter here; it backs NowOpCode, whose value is sent as text.
			_propertycollection.Add(new ParaProperty("NowOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("NowOpCode"))
				{ _arraylist.Add("NowOpCode");}
			if(!_column_list.ContainsKey("NowOpCode"))
				{ _column_list.Add("NowOpCode","");}
			if(!_list.ContainsKey("NowOpCode"))
			{
				CTableColumn c = new CTableColumn("NowOpCode","","VarChar",3);
				_list.Add("NowOpCode",c);
			}

			// Last registration; the CTableColumn numbers run 1 to 4 in block order, matching the
			// position of each name in _arraylist.
			_propertycollection.Add(new ParaProperty("NowRecNum", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("NowRecNum"))
				{ _arraylist.Add("NowRecNum");}
			if(!_column_list.ContainsKey("NowRecNum"))
				{ _column_list.Add("NowRecNum","");}
			if(!_list.ContainsKey("NowRecNum"))
			{
				CTableColumn c = new CTableColumn("NowRecNum","","Int",4);
				_list.Add("NowRecNum",c);
			}

		}
		#endregion

		/// <summary>
		/// Each call constructs a separate object, so property values set by one caller are never
		/// seen by another.
		/// </summary>
		public static CPara_20065 Instance()
		{
            return new CPara_20065();
		}
	}
}
