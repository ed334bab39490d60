/*
 * Holds one row's values for the description content table, using the same CParaBase pattern as
 * the template class. Fourteen public properties cover identity, module and linked bill IDs, fee
 * type and amount, GUID strings, and creator and editor fields. The private constructor registers
 * each name, in declaration order, with a parameter direction and SqlDbType, an ordered name list
 * entry, a caption and a CTableColumn. Instance() is the only way to construct, and each call
 * returns a fresh object whose properties the caller then fills in.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using EvlaRa.DataLib;
using System.Data.SqlClient;

namespace PelteVio.Common
{
    /// <summary>
    /// 说明内容表操作类
    /// </summary>
	public class CPara_270274 :EvlaRa.DataLib.CParaBase 
	{

		private int _EditMode;
		public int EditMode
		{
			set{ _EditMode = value; }
			get{ return _EditMode; }
		}

		/// <summary>
		/// Registered below as InputOutput, so a value can come back from the command through this
		/// parameter. Every other property here is Input only.
		/// </summary>
		private int _ID;
		public int ID
		{
			set{ _ID = value; }
			get{ return _ID; }
		}

		private int _ModuleID;
		public int ModuleID
		{
			set{ _ModuleID = value; }
			get{ return _ModuleID; }
		}
		
		/// <summary>
		/// The caption registered for BillID marks it as the ID of the linked main-table row. This
		/// class only stores the int and does no lookup.
		/// </summary>
		private int _BillID;
		public int BillID
		{
			set{ _BillID = value; }
			get{ return _BillID; }
		}

		private int _FeeType;
		public int FeeType
		{
			set{ _FeeType = value; }
			get{ return _FeeType; }
		}

		/// <summary>
		/// Amt is a C# decimal that defaults to 0 and is registered as SqlDbType.Decimal. No
		/// precision or scale is given here.
		/// </summary>
		private decimal _Amt;
		public decimal Amt
		{
			set{ _Amt = value; }
			get{ return _Amt; }
		}

		private string _Memo="";
		public string Memo
		{
			set{ _Memo = value; }
			get{ return _Memo; }
		}

		/// <summary>
		/// ParentGuid and RecGuid are plain strings that default to "" and are registered as
		/// SqlDbType.Char, so nothing here checks their format or length.
		/// </summary>
		private string _ParentGuid="";
		public string ParentGuid
		{
			set{ _ParentGuid = value; }
			get{ return _ParentGuid; }
		}

		/// <summary>
		/// CreateTime and EditTime are strings even though they are registered as DateTime
		/// parameters. Any conversion happens outside this class. An unset time keeps the date
		/// string "1999-1-1" rather than "".
		/// </summary>
		private string _CreateTime="1999-1-1";
		public string CreateTime
		{
			set{ _CreateTime = value; }
			get{ return _CreateTime; }
		}

		/// <summary>
		/// OpCode and EditCode get the captions for creator and last editor, which pair them with
		/// CreateTime and EditTime.
		/// </summary>
		private string _OpCode="";
		public string OpCode
		{
			set{ _OpCode = value; }
			get{ return _OpCode; }
		}

		private string _EditTime="1999-1-1";
		public string EditTime
		{
			set{ _EditTime = value; }
			get{ return _EditTime; }
		}

		private string _EditCode="";
		public string EditCode
		{
			set{ _EditCode = value; }
			get{ return _EditCode; }
		}

		private string _RecGuid="";
		public string RecGuid
		{
			set{ _RecGuid = value; }
			get{ return _RecGuid; }
		}

		private string _Status="";
		public string Status
		{
			set{ _Status = value; }
			get{ return _Status; }
		}


		/// <summary>
		/// Private, so only Instance() constructs. The inherited collections are assigned before
		/// any registration block touches them.
		/// </summary>
		private CPara_270274()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

            // The last CTableColumn argument runs from 1 to 14 in the same order as these
            // registration blocks. Keep that sequence when inserting a column.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// Only _arraylist keeps insertion order, so it is the one place that records which
			// column comes first.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws on a duplicate key, and this check prevents that if a name is
			// ever registered twice.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

            _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			}

            _propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","关联主表ID");
			}
			if(!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",4));
			}

            _propertycollection.Add(new ParaProperty("FeeType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("FeeType"))
			{
				_arraylist.Add("FeeType");
			}
			if(!_column_list.ContainsKey("FeeType"))
			{
				_column_list.Add("FeeType","费用类型");
			}
			if(!_list.ContainsKey("FeeType"))
			{
				_list.Add("FeeType",new CTableColumn("FeeType","","Int",5));
			}

            // The SqlDbType is Decimal to match the C# decimal field.
            _propertycollection.Add(new ParaProperty("Amt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("Amt"))
			{
				_arraylist.Add("Amt");
			}
			if(!_column_list.ContainsKey("Amt"))
			{
				_column_list.Add("Amt","金额");
			}
			if(!_list.ContainsKey("Amt"))
			{
				_list.Add("Amt",new CTableColumn("Amt","","Decimal",6));
			}

            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","备注");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",7));
			}

            _propertycollection.Add(new ParaProperty("ParentGuid", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("ParentGuid"))
			{
				_arraylist.Add("ParentGuid");
			}
			if(!_column_list.ContainsKey("ParentGuid"))
			{
				_column_list.Add("ParentGuid","上层GUID");
			}
			if(!_list.ContainsKey("ParentGuid"))
			{
				_list.Add("ParentGuid",new CTableColumn("ParentGuid","","Char",8));
			}

            // Registered as DateTime even though the CreateTime property holds a string such as
            // "1999-1-1".
            _propertycollection.Add(new ParaProperty("CreateTime", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{
				_arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime","创建时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",9));
			}

            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","创建人");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",10));
			}

            _propertycollection.Add(new ParaProperty("EditTime", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("EditTime"))
			{
				_arraylist.Add("EditTime");
			}
			if(!_column_list.ContainsKey("EditTime"))
			{
				_column_list.Add("EditTime","最后修改时间");
			}
			if(!_list.ContainsKey("EditTime"))
			{
				_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",11));
			}

            _propertycollection.Add(new ParaProperty("EditCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("EditCode"))
			{
				_arraylist.Add("EditCode");
			}
			if(!_column_list.ContainsKey("EditCode"))
			{
				_column_list.Add("EditCode","最后修改人");
			}
			if(!_list.ContainsKey("EditCode"))
			{
				_list.Add("EditCode",new CTableColumn("EditCode","","VarChar",12));
			}

            // Like EditMode and ID, RecGuid uses its own name as its caption, while most other
            // columns get a Chinese label.
            _propertycollection.Add(new ParaProperty("RecGuid", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("RecGuid"))
			{
				_arraylist.Add("RecGuid");
			}
			if(!_column_list.ContainsKey("RecGuid"))
			{
				_column_list.Add("RecGuid","RecGuid");
			}
			if(!_list.ContainsKey("RecGuid"))
			{
				_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",13));
			}

            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",14));
			}
		}
	/// <summary>
	/// Despite its name, this is not a shared instance: each call constructs anew and runs every
	/// registration block again.
	/// </summary>
	public static CPara_270274 Instance()	
		{	
			return new CPara_270274();	
		}
	}
}
