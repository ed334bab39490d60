/*
 * Holds twelve parameters as typed public properties. The private constructor registers each one's
 * name, direction and SQL type in the property collection, its position in _arraylist, a caption
 * in _column_list and a CTableColumn with ordinal 1 to 12 in _list. ID is the only InputOutput
 * parameter; the rest are Input. DictName is the only parameter also added to the query
 * collection, through CQueryShowPara, and its CTableColumn carries DictName as a second name where
 * the others leave it blank. Objects come only from Instance, which builds a new one per call.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Audit
{
	public class CPara_240025 : CParaBase
	{
		/// <summary>
		/// All seven integer fields start at 0, so EditMode, ID and the type and sort fields hold 0
		/// until set.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _BillType;
		private int _CalcType;
		private int _SourceType;
		private int _DataType;
		private int _SortID;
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
		public int BillType
		{
		     get{return _BillType;}
		     set{_BillType = value;}
		}
		private string _ItemName="";
		public string ItemName
		{
		     get{return _ItemName;}
		     set{_ItemName = value;}
		}
		/// <summary>
		/// IsSystemic, IsUnused and Status are strings here but are registered below as
		/// SqlDbType.Char, and like the other strings they start empty rather than null.
		/// </summary>
		private string _IsSystemic="";
		public string IsSystemic
		{
		     get{return _IsSystemic;}
		     set{_IsSystemic = value;}
		}
		public int CalcType
		{
		     get{return _CalcType;}
		     set{_CalcType = value;}
		}
		public int SourceType
		{
		     get{return _SourceType;}
		     set{_SourceType = value;}
		}
		private string _DictName="";
		public string DictName
		{
		     get{return _DictName;}
		     set{_DictName = value;}
		}
		public int DataType
		{
		     get{return _DataType;}
		     set{_DataType = value;}
		}
		private string _IsUnused="";
		public string IsUnused
		{
		     get{return _IsUnused;}
		     set{_IsUnused = value;}
		}
		private string _Status="";
		public string Status
		{
		     get{return _Status;}
		     set{_Status = value;}
		}
		public int SortID
		{
		     get{return _SortID;}
		     set{_SortID = value;}
		}
		/// <summary>
		/// Private so that Instance is the only way in. Each of the twelve blocks adds the name to
		/// the property collection, _arraylist, _column_list and _list in that order, and the
		/// CTableColumn ordinal, 1 through 12, tracks the position in _arraylist.
		/// </summary>
		private CPara_240025()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// EditMode and ID use their own names as captions, where the later parameters get
			// descriptive text.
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

			// ID is the one InputOutput parameter in this class: the value set before the call
			// goes in, and the same parameter can also bring a value back out.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("BillType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BillType"))
			{
				_arraylist.Add("BillType");
			}
			if (!_column_list.ContainsKey("BillType"))
			{
				_column_list.Add("BillType","单据类型");
			}
			if (!_list.ContainsKey("BillType"))
			{
				_list.Add("BillType",new CTableColumn("BillType","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("ItemName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ItemName"))
			{
				_arraylist.Add("ItemName");
			}
			if (!_column_list.ContainsKey("ItemName"))
			{
				_column_list.Add("ItemName","项目名称");
			}
			if (!_list.ContainsKey("ItemName"))
			{
				_list.Add("ItemName",new CTableColumn("ItemName","","VarChar",4));
			}

			_propertycollection.Add(new ParaProperty("IsSystemic",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsSystemic"))
			{
				_arraylist.Add("IsSystemic");
			}
			if (!_column_list.ContainsKey("IsSystemic"))
			{
				_column_list.Add("IsSystemic","系统项目");
			}
			if (!_list.ContainsKey("IsSystemic"))
			{
				_list.Add("IsSystemic",new CTableColumn("IsSystemic","","Char",5));
			}

			_propertycollection.Add(new ParaProperty("CalcType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CalcType"))
			{
				_arraylist.Add("CalcType");
			}
			if (!_column_list.ContainsKey("CalcType"))
			{
				_column_list.Add("CalcType","测算类型");
			}
			if (!_list.ContainsKey("CalcType"))
			{
				_list.Add("CalcType",new CTableColumn("CalcType","","Int",6));
			}

			_propertycollection.Add(new ParaProperty("SourceType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SourceType"))
			{
				_arraylist.Add("SourceType");
			}
			if (!_column_list.ContainsKey("SourceType"))
			{
				_column_list.Add("SourceType","来源类型");
			}
			if (!_list.ContainsKey("SourceType"))
			{
				_list.Add("SourceType",new CTableColumn("SourceType","","Int",7));
			}

			// DictName alone is also placed in _qurycollection, wrapped by CQueryShowPara; that
			// CTableColumn and the one stored in _list both use ordinal 8 and the same name pair,
			// so a change to one belongs in the other too.
			_propertycollection.Add(new ParaProperty("DictName",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("DictName","DictName","VarChar",8)));
			if (!_arraylist.Contains("DictName"))
			{
				_arraylist.Add("DictName");
			}
			if (!_column_list.ContainsKey("DictName"))
			{
				_column_list.Add("DictName","字典名称");
			}
			if (!_list.ContainsKey("DictName"))
			{
				_list.Add("DictName",new CTableColumn("DictName","DictName","VarChar",8));
			}

			// DataType carries on at ordinal 9; the extra query entry for DictName does not shift
			// the numbering.
			_propertycollection.Add(new ParaProperty("DataType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("DataType"))
			{
				_arraylist.Add("DataType");
			}
			if (!_column_list.ContainsKey("DataType"))
			{
				_column_list.Add("DataType","数值类型");
			}
			if (!_list.ContainsKey("DataType"))
			{
				_list.Add("DataType",new CTableColumn("DataType","","Int",9));
			}

			_propertycollection.Add(new ParaProperty("IsUnused",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsUnused"))
			{
				_arraylist.Add("IsUnused");
			}
			if (!_column_list.ContainsKey("IsUnused"))
			{
				_column_list.Add("IsUnused","是否停用");
			}
			if (!_list.ContainsKey("IsUnused"))
			{
				_list.Add("IsUnused",new CTableColumn("IsUnused","","Char",10));
			}

			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",11));
			}

			// SortID closes the list at ordinal 12, its twelfth place in _arraylist.
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序号");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",12));
			}

		}

	    /// <summary>
	    /// Returns a new, fully registered object on each call, so separate callers never share
	    /// property values.
	    /// </summary>
	    public static CPara_240025 Instance()
		{
			return new CPara_240025();
		}
	}
}
