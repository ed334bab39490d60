/*
 * Collects the values for one database call and, in the private constructor, registers a parameter
 * entry for each field in field order. Each entry gets a direction, a SQL type, a display label
 * and a column number counting up from 1. Callers get a new object through Instance and set the
 * properties, whose names are spelled exactly like the registered entry names. UseUnit is the only
 * entry that is also added to the query collection and the only one given DictNumUnt as its second
 * column argument.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

    
namespace PelteVio.Material
{
	public class CPara_220027 : CParaBase
	{
		#region private memer
        /// <summary>
        /// Every backing field starts at 0 or an empty string, so reading a property before it is
        /// set gives 0 or empty text rather than null.
        /// </summary>
        private int  _EditMode=0;
        private int  _ID=0;
        private int  _TypeID=0;
        private string  _ProcessNo="";
        private string  _ProcessName="";
        /// <summary>
        /// Declared decimal to line up with the SqlDbType.Decimal entry that the constructor
        /// registers for UnitPrice.
        /// </summary>
        private decimal  _UnitPrice=0;
        private string  _UseUnit="";
        private string  _memo="";
        #endregion
        #region public properties
        /// <summary>
        /// These are plain get/set pairs with no checks; each property name matches, letter for
        /// letter, the parameter name registered for it below.
        /// </summary>
        public int EditMode
        {
			get { return _EditMode; }
			set {_EditMode = value; }
        }
        public int ID
        {
			get { return _ID; }
			set {_ID = value; }
        }
        public int TypeID
        {
			get { return _TypeID; }
			set {_TypeID = value; }
        }
        public string ProcessNo
        {
			get { return _ProcessNo; }
			set {_ProcessNo = value; }
        }
        public string ProcessName
        {
			get { return _ProcessName; }
			set {_ProcessName = value; }
        }
        public decimal UnitPrice
        {
			get { return _UnitPrice; }
			set {_UnitPrice = value; }
        }
        public string UseUnit
        {
			get { return _UseUnit; }
			set {_UseUnit = value; }
        }
        public string memo
        {
			get { return _memo; }
			set {_memo = value; }
        }
		#endregion
        #region constructor
		/// <summary>
		/// Private, so Instance is the only way code outside the class can create one. The three
		/// inherited lookup collections are assigned first because every registration step below
		/// reads and writes them.
		/// </summary>
		private CPara_220027()
		{
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
			
			// _list maps a name to its CTableColumn, _column_list maps a name to its display
			// label, and _arraylist keeps the names in registration order.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			  // Every entry follows the same pattern: add the ParaProperty, then the name, label
			  // and column, each guarded so a repeated name is skipped rather than making
			  // Hashtable.Add throw ArgumentException. The last CTableColumn argument runs 1 to 8
			  // in this order.
			  _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("EditMode")){ _arraylist.Add("EditMode");}
                         if(!_column_list.ContainsKey("EditMode")){ _column_list.Add("EditMode","操作类型");}
                if(!_list.ContainsKey("EditMode")){ _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}

			  // ID is the only entry declared InputOutput, so its parameter carries a value into
			  // the call and can also hold one coming back.
			  _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput, SqlDbType.Int));                if(!_arraylist.Contains("ID")){ _arraylist.Add("ID");}
                         if(!_column_list.ContainsKey("ID")){ _column_list.Add("ID","自动ID");}
                if(!_list.ContainsKey("ID")){ _list.Add("ID",new CTableColumn("ID","","Int",2));}

			  _propertycollection.Add(new ParaProperty("TypeID",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("TypeID")){ _arraylist.Add("TypeID");}
                         if(!_column_list.ContainsKey("TypeID")){ _column_list.Add("TypeID","加工类型ID");}
                if(!_list.ContainsKey("TypeID")){ _list.Add("TypeID",new CTableColumn("TypeID","","Int",3));}

			  _propertycollection.Add(new ParaProperty("ProcessNo",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("ProcessNo")){ _arraylist.Add("ProcessNo");}
                         if(!_column_list.ContainsKey("ProcessNo")){ _column_list.Add("ProcessNo","编号");}
                if(!_list.ContainsKey("ProcessNo")){ _list.Add("ProcessNo",new CTableColumn("ProcessNo","","VarChar",4));}

			  _propertycollection.Add(new ParaProperty("ProcessName",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("ProcessName")){ _arraylist.Add("ProcessName");}
                         if(!_column_list.ContainsKey("ProcessName")){ _column_list.Add("ProcessName","工序名称");}
                if(!_list.ContainsKey("ProcessName")){ _list.Add("ProcessName",new CTableColumn("ProcessName","","VarChar",5));}

			  _propertycollection.Add(new ParaProperty("UnitPrice",ParameterDirection.Input, SqlDbType.Decimal));                if(!_arraylist.Contains("UnitPrice")){ _arraylist.Add("UnitPrice");}
                         if(!_column_list.ContainsKey("UnitPrice")){ _column_list.Add("UnitPrice","单位价格");}
                if(!_list.ContainsKey("UnitPrice")){ _list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",6));}

			  _propertycollection.Add(new ParaProperty("UseUnit",ParameterDirection.Input, SqlDbType.VarChar));
            // UseUnit appears twice as a column: in the query collection through CQueryShowPara
            // and in _list, both with DictNumUnt and number 7. SqlDbType.VarChar.ToString() yields
            // the same "VarChar" text that the _list entry spells out.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("UseUnit","DictNumUnt",SqlDbType.VarChar.ToString(),7)));				                if(!_arraylist.Contains("UseUnit")){ _arraylist.Add("UseUnit");}
                         if(!_column_list.ContainsKey("UseUnit")){ _column_list.Add("UseUnit","使用计量单位");}
                if(!_list.ContainsKey("UseUnit")){ _list.Add("UseUnit",new CTableColumn("UseUnit","DictNumUnt","VarChar",7));}

			  _propertycollection.Add(new ParaProperty("memo",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("memo")){ _arraylist.Add("memo");}
                         if(!_column_list.ContainsKey("memo")){ _column_list.Add("memo","说明");}
                if(!_list.ContainsKey("memo")){ _list.Add("memo",new CTableColumn("memo","","VarChar",8));}

			
		}
		#endregion
		#region static method
        /// <summary>
        /// Returns a new object on every call, so values set on one instance are never seen through
        /// another.
        /// </summary>
        public static CPara_220027 Instance()
        {
			return new CPara_220027();
		}
		#endregion
	}
}
