/*
 * Holds ten parameters as typed public properties. The private constructor registers each
 * parameter's direction and SQL type, its place in _arraylist, a caption in _column_list and a
 * CTableColumn with ordinal 1 to 10 in _list. ID is the only InputOutput parameter and ModifyDate
 * the only DateTime one; every other parameter is Input. Objects come only from Instance, which
 * builds a new one per call.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Audit
{
	public class CPara_240035 : CParaBase
	{
		/// <summary>
		/// The five integer fields start at 0; the string fields below start empty, except
		/// ModifyDate.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _ExecType;
		private int _BillID;
		private int _DetailID;
		public int EditMode
		{
		     get{return _EditMode;}
		     set{_EditMode = value;}
		}
		public int ID
		{
		     get{return _ID;}
		     set{_ID = value;}
		}
		public int ExecType
		{
		     get{return _ExecType;}
		     set{_ExecType = value;}
		}
		public int BillID
		{
		     get{return _BillID;}
		     set{_BillID = value;}
		}
		public int DetailID
		{
		     get{return _DetailID;}
		     set{_DetailID = value;}
		}
		private string _GoodsCode="";
		public string GoodsCode
		{
		     get{return _GoodsCode;}
		     set{_GoodsCode = value;}
		}
		/// <summary>
		/// ModifyDate is kept as a string but registered as SqlDbType.DateTime, and unlike the
		/// other strings its default is a fixed date-formatted value rather than empty.
		/// </summary>
		private string _ModifyDate="1999-1-1";
		public string ModifyDate
		{
		     get{return _ModifyDate;}
		     set{_ModifyDate = value;}
		}
		private string _Comment="";
		public string Comment
		{
		     get{return _Comment;}
		     set{_Comment = value;}
		}
		private string _OpCode="";
		public string OpCode
		{
		     get{return _OpCode;}
		     set{_OpCode = value;}
		}
		private string _OpName="";
		public string OpName
		{
		     get{return _OpName;}
		     set{_OpName = value;}
		}
		/// <summary>
		/// Private so that Instance is the only way in. Each block guards its Hashtable and
		/// ArrayList adds because Hashtable.Add throws on a duplicate key, and the CTableColumn
		/// ordinals 1 to 10 follow the order of _arraylist.
		/// </summary>
		private CPara_240035()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// ID is InputOutput, so it is sent in and can come back out; its caption is empty,
			// while EditMode above reuses its own name.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("ExecType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ExecType"))
			{
				_arraylist.Add("ExecType");
			}
			if (!_column_list.ContainsKey("ExecType"))
			{
				_column_list.Add("ExecType","执行类型");
			}
			if (!_list.ContainsKey("ExecType"))
			{
				_list.Add("ExecType",new CTableColumn("ExecType","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","单据ID");
			}
			if (!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",4));
			}

			_propertycollection.Add(new ParaProperty("DetailID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("DetailID"))
			{
				_arraylist.Add("DetailID");
			}
			if (!_column_list.ContainsKey("DetailID"))
			{
				_column_list.Add("DetailID","明细ID");
			}
			if (!_list.ContainsKey("DetailID"))
			{
				_list.Add("DetailID",new CTableColumn("DetailID","","Int",5));
			}

			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if (!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");
			}
			if (!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",6));
			}

			// The type text given to CTableColumn, DateTime, mirrors the SqlDbType just
			// registered, as Int, VarChar and Char do in the other blocks.
			_propertycollection.Add(new ParaProperty("ModifyDate",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("ModifyDate"))
			{
				_arraylist.Add("ModifyDate");
			}
			if (!_column_list.ContainsKey("ModifyDate"))
			{
				_column_list.Add("ModifyDate","说明时间");
			}
			if (!_list.ContainsKey("ModifyDate"))
			{
				_list.Add("ModifyDate",new CTableColumn("ModifyDate","","DateTime",7));
			}

			_propertycollection.Add(new ParaProperty("Comment",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Comment"))
			{
				_arraylist.Add("Comment");
			}
			if (!_column_list.ContainsKey("Comment"))
			{
				_column_list.Add("Comment","说明");
			}
			if (!_list.ContainsKey("Comment"))
			{
				_list.Add("Comment",new CTableColumn("Comment","","VarChar",8));
			}

			// OpCode and OpName close the list at ordinals 9 and 10.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作人编号");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",9));
			}

			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if (!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","操作人姓名");
			}
			if (!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",10));
			}

		}

	    /// <summary>
	    /// Returns a new, fully registered object on each call, so separate callers never share
	    /// property values.
	    /// </summary>
	    public static CPara_240035 Instance()
		{
			return new CPara_240035();
		}
	}
}
