/*
 * Describes the parameter set for contract query 70058: it holds seven filter values that callers
 * set through properties, and its constructor records every input and returned column in the four
 * collections inherited from CParaBase. Each column goes into _propertycollection with its
 * direction and SqlDbType, into _arraylist by name in call order, into _column_list with a display
 * label, and into _list as a CTableColumn carrying a type name and a position number. The
 * constructor is private, so Instance() is the only way to get an object; a caller creates one,
 * sets the filter properties, and the object then carries both the values and the registered
 * metadata.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Contract
{
	/// <summary>
	/// 名称:合同优化查询
	/// 编号:70058
	/// 时间:2009-7-16 9:06:23
	/// </summary>
	public class CPara_70058 : EvlaRa.DataLib.CParaBase
	{
        /// <summary>
        /// Integer filters start at 0; Convert.ToInt32("0") yields the same value as the int
        /// default, so an unset ContractType, StockState or CarryState reads back as 0.
        /// </summary>
        private int   _ContractType   = Convert.ToInt32("0");
        private int   _StockState   = Convert.ToInt32("0");
        private int   _CarryState   = Convert.ToInt32("0");
		   /// <summary>
		   /// Text filters start as empty strings rather than null, so the getters only return null
		   /// if a caller assigns null.
		   /// </summary>
		   private string _ContractNo   = "";
         private string _ContractState   = "";
         /// <summary>
         /// Both date bounds are kept as strings and both start with the same "1999-1-1" text,
         /// although they are registered below with SqlDbType.DateTime; nothing in this class
         /// parses them, so any conversion to a date happens outside it.
         /// </summary>
         private string _SignDateStart   = "1999-1-1";
         private string _SignDateEnd   = "1999-1-1";
   		
		/// <summary>
		/// Replaces all five inherited collections first, then registers the parameters in a fixed
		/// order, inputs first and returned columns after; the order of names in _arraylist is
		/// exactly the order of these calls.
		/// </summary>
		private CPara_70058()
		{
            // The two collection objects come from their own Instance() factories, while the two
            // Hashtables and the ArrayList are created fresh here for this object.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();
            // Every parameter follows the same four-step pattern. The _propertycollection.Add call
            // is unguarded, while the next three adds sit behind Contains/ContainsKey checks;
            // Hashtable.Add throws ArgumentException on an existing key, so these checks are what
            // let a name be registered twice without an exception.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("ContractNo"))
            {
                _arraylist.Add("ContractNo");
            }
            if(!_column_list.ContainsKey("ContractNo"))
            {
                _column_list.Add("ContractNo","合同编号");
            }
            if(!_list.ContainsKey("ContractNo"))
            {
                // CTableColumn receives the column name, an empty string, the SQL type name as
                // text and an integer; the integer is 1 here and grows with the later
                // registrations.
                _list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",1));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractState",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("ContractState"))
            {
                _arraylist.Add("ContractState");
            }
            if(!_column_list.ContainsKey("ContractState"))
            {
                _column_list.Add("ContractState","合同状态");
            }
            if(!_list.ContainsKey("ContractState"))
            {
                _list.Add("ContractState",new EvlaRa.DataLib.CTableColumn("ContractState","","VarChar",2));
            }
            // ContractType, StockState and CarryState are Int inputs backed by the int fields, so
            // 0 is the value the object carries for them when they are not set.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractType",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("ContractType"))
            {
                _arraylist.Add("ContractType");
            }
            if(!_column_list.ContainsKey("ContractType"))
            {
                _column_list.Add("ContractType","合同类型");
            }
            if(!_list.ContainsKey("ContractType"))
            {
                _list.Add("ContractType",new EvlaRa.DataLib.CTableColumn("ContractType","","Int",3));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockState",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("StockState"))
            {
                _arraylist.Add("StockState");
            }
            if(!_column_list.ContainsKey("StockState"))
            {
                _column_list.Add("StockState","采购状态");
            }
            if(!_list.ContainsKey("StockState"))
            {
                _list.Add("StockState",new EvlaRa.DataLib.CTableColumn("StockState","","Int",4));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryState",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("CarryState"))
            {
                _arraylist.Add("CarryState");
            }
            if(!_column_list.ContainsKey("CarryState"))
            {
                _column_list.Add("CarryState","出运状态");
            }
            if(!_list.ContainsKey("CarryState"))
            {
                _list.Add("CarryState",new EvlaRa.DataLib.CTableColumn("CarryState","","Int",5));
            }
            // The date bounds are registered as DateTime inputs even though their backing fields
            // and properties are strings.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateStart",ParameterDirection.Input,SqlDbType.DateTime));
            if(!_arraylist.Contains("SignDateStart"))
            {
                _arraylist.Add("SignDateStart");
            }
            if(!_column_list.ContainsKey("SignDateStart"))
            {
                _column_list.Add("SignDateStart","签约日期开始");
            }
            if(!_list.ContainsKey("SignDateStart"))
            {
                _list.Add("SignDateStart",new EvlaRa.DataLib.CTableColumn("SignDateStart","","DateTime",7));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateEnd",ParameterDirection.Input,SqlDbType.DateTime));
            if(!_arraylist.Contains("SignDateEnd"))
            {
                _arraylist.Add("SignDateEnd");
            }
            if(!_column_list.ContainsKey("SignDateEnd"))
            {
                _column_list.Add("SignDateEnd","签约日期结束");
            }
            if(!_list.ContainsKey("SignDateEnd"))
            {
                _list.Add("SignDateEnd",new EvlaRa.DataLib.CTableColumn("SignDateEnd","","DateTime",8));
            }
            // From here on each parameter uses ParameterDirection.ReturnValue; none of them has a
            // backing field or property in this class, so they exist only as entries in the four
            // collections.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",ParameterDirection.ReturnValue,SqlDbType.Int));
            if(!_arraylist.Contains("ContractID"))
            {
                _arraylist.Add("ContractID");
            }
            if(!_column_list.ContainsKey("ContractID"))
            {
                _column_list.Add("ContractID","合同id");
            }
            if(!_list.ContainsKey("ContractID"))
            {
                _list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",8));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockID",ParameterDirection.ReturnValue,SqlDbType.Int));
            if(!_arraylist.Contains("StockID"))
            {
                _arraylist.Add("StockID");
            }
            if(!_column_list.ContainsKey("StockID"))
            {
                _column_list.Add("StockID","采购id");
            }
            if(!_list.ContainsKey("StockID"))
            {
                _list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","Int",9));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if(!_arraylist.Contains("CustName"))
            {
                _arraylist.Add("CustName");
            }
            if(!_column_list.ContainsKey("CustName"))
            {
                _column_list.Add("CustName","客户");
            }
            if(!_list.ContainsKey("CustName"))
            {
                _list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",10));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if(!_arraylist.Contains("CustOpName"))
            {
                _arraylist.Add("CustOpName");
            }
            if(!_column_list.ContainsKey("CustOpName"))
            {
                _column_list.Add("CustOpName","业务员");
            }
            if(!_list.ContainsKey("CustOpName"))
            {
                _list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",11));
            }
            // ShipPlan and StockPlan are the two columns registered as Float, both in SqlDbType
            // and in the CTableColumn type name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShipPlan",ParameterDirection.ReturnValue,SqlDbType.Float));
            if(!_arraylist.Contains("ShipPlan"))
            {
                _arraylist.Add("ShipPlan");
            }
            if(!_column_list.ContainsKey("ShipPlan"))
            {
                _column_list.Add("ShipPlan","出运进度");
            }
            if(!_list.ContainsKey("ShipPlan"))
            {
                _list.Add("ShipPlan",new EvlaRa.DataLib.CTableColumn("ShipPlan","","Float",12));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockPlan",ParameterDirection.ReturnValue,SqlDbType.Float));
            if(!_arraylist.Contains("StockPlan"))
            {
                _arraylist.Add("StockPlan");
            }
            if(!_column_list.ContainsKey("StockPlan"))
            {
                _column_list.Add("StockPlan","采购跟踪");
            }
            if(!_list.ContainsKey("StockPlan"))
            {
                _list.Add("StockPlan",new EvlaRa.DataLib.CTableColumn("StockPlan","","Float",13));
            }
            // ContractNo is registered a second time, now as ReturnValue. The unguarded Add gives
            // _propertycollection a second ContractNo entry, but all three guards find the name
            // from the Input registration and skip, so _arraylist, _column_list and _list keep the
            // first entry with position 1 rather than 14.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if(!_arraylist.Contains("ContractNo"))
            {
                _arraylist.Add("ContractNo");
            }
            if(!_column_list.ContainsKey("ContractNo"))
            {
                _column_list.Add("ContractNo","合同编号");
            }
            if(!_list.ContainsKey("ContractNo"))
            {
                _list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",14));
            }
            // ExecStatus and ApproveStatus use SqlDbType.Char with the matching "Char" type name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecStatus",ParameterDirection.ReturnValue,SqlDbType.Char));
            if(!_arraylist.Contains("ExecStatus"))
            {
                _arraylist.Add("ExecStatus");
            }
            if(!_column_list.ContainsKey("ExecStatus"))
            {
                _column_list.Add("ExecStatus","执行状态");
            }
            if(!_list.ContainsKey("ExecStatus"))
            {
                _list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",15));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus",ParameterDirection.ReturnValue,SqlDbType.Char));
            if(!_arraylist.Contains("ApproveStatus"))
            {
                _arraylist.Add("ApproveStatus");
            }
            if(!_column_list.ContainsKey("ApproveStatus"))
            {
                _column_list.Add("ApproveStatus","审批状态");
            }
            if(!_list.ContainsKey("ApproveStatus"))
            {
                _list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",16));
            }
            // SignDate is the last registration, so it ends _arraylist. Counting through: 7 inputs
            // plus 10 returned columns make 17 entries in _propertycollection, but _arraylist,
            // _column_list and _list hold 16 because the second ContractNo is skipped.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDate",ParameterDirection.ReturnValue,SqlDbType.DateTime));
            if(!_arraylist.Contains("SignDate"))
            {
                _arraylist.Add("SignDate");
            }
            if(!_column_list.ContainsKey("SignDate"))
            {
                _column_list.Add("SignDate","签约日期");
            }
            if(!_list.ContainsKey("SignDate"))
            {
                _list.Add("SignDate",new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",17));
            }
		}
		/// <summary>
		/// Returns a new object on every call, not a shared one, so filter values set on one
		/// instance never show up on another; each call also reruns the whole registration in the
		/// constructor.
		/// </summary>
		public static CPara_70058 Instance()
		{
			return new CPara_70058();
		}

        /// <summary>
        /// Plain get/set pairs over the fields with no validation or conversion; only the seven
        /// input filters have properties here.
        /// </summary>
        public string ContractNo
        {
            get{return _ContractNo;}
            set{_ContractNo = value;}
        }	
        public string ContractState
        {
            get{return _ContractState;}
            set{_ContractState = value;}
        }	
        public int ContractType
        {
            get{return _ContractType;}
            set{_ContractType = value;}
        }	
        public int StockState
        {
            get{return _StockState;}
            set{_StockState = value;}
        }	
        public int CarryState
        {
            get{return _CarryState;}
            set{_CarryState = value;}
        }	
        /// <summary>
        /// SignDateStart and SignDateEnd accept any string, including text that is not a date, and
        /// nothing here checks that the start comes before the end.
        /// </summary>
        public string SignDateStart
        {
            get{return _SignDateStart;}
            set{_SignDateStart = value;}
        }	
        public string SignDateEnd
        {
            get{return _SignDateEnd;}
            set{_SignDateEnd = value;}
        }	

    }
}
