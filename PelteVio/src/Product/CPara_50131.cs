/*
 * Describes twelve parameters for one call. The first eight are Input values keyed by module,
 * operator codes and several product codes, and each is held in a field behind a property. The
 * last four are registered with ReturnValue direction and have no field or property in this class.
 * The constructor registers all twelve in order with SqlDbType, label and CTableColumn positions 1
 * through 12. Instance hands out a new object per call, and callers set only the eight inputs.
 */
namespace PelteVio.Product
{
	using System;
	using System.Data;
	using EvlaRa.DataLib;
	public class CPara_50131:EvlaRa.DataLib.CParaBase
	{
		private int _ModuleID;
		/// <summary>
		/// String inputs start as "", so any code left unset reads as empty rather than null.
		/// </summary>
		private string _LoginOpCode = "";
		private string _OpCodes = "";
		/// <summary>
		/// InputType is a plain int; no range is checked anywhere in this class.
		/// </summary>
		private int _InputType;
		private string _BarCode = "";
		private string _GoodsCode = "";
		private string _SpecNo = "";
		private string _CustGoodsCode = "";
		public int ModuleID
		{
			get { return _ModuleID; }
			set { _ModuleID = value; }
		}
		public string LoginOpCode
		{
			get { return _LoginOpCode; }
			set { _LoginOpCode = value; }
		}
		public string OpCodes
		{
			get { return _OpCodes; }
			set { _OpCodes = value; }
		}
		public int InputType
		{
			get { return _InputType; }
			set { _InputType = value; }
		}
		public string BarCode
		{
			get { return _BarCode; }
			set { _BarCode = value; }
		}
		public string GoodsCode
		{
			get { return _GoodsCode; }
			set { _GoodsCode = value; }
		}
		public string SpecNo
		{
			get { return _SpecNo; }
			set { _SpecNo = value; }
		}
		public string CustGoodsCode
		{
			get { return _CustGoodsCode; }
			set { _CustGoodsCode = value; }
		}
		/// <summary>
		/// Private constructor used only by Instance. The lookup tables are new per object, so each
		/// Contains guard only stops a repeated name in this body from making Hashtable.Add throw.
		/// </summary>
		private CPara_50131()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// ModuleID opens the sequence at position 1. Each later block repeats the same
			// register, list, label and column steps with the next position.
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"ModuleID"))
			{
				_arraylist.Add(@"ModuleID");
			}
			if(!_column_list.ContainsKey(@"ModuleID"))
			{
				_column_list.Add("ModuleID","\u6A21\u5757ID");
			}
			if(!_list.ContainsKey(@"ModuleID"))
			{
				_list.Add(@"ModuleID",new CTableColumn("ModuleID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("LoginOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains(@"LoginOpCode"))
			{
				_arraylist.Add(@"LoginOpCode");
			}
			if(!_column_list.ContainsKey(@"LoginOpCode"))
			{
				_column_list.Add("LoginOpCode","\u767B\u5F55\u64CD\u4F5C\u5458");
			}
			if(!_list.ContainsKey(@"LoginOpCode"))
			{
				_list.Add(@"LoginOpCode",new CTableColumn("LoginOpCode","","VarChar",2));
			}
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains(@"OpCodes"))
			{
				_arraylist.Add(@"OpCodes");
			}
			if(!_column_list.ContainsKey(@"OpCodes"))
			{
				_column_list.Add("OpCodes","\u64CD\u4F5C\u5458\u5217\u8868");
			}
			if(!_list.ContainsKey(@"OpCodes"))
			{
				_list.Add(@"OpCodes",new CTableColumn("OpCodes","","VarChar",3));
			}
			// InputType is the one Int input among the VarChar inputs. Its column type string
			// "Int" matches its SqlDbType, as every entry's does.
			_propertycollection.Add(new ParaProperty("InputType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"InputType"))
			{
				_arraylist.Add(@"InputType");
			}
			if(!_column_list.ContainsKey(@"InputType"))
			{
				_column_list.Add("InputType","\u8F93\u5165\u5B57\u6BB5");
			}
			if(!_list.ContainsKey(@"InputType"))
			{
				_list.Add(@"InputType",new CTableColumn("InputType","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("BarCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains(@"BarCode"))
			{
				_arraylist.Add(@"BarCode");
			}
			if(!_column_list.ContainsKey(@"BarCode"))
			{
				_column_list.Add("BarCode","\u6761\u7801");
			}
			if(!_list.ContainsKey(@"BarCode"))
			{
				_list.Add(@"BarCode",new CTableColumn("BarCode","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains(@"GoodsCode"))
			{
				_arraylist.Add(@"GoodsCode");
			}
			if(!_column_list.ContainsKey(@"GoodsCode"))
			{
				_column_list.Add("GoodsCode","\u4EA7\u54C1\u7F16\u7801");
			}
			if(!_list.ContainsKey(@"GoodsCode"))
			{
				_list.Add(@"GoodsCode",new CTableColumn("GoodsCode","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains(@"SpecNo"))
			{
				_arraylist.Add(@"SpecNo");
			}
			if(!_column_list.ContainsKey(@"SpecNo"))
			{
				_column_list.Add("SpecNo","\u89C4\u683C\u7F16\u7801");
			}
			if(!_list.ContainsKey(@"SpecNo"))
			{
				_list.Add(@"SpecNo",new CTableColumn("SpecNo","","VarChar",7));
			}
			// CustGoodsCode, at position 8, is the last parameter that has a property on this
			// class.
			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains(@"CustGoodsCode"))
			{
				_arraylist.Add(@"CustGoodsCode");
			}
			if(!_column_list.ContainsKey(@"CustGoodsCode"))
			{
				_column_list.Add("CustGoodsCode","\u5BA2\u6237\u8D27\u53F7");
			}
			if(!_list.ContainsKey(@"CustGoodsCode"))
			{
				_list.Add(@"CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",8));
			}
			// The parameters from here on are ReturnValue entries with no backing field, so
			// nothing set on this object supplies them. RecGuid's label is plain text, unlike the
			// escaped labels around it.
			_propertycollection.Add(new ParaProperty("RecGuid",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains(@"RecGuid"))
			{
				_arraylist.Add(@"RecGuid");
			}
			if(!_column_list.ContainsKey(@"RecGuid"))
			{
				_column_list.Add("RecGuid","GUID");
			}
			if(!_list.ContainsKey(@"RecGuid"))
			{
				_list.Add(@"RecGuid",new CTableColumn("RecGuid","","VarChar",9));
			}
			// OwnerType is an Int ReturnValue entry at position 10. InputStr after it is VarChar,
			// and OwnerCust is Int again.
			_propertycollection.Add(new ParaProperty("OwnerType",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains(@"OwnerType"))
			{
				_arraylist.Add(@"OwnerType");
			}
			if(!_column_list.ContainsKey(@"OwnerType"))
			{
				_column_list.Add("OwnerType","\u6240\u5C5E\u76EE\u5F55");
			}
			if(!_list.ContainsKey(@"OwnerType"))
			{
				_list.Add(@"OwnerType",new CTableColumn("OwnerType","","Int",10));
			}
			_propertycollection.Add(new ParaProperty("InputStr",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains(@"InputStr"))
			{
				_arraylist.Add(@"InputStr");
			}
			if(!_column_list.ContainsKey(@"InputStr"))
			{
				_column_list.Add("InputStr","\u8F93\u5165\u7684\u5B57\u7B26");
			}
			if(!_list.ContainsKey(@"InputStr"))
			{
				_list.Add(@"InputStr",new CTableColumn("InputStr","","VarChar",11));
			}
			// OwnerCust takes position 12, the last. A new entry would be 13 and would also go
			// onto _arraylist after it, so the list order keeps matching the positions.
			_propertycollection.Add(new ParaProperty("OwnerCust",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains(@"OwnerCust"))
			{
				_arraylist.Add(@"OwnerCust");
			}
			if(!_column_list.ContainsKey(@"OwnerCust"))
			{
				_column_list.Add("OwnerCust","\u5BA2\u6237\u76EE\u5F55");
			}
			if(!_list.ContainsKey(@"OwnerCust"))
			{
				_list.Add(@"OwnerCust",new CTableColumn("OwnerCust","","Int",12));
			}
		}
		/// <summary>
		/// Builds a new object on every call; no instance is shared between callers.
		/// </summary>
		public static CPara_50131 Instance()
		{
			return new CPara_50131();
		}
	}
}
