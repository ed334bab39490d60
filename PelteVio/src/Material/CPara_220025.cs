/*
 * Describes seven parameters for one database command: an integer EditMode, an integer AutoID
 * registered as InputOutput, four text names, and an integer iSrcFuncID. Properties hold the
 * values, and the private constructor adds each name to the inherited property collection, the
 * ordered name list, the text table and the column table, with column ordinals 1 to 7 in block
 * order. Instance returns a new object on each call.
 */
using System;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Material
{
	public class CPara_220025:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode=value;
			}
		}
		/// <summary>
		/// Integer fields have no initializer, so EditMode, AutoID and iSrcFuncID hold 0 until set.
		/// </summary>
		private int _AutoID;
		public int AutoID
		{
			get
			{
				return _AutoID;
			}
			set
			{
				_AutoID=value;
			}
		}
		/// <summary>
		/// Text fields default to the empty string rather than null.
		/// </summary>
		private string _FldEName = "";
		public string FldEName
		{
			get
			{
				return _FldEName;
			}
			set
			{
				_FldEName=value;
			}
		}
		private string _FldCName = "";
		public string FldCName
		{
			get
			{
				return _FldCName;
			}
			set
			{
				_FldCName=value;
			}
		}
		/// <summary>
		/// The lowercase s and i prefixes on sSrcName, sSrcEName and iSrcFuncID are repeated
		/// exactly in the constructor's string literals, so the registered names match the property
		/// names.
		/// </summary>
		private string _sSrcName = "";
		public string sSrcName
		{
			get
			{
				return _sSrcName;
			}
			set
			{
				_sSrcName=value;
			}
		}
		private string _sSrcEName = "";
		public string sSrcEName
		{
			get
			{
				return _sSrcEName;
			}
			set
			{
				_sSrcEName=value;
			}
		}
		private int _iSrcFuncID;
		public int iSrcFuncID
		{
			get
			{
				return _iSrcFuncID;
			}
			set
			{
				_iSrcFuncID=value;
			}
		}
		private CPara_220025() 
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// EditMode is registered first and gets ordinal 1.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			 			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "操作类型"); 
			}
			if(!_list.ContainsKey("EditMode"))
			{
				 				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// AutoID is the only parameter in this class with InputOutput direction, meaning the
			// command both receives its value and can hand one back. This class has no code that
			// copies a returned value into the property, so it changes only through the setter.
			_propertycollection.Add(new ParaProperty("AutoID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("AutoID"))
			{
				_arraylist.Add("AutoID");
			}
			 			if(!_column_list.ContainsKey("AutoID"))
			{
				_column_list.Add("AutoID", "自动ID"); 
			}
			if(!_list.ContainsKey("AutoID"))
			{
				 				_list.Add("AutoID",new CTableColumn("AutoID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("FldEName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FldEName"))
			{
				_arraylist.Add("FldEName");
			}
			 			if(!_column_list.ContainsKey("FldEName"))
			{
				_column_list.Add("FldEName", "字段英文名称"); 
			}
			if(!_list.ContainsKey("FldEName"))
			{
				 				_list.Add("FldEName",new CTableColumn("FldEName","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("FldCName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FldCName"))
			{
				_arraylist.Add("FldCName");
			}
			 			if(!_column_list.ContainsKey("FldCName"))
			{
				_column_list.Add("FldCName", "字段中文名称"); 
			}
			if(!_list.ContainsKey("FldCName"))
			{
				 				_list.Add("FldCName",new CTableColumn("FldCName","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("sSrcName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("sSrcName"))
			{
				_arraylist.Add("sSrcName");
			}
			 			if(!_column_list.ContainsKey("sSrcName"))
			{
				_column_list.Add("sSrcName", "来源名称"); 
			}
			if(!_list.ContainsKey("sSrcName"))
			{
				 				_list.Add("sSrcName",new CTableColumn("sSrcName","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("sSrcEName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("sSrcEName"))
			{
				_arraylist.Add("sSrcEName");
			}
			 			if(!_column_list.ContainsKey("sSrcEName"))
			{
				_column_list.Add("sSrcEName", "来源英文名称"); 
			}
			if(!_list.ContainsKey("sSrcEName"))
			{
				 				_list.Add("sSrcEName",new CTableColumn("sSrcEName","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("iSrcFuncID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("iSrcFuncID"))
			{
				_arraylist.Add("iSrcFuncID");
			}
			 			if(!_column_list.ContainsKey("iSrcFuncID"))
			{
				_column_list.Add("iSrcFuncID", "来源功能接口ID"); 
			}
			if(!_list.ContainsKey("iSrcFuncID"))
			{
				 				_list.Add("iSrcFuncID",new CTableColumn("iSrcFuncID","","Int",7));
			}
		}
		/// <summary>
		/// Each call builds a fresh object and runs all seven registration blocks again.
		/// </summary>
		public static CPara_220025 Instance()
		{
			return new CPara_220025();
		}
	}
}
