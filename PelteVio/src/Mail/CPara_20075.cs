/*
 * Defines nine parameters used together: EditMode, AuditID, SendType, AuditCondition, AuditOper,
 * AuditValue, OpCode, Auditor and SortID. Instance() creates each object through the private
 * constructor, which registers every name in four places. These are a ParaProperty with direction
 * and SqlDbType, the ordered name list, a text label map, and a CTableColumn map with positions 1
 * to 9. AuditID is the only InputOutput parameter and the rest are Input; the getters and setters
 * only store values and do no checking.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20075 : CParaBase
	{
		#region 属性

		/// <summary>
		/// Int with default 0. The class applies no range, so any value a caller sets is kept as it
		/// is.
		/// </summary>
		int _EditMode;
		int _AuditID;
		string _SendType = "";
		/// <summary>
		/// AuditCondition and AuditOper are plain ints with no enum or checks here, so this class
		/// does not fix their allowed values.
		/// </summary>
		int _AuditCondition;
		int _AuditOper;
		string _AuditValue = "";
		string _OpCode = "";
		string _Auditor = "";
		int _SortID;
		
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		public int AuditID
		{
			get
			{
				return _AuditID;
			}
			set
			{
				_AuditID = value;
			}
		}
		public string SendType
		{
			get
			{
				return _SendType;
			}
			set
			{
				_SendType = value;
			}
		}
		public int AuditCondition
		{
			get
			{
				return _AuditCondition;
			}
			set
			{
				_AuditCondition = value;
			}
		}
		public int AuditOper
		{
			get
			{
				return _AuditOper;
			}
			set
			{
				_AuditOper = value;
			}
		}
		public string AuditValue
		{
			get
			{
				return _AuditValue;
			}
			set
			{
				_AuditValue = value;
			}
		}
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}
		public string Auditor
		{
			get
			{
				return _Auditor;
			}
			set
			{
				_Auditor = value;
			}
		}
		public int SortID
		{
			get
			{
				return _SortID;
			}
			set
			{
				_SortID = value;
			}
		}
		#endregion

		/// <summary>
		/// Nine registration blocks run in declaration order, and the fourth CTableColumn argument
		/// tracks that order. For example, SortID is the ninth block and gets 9.
		/// </summary>
		private CPara_20075()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode" ))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode" ))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// InputOutput lets AuditID carry a value in and receive one back after execution, in
			// the ADO.NET sense of that direction.
			_propertycollection.Add(new ParaProperty("AuditID" , ParameterDirection.InputOutput ,SqlDbType.Int));
			if (!_arraylist.Contains("AuditID" ))
			{
				_arraylist.Add("AuditID");
			}
			if (!_column_list.ContainsKey("AuditID" ))
			{
				// The label text is "ID" while the key is "AuditID", so label lookups must use the
				// key.
				_column_list.Add("AuditID","ID");
			}
			if (!_list.ContainsKey("AuditID"))
			{
				_list.Add("AuditID",new CTableColumn("AuditID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("SendType" , ParameterDirection.Input ,SqlDbType.VarChar));
			if (!_arraylist.Contains("SendType" ))
			{
				_arraylist.Add("SendType");
			}
			if (!_column_list.ContainsKey("SendType" ))
			{
				_column_list.Add("SendType","邮件类型");
			}
			if (!_list.ContainsKey("SendType"))
			{
				_list.Add("SendType",new CTableColumn("SendType","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("AuditCondition" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("AuditCondition" ))
			{
				_arraylist.Add("AuditCondition");
			}
			if (!_column_list.ContainsKey("AuditCondition" ))
			{
				_column_list.Add("AuditCondition","审批条件");
			}
			if (!_list.ContainsKey("AuditCondition"))
			{
				_list.Add("AuditCondition",new CTableColumn("AuditCondition","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("AuditOper" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("AuditOper" ))
			{
				_arraylist.Add("AuditOper");
			}
			if (!_column_list.ContainsKey("AuditOper" ))
			{
				_column_list.Add("AuditOper","操作符");
			}
			if (!_list.ContainsKey("AuditOper"))
			{
				_list.Add("AuditOper",new CTableColumn("AuditOper","","Int",5));
			}
			_propertycollection.Add(new ParaProperty("AuditValue" , ParameterDirection.Input ,SqlDbType.VarChar));
			if (!_arraylist.Contains("AuditValue" ))
			{
				_arraylist.Add("AuditValue");
			}
			if (!_column_list.ContainsKey("AuditValue" ))
			{
				_column_list.Add("AuditValue","包含");
			}
			if (!_list.ContainsKey("AuditValue"))
			{
				_list.Add("AuditValue",new CTableColumn("AuditValue","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("OpCode" , ParameterDirection.Input ,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode" ))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode" ))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("Auditor" , ParameterDirection.Input ,SqlDbType.VarChar));
			if (!_arraylist.Contains("Auditor" ))
			{
				_arraylist.Add("Auditor");
			}
			if (!_column_list.ContainsKey("Auditor" ))
			{
				_column_list.Add("Auditor","审批人");
			}
			if (!_list.ContainsKey("Auditor"))
			{
				_list.Add("Auditor",new CTableColumn("Auditor","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("SortID" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("SortID" ))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID" ))
			{
				_column_list.Add("SortID","排序");
			}
			// Last block: once it runs, the ordered list and both Hashtables each hold nine
			// entries, since no name repeats.
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",9));
			}
		}
		public static CPara_20075 Instance()
		{
			return new CPara_20075();
		}
	}
	
}
