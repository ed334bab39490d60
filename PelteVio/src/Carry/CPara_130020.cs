/*
 * Holds the eight values of one parameter set, and its constructor describes each of them once to
 * collections kept in fields it inherits. For each name, the constructor adds a ParaProperty with
 * its direction and SQL type to the collection returned by ParaPropertyCollection.Instance(). It
 * also records the name in an ordered list, in a name-to-label table and in a name-to-CTableColumn
 * table. Objects can only be made through Instance(), which runs that whole setup again on every
 * call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;

namespace PelteVio.Carry
{
	public class CPara_130020 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Registered as an Input Int parameter, the first in the sequence.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode = value;}
		}
		/// <summary>
		/// ID is the only value registered as InputOutput, so it is the one parameter set up to
		/// carry a value back from the database call as well as send one.
		/// </summary>
		private int _ID;
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}
		private int _Carry_PlanID;
		public int Carry_PlanID
		{
			get {return _Carry_PlanID;}
			set {_Carry_PlanID = value;}
		}
		private int _Carry_DetailID;
		public int Carry_DetailID
		{
			get {return _Carry_DetailID;}
			set {_Carry_DetailID = value;}
		}
		private int _SaleContractId;
		public int SaleContractId
		{
			get {return _SaleContractId;}
			set {_SaleContractId = value;}
		}
		private int _SaleProductId;
		public int SaleProductId
		{
			get {return _SaleProductId;}
			set {_SaleProductId = value;}
		}
		/// <summary>
		/// Both string values start as empty strings rather than null, so reading them before they
		/// are set gives "".
		/// </summary>
		private string _SaleContractNo = "";
		public string SaleContractNo
		{
			get {return _SaleContractNo;}
			set {_SaleContractNo = value;}
		}
		private string _CustContractNo = "";
		public string CustContractNo
		{
			get {return _CustContractNo;}
			set {_CustContractNo = value;}
		}
		/// <summary>
		/// The private constructor means callers must go through Instance().
		/// </summary>
		private CPara_130020()
		{
			// The two collections come from Instance() calls, while the three lists below are new
			// for every object, so the duplicate checks further down only ever see this object's
			// own entries.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			// Each parameter follows the same four steps: property, ordered name, label, column.
			// Only the property add is unguarded; the other three skip a name that is already
			// present.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The last CTableColumn argument is the position in the sequence, running 1 to 8
				// in the same order the names are added to _arraylist.
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "","Int", 1 ));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				// For EditMode and ID the label equals the name. From Carry_PlanID on, the label
				// is a different, non-ASCII string.
				_column_list.Add("ID", "ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "","Int", 2 ));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Carry_PlanID", ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("Carry_PlanID"))
			{
				_arraylist.Add("Carry_PlanID");
			}
			if(!_column_list.ContainsKey("Carry_PlanID"))
			{
				_column_list.Add("Carry_PlanID", "出运计划");
			}
			if(!_list.ContainsKey("Carry_PlanID"))
			{
				_list.Add("Carry_PlanID", new EvlaRa.DataLib.CTableColumn("Carry_PlanID", "","Int", 3 ));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Carry_DetailID", ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("Carry_DetailID"))
			{
				_arraylist.Add("Carry_DetailID");
			}
			if(!_column_list.ContainsKey("Carry_DetailID"))
			{
				_column_list.Add("Carry_DetailID", "出运明细");
			}
			if(!_list.ContainsKey("Carry_DetailID"))
			{
				_list.Add("Carry_DetailID", new EvlaRa.DataLib.CTableColumn("Carry_DetailID", "","Int", 4 ));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleContractId", ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SaleContractId"))
			{
				_arraylist.Add("SaleContractId");
			}
			if(!_column_list.ContainsKey("SaleContractId"))
			{
				_column_list.Add("SaleContractId", "销售合同");
			}
			if(!_list.ContainsKey("SaleContractId"))
			{
				_list.Add("SaleContractId", new EvlaRa.DataLib.CTableColumn("SaleContractId", "","Int", 5 ));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleProductId", ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SaleProductId"))
			{
				_arraylist.Add("SaleProductId");
			}
			if(!_column_list.ContainsKey("SaleProductId"))
			{
				_column_list.Add("SaleProductId", "销售合同产品");
			}
			if(!_list.ContainsKey("SaleProductId"))
			{
				_list.Add("SaleProductId", new EvlaRa.DataLib.CTableColumn("SaleProductId", "","Int", 6 ));
			}
			// The two string parameters use VarChar with no length given, both here and in their
			// CTableColumn entries.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleContractNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("SaleContractNo"))
			{
				_arraylist.Add("SaleContractNo");
			}
			if(!_column_list.ContainsKey("SaleContractNo"))
			{
				_column_list.Add("SaleContractNo", "销售合同号");
			}
			if(!_list.ContainsKey("SaleContractNo"))
			{
				_list.Add("SaleContractNo", new EvlaRa.DataLib.CTableColumn("SaleContractNo", "","VarChar", 7 ));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustContractNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CustContractNo"))
			{
				_arraylist.Add("CustContractNo");
			}
			if(!_column_list.ContainsKey("CustContractNo"))
			{
				_column_list.Add("CustContractNo", "客户合同号");
			}
			if(!_list.ContainsKey("CustContractNo"))
			{
				_list.Add("CustContractNo", new EvlaRa.DataLib.CTableColumn("CustContractNo", "","VarChar", 8 ));
			}
		}
		/// <summary>
		/// Every call builds a new object, so each caller gets its own lists and property values.
		/// </summary>
		public static CPara_130020 Instance()
		{
			return new CPara_130020();
		}
	}
}
