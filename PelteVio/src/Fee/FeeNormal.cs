/*
 * Describes the parameter sets for three fee write operations and runs paged or unpaged queries
 * against the vs_FeeMain view. Each write parameter class holds typed values and, when built,
 * registers every parameter into four parallel structures: a property collection with direction
 * and SqlDbType, an ordered name list, a name-to-label table, and a name-to-CTableColumn table.
 * The query class registers the view's 31 columns the same way. Callers then add show columns and
 * where conditions through its Add overloads. Query reads those back from ParaDescription, builds
 * the select list and where text, and hands them to the SQL Server query runner. Objects come only
 * from the static Instance methods, and each call builds a new one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Data.SqlClient;


//业务 服务端AppServer  AppServer CE
//数据值对象 AppDataModule 数据模式  Data Struct
//业务逻辑 AppFunctional 功能组件  DLL基类库 FTM._Core/Functional
//界面 AppForm 界面组件 FTMLib

namespace PelteVio.Fee
{
    //写入参数
    #region CPara_290022
    public class CPara_290022 : CParaBase
    {
        /// <summary>
        /// Backing field for EditMode. The constructor registers it as an Int input with ordinal 1.
        /// The setter stores any value without checking it.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            set
            {
                _EditMode = value;
            }
            get
            {
                return _EditMode;
            }
        }

        /// <summary>
        /// FeeSplitID is the only parameter in this class registered as InputOutput. The rest are
        /// Input or ReturnValue.
        /// </summary>
        private int _FeeSplitID;
        public int FeeSplitID
        {
            set
            {
                _FeeSplitID = value;
            }
            get
            {
                return _FeeSplitID;
            }
        }

        private int _FeeDetailID;
        public int FeeDetailID
        {
            set
            {
                _FeeDetailID = value;
            }
            get
            {
                return _FeeDetailID;
            }
        }

        private int _FeeMainID;
        public int FeeMainID
        {
            set
            {
                _FeeMainID = value;
            }
            get
            {
                return _FeeMainID;
            }
        }

        private int _BillID;
        public int BillID
        {
            set
            {
                _BillID = value;
            }
            get
            {
                return _BillID;
            }
        }

        /// <summary>
        /// Registered below as SqlDbType.Decimal. No precision or scale is given in that
        /// registration.
        /// </summary>
        private decimal _Account;
        public decimal Account
        {
            set
            {
                _Account = value;
            }
            get
            {
                return _Account;
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so reading it before any assignment gives
        /// "".
        /// </summary>
        private string _InvoiceNo = "";
        public string InvoiceNo
        {
            set
            {
                _InvoiceNo = value;
            }
            get
            {
                return _InvoiceNo;
            }
        }

        //操作参数属性集合	
        //操作参数属性集合	
        private CPara_290022()
        {
            // Every instance gets its own Hashtables and ArrayList here, so entries added to one
            // instance do not appear in another. The four structures are filled in step, one
            // parameter at a time, and the order of the blocks below sets the order of _arraylist.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Each parameter follows the same pattern. It adds a ParaProperty with its direction
            // and type, appends the name to the ordered list, stores its label, and stores a
            // CTableColumn. The Contains and ContainsKey checks keep a repeated name from being
            // listed twice. They also stop Hashtable.Add from throwing on a key it already holds.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "操作类型");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                // The last CTableColumn argument is the parameter's ordinal. It counts 1 to 9 in
                // the order the parameters are registered in this constructor.
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            } _propertycollection.Add(new ParaProperty("FeeSplitID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("FeeSplitID"))
            {
                _arraylist.Add("FeeSplitID");
            }
            if (!_column_list.ContainsKey("FeeSplitID"))
            {
                _column_list.Add("FeeSplitID", "分柝ID");
            }
            if (!_list.ContainsKey("FeeSplitID"))
            {
                _list.Add("FeeSplitID", new CTableColumn("FeeSplitID", "", "Int", 2));
            } _propertycollection.Add(new ParaProperty("FeeDetailID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("FeeDetailID"))
            {
                _arraylist.Add("FeeDetailID");
            }
            if (!_column_list.ContainsKey("FeeDetailID"))
            {
                _column_list.Add("FeeDetailID", "费用从表ID");
            }
            if (!_list.ContainsKey("FeeDetailID"))
            {
                _list.Add("FeeDetailID", new CTableColumn("FeeDetailID", "", "Int", 3));
            } _propertycollection.Add(new ParaProperty("FeeMainID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("FeeMainID"))
            {
                _arraylist.Add("FeeMainID");
            }
            if (!_column_list.ContainsKey("FeeMainID"))
            {
                _column_list.Add("FeeMainID", "费用主表ID");
            }
            if (!_list.ContainsKey("FeeMainID"))
            {
                _list.Add("FeeMainID", new CTableColumn("FeeMainID", "", "Int", 4));
            } _propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }
            if (!_column_list.ContainsKey("BillID"))
            {
                _column_list.Add("BillID", "发票ID");
            }
            if (!_list.ContainsKey("BillID"))
            {
                _list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));
            } _propertycollection.Add(new ParaProperty("Account", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("Account"))
            {
                _arraylist.Add("Account");
            }
            if (!_column_list.ContainsKey("Account"))
            {
                _column_list.Add("Account", "分摊费用");
            }
            if (!_list.ContainsKey("Account"))
            {
                _list.Add("Account", new CTableColumn("Account", "", "Decimal", 6));
            } _propertycollection.Add(new ParaProperty("InvoiceNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("InvoiceNo"))
            {
                _arraylist.Add("InvoiceNo");
            }
            if (!_column_list.ContainsKey("InvoiceNo"))
            {
                _column_list.Add("InvoiceNo", "发票号");
            }
            if (!_list.ContainsKey("InvoiceNo"))
            {
                _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 7));
            } _propertycollection.Add(new ParaProperty("ContractNO", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNO"))
            {
                _arraylist.Add("ContractNO");
            }
            if (!_column_list.ContainsKey("ContractNO"))
            {
                _column_list.Add("ContractNO", "外销合同号");
            }
            if (!_list.ContainsKey("ContractNO"))
            {
                _list.Add("ContractNO", new CTableColumn("ContractNO", "", "VarChar", 8));
            } _propertycollection.Add(new ParaProperty("StockNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("StockNo"))
            {
                _arraylist.Add("StockNo");
            }
            if (!_column_list.ContainsKey("StockNo"))
            {
                _column_list.Add("StockNo", "采购合同号");
            }
            if (!_list.ContainsKey("StockNo"))
            {
                _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 9));
            }
        }
        /// <summary>
        /// The constructor is private, so this is the only way to get an instance. Each call
        /// returns a new object with its own freshly built tables.
        /// </summary>
        public static CPara_290022 Instance()
        {
            CPara_290022 t_CPara_290022 = new CPara_290022();
            return t_CPara_290022;
        }
    }
    #endregion

    //写入参数
    #region CPara_290024
    public class CPara_290024 : CParaBase
    {
        private int _FeeID;
        public int FeeID
        {
            set
            {
                _FeeID = value;
            }
            get
            {
                return _FeeID;
            }
        }
        /// <summary>
        /// IsPayed defaults to the character '0'. It is registered below as a Char InputOutput
        /// parameter.
        /// </summary>
        private char _IsPayed = '0';
        public char IsPayed
        {
            set
            {
                _IsPayed = value;
            }
            get
            {
                return _IsPayed;
            }
        }

        //操作参数属性集合	
        //操作参数属性集合	
        private CPara_290024()
        {
            // Registers two parameters in the same four-structure pattern as CPara_290022: FeeID
            // as an Int input with ordinal 1, then IsPayed with ordinal 2.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("FeeID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("FeeID"))
            {
                _arraylist.Add("FeeID");
            }
            if (!_column_list.ContainsKey("FeeID"))
            {
                _column_list.Add("FeeID", "费用明细ID");
            }
            if (!_list.ContainsKey("FeeID"))
            {
                _list.Add("FeeID", new CTableColumn("FeeID", "", "Int", 1));
            } _propertycollection.Add(new ParaProperty("IsPayed", ParameterDirection.InputOutput, SqlDbType.Char));
            if (!_arraylist.Contains("IsPayed"))
            {
                _arraylist.Add("IsPayed");
            }
            if (!_column_list.ContainsKey("IsPayed"))
            {
                _column_list.Add("IsPayed", "费用已付");
            }
            if (!_list.ContainsKey("IsPayed"))
            {
                _list.Add("IsPayed", new CTableColumn("IsPayed", "", "Char", 2));
            }
        }
        /// <summary>
        /// Only way to create this class, since its constructor is private. Each call builds a
        /// separate object.
        /// </summary>
        public static CPara_290024 Instance()
        {
            CPara_290024 t_CPara_290024 = new CPara_290024();
            return t_CPara_290024;
        }
    }
    #endregion



    //写入参数
    #region CPara_290028
    public class CPara_290028 : CParaBase
    {
        private int _FeeID;
        public int FeeID
        {
            set
            {
                _FeeID = value;
            }
            get
            {
                return _FeeID;
            }
        }

        /// <summary>
        /// ErrorNo defaults to an empty string. It is registered as a VarChar InputOutput
        /// parameter.
        /// </summary>
        private string _ErrorNo = "";
        public string ErrorNo
        {
            set
            {
                _ErrorNo = value;
            }
            get
            {
                return _ErrorNo;
            }
        }

        //操作参数属性集合	
        //操作参数属性集合	
        private CPara_290028()
        {
            // Registers FeeID as an Int input and ErrorNo as a VarChar InputOutput, in that order.
            // The CTableColumn ordinals given are 1 and 3.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("FeeID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("FeeID"))
            {
                _arraylist.Add("FeeID");
            }
            if (!_column_list.ContainsKey("FeeID"))
            {
                _column_list.Add("FeeID", "费用ID");
            }
            if (!_list.ContainsKey("FeeID"))
            {
                _list.Add("FeeID", new CTableColumn("FeeID", "", "Int", 1));
            } _propertycollection.Add(new ParaProperty("ErrorNo", ParameterDirection.InputOutput, SqlDbType.VarChar));
            if (!_arraylist.Contains("ErrorNo"))
            {
                _arraylist.Add("ErrorNo");
            }
            if (!_column_list.ContainsKey("ErrorNo"))
            {
                _column_list.Add("ErrorNo", "错误号");
            }
            if (!_list.ContainsKey("ErrorNo"))
            {
                _list.Add("ErrorNo", new CTableColumn("ErrorNo", "", "VarChar", 3));
            }
        }
        /// <summary>
        /// Only way to create this class, since its constructor is private. Each call builds a
        /// separate object.
        /// </summary>
        public static CPara_290028 Instance()
        {
            CPara_290028 t_CPara_290028 = new CPara_290028();
            return t_CPara_290028;
        }
    }
    #endregion

    //查询参数
    #region CQueryPara_290003

    public class CQueryPara_290003 : CQueryParaBase
    {
        //显示相关参数--------------------

        #region 构造参数对象数字

        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn FeeID
        {
            // Every static column getter builds a new CTableColumn on each read, so two reads of
            // the same property are different objects. Each getter uses the same name, second
            // argument, type and ordinal as the entry the constructor puts in _list for that
            // column. Any change must be made in both places.
            get
            {
                return new CTableColumn("FeeID", "", "Int", 1);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn FeeNo
        {
            get
            {
                return new CTableColumn("FeeNo", "", "VarChar", 2);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn iFeeName
        {
            get
            {
                // For a few columns the second argument is non-empty: DictPaySub here, and
                // DictFeeType, DictCurrency, DictApproveStatus, DictCompany and DictExecStatus
                // further down. All other columns pass an empty string.
                return new CTableColumn("iFeeName", "DictPaySub", "Int", 3);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn FeeType
        {
            get
            {
                return new CTableColumn("FeeType", "DictFeeType", "Int", 4);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 5);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 6);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 7);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn HJFee
        {
            get
            {
                return new CTableColumn("HJFee", "", "Decimal", 8);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn MoneyKind
        {
            get
            {
                // MoneyKind is typed Char, not VarChar, and carries the DictCurrency argument.
                return new CTableColumn("MoneyKind", "DictCurrency", "Char", 9);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn RMBRate
        {
            get
            {
                return new CTableColumn("RMBRate", "", "Decimal", 10);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn USDRate
        {
            get
            {
                return new CTableColumn("USDRate", "", "Decimal", 11);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn USDFee
        {
            get
            {
                return new CTableColumn("USDFee", "", "Decimal", 12);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn RMBFee
        {
            get
            {
                return new CTableColumn("RMBFee", "", "Decimal", 13);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn Note
        {
            get
            {
                return new CTableColumn("Note", "", "VarChar", 14);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 15);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 16);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 17);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 18);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 19);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 20);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 21);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 22);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 23);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "DictCompany", "Int", 24);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 25);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 26);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn FileStatus
        {
            get
            {
                return new CTableColumn("FileStatus", "", "Char", 27);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode", "", "VarChar", 28);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn PayStatus
        {
            get
            {
                return new CTableColumn("PayStatus", "", "VarChar", 29);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn SumPay
        {
            get
            {
                return new CTableColumn("SumPay", "", "Decimal", 30);
            }
        }
        /// <summary>
        /// Column: * Column and Table Description:
        /// </summary>
        public static CTableColumn SumOccur
        {
            get
            {
                // SumOccur closes the sequence with ordinal 31. The constructor registers the same
                // 31 columns in the same order.
                return new CTableColumn("SumOccur", "", "Decimal", 31);
            }
        }
        #endregion

        #region 构造参数对象中文


        #endregion
        //操作参数属性集合	
        //操作参数属性集合	
        private CQueryPara_290003()
        {
            // Unlike the write classes, _propertycollection here is a CQueryParaCollection. It
            // collects the show and where entries added through the Add overloads. The
            // registrations below have no ContainsKey guards, so Hashtable.Add would throw
            // ArgumentException if a column name were registered twice.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();

            _column_list = new Hashtable();

            _arraylist = new ArrayList();
            // Both Query paths build their SQL with the literal "vs_FeeMain" instead of reading
            // this field. Changing _viewname alone does not change which view they query.
            _viewname = "vs_FeeMain";
            // Each column gets three entries in a fixed order: its name in the ordered list, a
            // label in _column_list, and a CTableColumn in _list. The ordinals run 1 to 31.
            _arraylist.Add("FeeID");
            _column_list.Add("FeeID", "费用主表ID");
            _list.Add("FeeID", new CTableColumn("FeeID", "", "Int", 1));
            _arraylist.Add("FeeNo");
            _column_list.Add("FeeNo", "登记编号");
            _list.Add("FeeNo", new CTableColumn("FeeNo", "", "VarChar", 2));
            _arraylist.Add("iFeeName");
            _column_list.Add("iFeeName", "费用名称");
            _list.Add("iFeeName", new CTableColumn("iFeeName", "DictPaySub", "Int", 3));
            _arraylist.Add("FeeType");
            _column_list.Add("FeeType", "费用类型");
            _list.Add("FeeType", new CTableColumn("FeeType", "DictFeeType", "Int", 4));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "收款单位ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 5));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "收款单位编号");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 6));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "收款单位");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 7));
            _arraylist.Add("HJFee");
            _column_list.Add("HJFee", "费用金额");
            _list.Add("HJFee", new CTableColumn("HJFee", "", "Decimal", 8));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Char", 9));
            _arraylist.Add("RMBRate");
            _column_list.Add("RMBRate", "人民币汇率");
            _list.Add("RMBRate", new CTableColumn("RMBRate", "", "Decimal", 10));
            _arraylist.Add("USDRate");
            _column_list.Add("USDRate", "美元汇率");
            _list.Add("USDRate", new CTableColumn("USDRate", "", "Decimal", 11));
            _arraylist.Add("USDFee");
            _column_list.Add("USDFee", "美元金额");
            _list.Add("USDFee", new CTableColumn("USDFee", "", "Decimal", 12));
            _arraylist.Add("RMBFee");
            _column_list.Add("RMBFee", "人民币金额");
            _list.Add("RMBFee", new CTableColumn("RMBFee", "", "Decimal", 13));
            _arraylist.Add("Note");
            _column_list.Add("Note", "备注");
            _list.Add("Note", new CTableColumn("Note", "", "VarChar", 14));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 15));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员名称");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 16));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 17));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员名称");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 18));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "录入日期");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 19));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 20));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 21));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 22));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 23));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 24));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 25));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 26));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "附件状态");
            _list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 27));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 28));
            _arraylist.Add("PayStatus");
            _column_list.Add("PayStatus", "支付情况");
            _list.Add("PayStatus", new CTableColumn("PayStatus", "", "VarChar", 29));
            _arraylist.Add("SumPay");
            _column_list.Add("SumPay", "实付金额");
            _list.Add("SumPay", new CTableColumn("SumPay", "", "Decimal", 30));
            _arraylist.Add("SumOccur");
            _column_list.Add("SumOccur", "申请金额");
            _list.Add("SumOccur", new CTableColumn("SumOccur", "", "Decimal", 31));
        }
        /// <summary>
        /// Private constructor, so instances come only from here. Each call builds a fresh object
        /// with new tables.
        /// </summary>
        public static CQueryPara_290003 Instance()
        {
            CQueryPara_290003 t_CQueryPara_290003 = new CQueryPara_290003();
            return t_CQueryPara_290003;
        }

        //增加有条件的操作参数    
        public override void Add(CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation)
        {
            // Stores a where condition. Query later writes v_columnvalue into the where text
            // exactly as given, so a text value must already carry its SQL quotes. For example,
            // passing 'F001' with its quotes yields FeeNo, the converted operator, then 'F001'.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        //增加有条件的操作参数    
        public override void Add(CTableColumn v_columnname, String v_columnvalue, int v_operation)
        {
            // Casts the int straight to OperationMark. A C# enum cast does not check that the
            // number is a defined member, so any int is accepted here.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        //增加无条件的操作参数    
        public override void Add(CTableColumn v_columnname, String v_showcolumname)
        {
            // Stores a show column with an explicit alias. Query emits it as "Name as alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        //增加无条件的操作参数    
        public override void Add(CTableColumn v_columnname)
        {
            // Stores a show column without an alias argument. The alias Query reads back from
            // ShowColumName is then whatever CQueryShowPara.Instance sets.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }



        #region 查询功能
        //查询 不分面
        public override DataTable Query(string v_sort)
        {
            // Creates a connection from the current connection string in CEnvironment. The using
            // block disposes it once the overload below has returned its DataTable.
            using (SqlConnection t_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, t_sqlconnection);
            }
        }
        //查询 不分面
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Builds one full SQL statement. The select part comes from ShowKeys, the where part
            // from WhereKeys, then OtherWhere is added and v_sort is appended.
            StringBuilder t_select_clause = new StringBuilder();
            StringBuilder t_where_clause = new StringBuilder();

            //拼显示
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            if (showkeys.Length > 0)
            {
                // With two show columns, FeeNo aliased No and HJFee aliased Amt, this builds
                // "select FeeNo as No,HJFee as Amt" and then adds the from clause.
                t_select_clause.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara t_show_para = ParaDescription.GetShowPara(showkeys[i]);
                    t_select_clause.Append(t_show_para.ColumName.Name + " as " + t_show_para.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                t_select_clause.Remove(t_select_clause.Length - 1, 1);
                // The nolock table hint makes SQL Server read without taking shared locks, so rows
                // from uncommitted transactions can appear in the result.
                t_select_clause.Append(" from vs_FeeMain with (nolock) ");
            }
            else
            {
                // With no show columns registered, every column of the view is returned.
                t_select_clause.Append("select * from vs_FeeMain with (nolock) ");
            }
            //拼查询条件
            if (wherekeys.Length > 0)
            {
                // Each condition is written as name, operator, value, then " and ". With two
                // conditions the text reads " where A op x and B op y and " before trimming.
                t_where_clause.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara t_where_para = ParaDescription.GetWherePara(wherekeys[i]);
                    t_where_clause.Append(t_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_para.Operation) + " " + t_where_para.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", leaving a single trailing space after
                // the final value.
                t_where_clause.Remove(t_where_clause.Length - 4, 4);
            }
            //拼复杂查询条件
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is free SQL text. It is joined with " and " when conditions already
                // exist, and otherwise opens the clause with " where ".
                if (t_where_clause.Length > 0)
                {
                    t_where_clause.Append(" and " + OtherWhere);
                }
                else
                {
                    t_where_clause.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended after a space with nothing added, so it must be empty or a
            // complete clause such as "order by FeeNo". A bare column name would not form valid
            // SQL here.
            DataTable t_tab = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(t_select_clause.ToString() + t_where_clause.ToString() + " " + v_sort, v_connection);
            return t_tab;
        }
        //查询 分面
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort, OrderDirection v_orderdirection, out Int32 o_allrecord_cnt)
        {
            // An out parameter must be assigned before every return path, so it is zeroed first.
            // The inner call sets the real total.
            o_allrecord_cnt = 0;
            using (SqlConnection t_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is disposed when the using block ends, after the paged query has
                // filled the DataTable and the count.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_sqlconnection);
            }
        }
        //查询 分面
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort, OrderDirection v_orderdirection, out Int32 o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Adds the sort direction to v_sort. For example, "CreateTime" with desc becomes
            // "CreateTime desc", and OrderDirection.none leaves v_sort unchanged. Here v_sort is a
            // sort expression passed on separately, not text appended to a statement.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            StringBuilder t_select_clause = new StringBuilder();
            StringBuilder t_where_clause = new StringBuilder();

            //拼显示
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            if (showkeys.Length > 0)
            {
                // The same alias list as the unpaged path, but without "select" or a from clause.
                // The runner receives only the column list.
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara t_show_para = ParaDescription.GetShowPara(showkeys[i]);
                    t_select_clause.Append(t_show_para.ColumName.Name + " as " + t_show_para.ShowColumName + ",");
                }
                t_select_clause.Remove(t_select_clause.Length - 1, 1);
            }
            else
            {
                // With no show columns, the column list handed to the runner is "*".
                t_select_clause.Append("*");
            }
            //拼查询条件
            if (wherekeys.Length > 0)
            {
                // Conditions are built as in the unpaged path but without the " where " prefix.
                // The runner receives only the bare condition text.
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara t_where_para = ParaDescription.GetWherePara(wherekeys[i]);
                    t_where_clause.Append(t_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_where_para.Operation) + " " + t_where_para.ColumValue + " and ");
                }
                t_where_clause.Remove(t_where_clause.Length - 4, 4);
            }


            //拼复杂查询条件
            if (OtherWhere.Trim() != "")
            {
                if (t_where_clause.Length > 0)
                {
                    t_where_clause.Append(" and " + OtherWhere);
                }
                else
                {
                    // When no keyed conditions exist, OtherWhere becomes the whole condition text,
                    // again without a where keyword.
                    t_where_clause.Append(OtherWhere);
                }
            }


            // Passes the view name, the condition text, the column list, the sort, the page size
            // and index, and the connection as separate arguments. The runner writes the total
            // matching row count back through the ref argument into o_allrecord_cnt.
            DataTable rt_tab = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_FeeMain", t_where_clause.ToString(), t_select_clause.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return rt_tab;
        }

        #endregion
    }
    #endregion

}
