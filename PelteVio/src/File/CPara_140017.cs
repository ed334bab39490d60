/*
 * Holds six input values for one call, each in a typed property. At construction every value is
 * registered under its property name in four structures inherited from CParaBase: a parameter
 * collection with direction and SQL type, an ordered name list, a name-to-caption table and a
 * name-to-CTableColumn table. Callers can only obtain objects through Instance, which builds a
 * fresh one each time.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
	public class CPara_140017:CParaBase
	{
		private int _BoxKind;
		private int _CustID;
		private int _Depart;
		private int _OrderByType;
		private int _SelfLoadAll;
		/// <summary>
		/// Starts as an empty string rather than null, so reading OpCode before any assignment
		/// yields "".
		/// </summary>
		private string _OpCode="";
	
		public int BoxKind
		{
			get
			{
				return _BoxKind;
			}
			set
			{
				_BoxKind = value;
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
		public int CustID
		{
			get
			{
				return _CustID;
			}
			set
			{
				_CustID = value;
			}
		}
		public int Depart
		{
			get
			{
				return _Depart;
			}
			set
			{
				_Depart = value;
			}
		}
		public int OrderByType
		{
			get
			{
				return _OrderByType;
			}
			set
			{
				_OrderByType = value;
			}
		}
		public int SelfLoadAll
		{
			get
			{
				return _SelfLoadAll;
			}
			set
			{
				_SelfLoadAll = value;
			}
		}

		/// <summary>
		/// Private, so objects come only from Instance. The collections must exist before the
		/// registrations below write into them. Each name then goes through the same four steps,
		/// and CTableColumn positions run 1 to 6 in registration order.
		/// </summary>
		private CPara_140017()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			// The name text must match the property name exactly, because it keys the list, both
			// tables and the parameter entry. The guards skip a name already present, since
			// Hashtable.Add throws ArgumentException on a duplicate key.
			_propertycollection.Add(new ParaProperty("BoxKind",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("BoxKind")){_arraylist.Add("BoxKind");}
            if (!_column_list.ContainsKey("BoxKind")) { _column_list.Add("BoxKind", "箱子类型"); }
            if (!_list.ContainsKey("BoxKind")) { _list.Add("BoxKind", new CTableColumn("BoxKind", "", "Int", 1)); }
			// OpCode is the only string here, so it is registered as VarChar at position 2; the
			// other five are Int.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
            if (!_column_list.ContainsKey("OpCode")) { _column_list.Add("OpCode", "所属用户"); }
            if (!_list.ContainsKey("OpCode")) { _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 2)); }
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("CustID")){_arraylist.Add("CustID");}
            if (!_column_list.ContainsKey("CustID")) { _column_list.Add("CustID", "客户ID"); }
            if (!_list.ContainsKey("CustID")) { _list.Add("CustID", new CTableColumn("CustID", "", "Int", 3)); }
			_propertycollection.Add(new ParaProperty("Depart",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("Depart")){_arraylist.Add("Depart");}
            if (!_column_list.ContainsKey("Depart")) { _column_list.Add("Depart", "部门ID"); }
            if (!_list.ContainsKey("Depart")) { _list.Add("Depart", new CTableColumn("Depart", "", "Int", 4)); }
			_propertycollection.Add(new ParaProperty("OrderByType",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("OrderByType")){_arraylist.Add("OrderByType");}
            if (!_column_list.ContainsKey("OrderByType")) { _column_list.Add("OrderByType", "排序字段类型"); }
            if (!_list.ContainsKey("OrderByType")) { _list.Add("OrderByType", new CTableColumn("OrderByType", "", "Int", 5)); }
			_propertycollection.Add(new ParaProperty("SelfLoadAll",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("SelfLoadAll")){_arraylist.Add("SelfLoadAll");}
            if (!_column_list.ContainsKey("SelfLoadAll")) { _column_list.Add("SelfLoadAll", "自建目录全部加载"); }
            if (!_list.ContainsKey("SelfLoadAll")) { _list.Add("SelfLoadAll", new CTableColumn("SelfLoadAll", "", "Int", 6)); }
		}
		
		public static CPara_140017 Instance()
		{
			return new CPara_140017();
		}

	}

}
