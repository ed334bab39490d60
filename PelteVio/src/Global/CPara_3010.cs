/*
 * Describes a bank account record tied to a company: edit mode, bank ID, company ID, bank names
 * and addresses in two languages, a Shift number, the account number and the account holder name.
 * The private constructor registers the ten names in order with ordinals 1 to 10. Each gets a
 * parameter descriptor, a place in the ordered name list, a display label and a column entry.
 * BankID is the only InputOutput parameter, every other entry is Input, all text fields are
 * VarChar, and Instance builds a new, fully registered object on every call.
 */
using System;
using System.Data; 
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Global
{
    public class CPara_3010:CParaBase
        
    {
        /// <summary>
        /// EditMode is registered with an empty display label in this class, so its _column_list
        /// entry holds no text, unlike the department and company parameter classes.
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// BankID also has an empty label; it is registered InputOutput, so the command can return
        /// a value into it.
        /// </summary>
        private int _BankID;
        /// <summary>
        /// CompanyID ties the account to a company and is sent as a plain Int input; its label
        /// reads company ID.
        /// </summary>
        private int _CompanyID;

       
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        public int BankID
        {
            get { return _BankID; }
            set { _BankID = value; }
        }
        public int CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }

        /// <summary>
        /// 银行名称
        /// </summary>
        private string _BankName="";
        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        /// <summary>
        /// 英文名称
        /// </summary>
        private string _BankEName="";
        /// <summary>
        /// 英文名称
        /// </summary>
        public string BankEName
        {
            get { return _BankEName; }
            set { _BankEName = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        private string _BankAddr="";
        /// <summary>
        /// 地址
        /// </summary>
        public string BankAddr
        {
            get { return _BankAddr; }
            set { _BankAddr = value; }
        }

        /// <summary>
        /// 英文地址
        /// </summary>
        private string _BankEAddr="";
        /// <summary>
        /// 英文地址
        /// </summary>
        public string BankEAddr
        {
            get { return _BankEAddr; }
            set { _BankEAddr = value; }
        }

        /// <summary>
        /// Shift号
        /// </summary>
        private string _ShiftNo="";
        /// <summary>
        /// Shift号
        /// </summary>
        public string ShiftNo
        {
            get { return _ShiftNo; }
            set { _ShiftNo = value; }
        }


        /// <summary>
        /// 银行帐号
        /// </summary>
        private string _BankAcco="";
        /// <summary>
        /// 银行帐号
        /// </summary>
        public string BankAcco
        {
            get { return _BankAcco; }
            set { _BankAcco = value; }
        }


       
        /// <summary>
        /// 帐号姓名
        /// </summary>
        private string _AccoName="";
        /// <summary>
        /// 帐号姓名
        /// </summary>
        public string AccoName
        {
            get { return _AccoName; }
            set { _AccoName = value; }
        }


        /// <summary>
        /// Uses the same four-step registration per name as the other parameter classes. The guards
        /// skip only names already present in the new tables, and none are, so all ten names are
        /// added.
        /// </summary>
        private  CPara_3010()
        {
            _propertycollection=ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
             _column_list = new Hashtable();
             _arraylist = new ArrayList();
             _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));  
            

            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }

            if (!_column_list.ContainsKey("EditMode"))
            {
                // The CTableColumn below still records type Int and ordinal 1 even though the
                // label is empty.
                _column_list.Add("EditMode", "");
            }

            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }


             _propertycollection.Add(new ParaProperty("BankID", ParameterDirection.InputOutput, SqlDbType.Int));  
            

            if (!_arraylist.Contains("BankID"))
            {
                _arraylist.Add("BankID");
            }

            if (!_column_list.ContainsKey("BankID"))
            {
                // Empty label again; the entry is still added, so _column_list holds all ten
                // names.
                _column_list.Add("BankID", "");
            }

            if (!_list.ContainsKey("BankID"))
            {
                _list.Add("BankID", new CTableColumn("BankID", "", "Int", 2));
            }


             // Ordinal 3 places CompanyID before the text fields, matching the order of the
             // property declarations.
             _propertycollection.Add(new ParaProperty("CompanyID", ParameterDirection.Input, SqlDbType.Int));  
            

            if (!_arraylist.Contains("CompanyID"))
            {
                _arraylist.Add("CompanyID");
            }

            if (!_column_list.ContainsKey("CompanyID"))
            {
                _column_list.Add("CompanyID", "公司ID");
            }

            if (!_list.ContainsKey("CompanyID"))
            {
                _list.Add("CompanyID", new CTableColumn("CompanyID", "", "Int", 3));
            }


             // Text fields from here on use VarChar, with ordinals 4 to 10 in declaration order.
             _propertycollection.Add(new ParaProperty("BankName", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("BankName"))
            {
                _arraylist.Add("BankName");
            }

            if (!_column_list.ContainsKey("BankName"))
            {
                _column_list.Add("BankName", "银行名称");
            }

            if (!_list.ContainsKey("BankName"))
            {
                _list.Add("BankName", new CTableColumn("BankName", "", "VarChar", 4));
            }


             _propertycollection.Add(new ParaProperty("BankEName", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("BankEName"))
            {
                _arraylist.Add("BankEName");
            }

            if (!_column_list.ContainsKey("BankEName"))
            {
                _column_list.Add("BankEName", "英文名称");
            }

            if (!_list.ContainsKey("BankEName"))
            {
                _list.Add("BankEName", new CTableColumn("BankEName", "", "VarChar", 5));
            }


             _propertycollection.Add(new ParaProperty("BankAddr", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("BankAddr"))
            {
                _arraylist.Add("BankAddr");
            }

            if (!_column_list.ContainsKey("BankAddr"))
            {
                _column_list.Add("BankAddr", "地址");
            }

            if (!_list.ContainsKey("BankAddr"))
            {
                _list.Add("BankAddr", new CTableColumn("BankAddr", "", "VarChar", 6));
            }


             _propertycollection.Add(new ParaProperty("BankEAddr", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("BankEAddr"))
            {
                _arraylist.Add("BankEAddr");
            }

            if (!_column_list.ContainsKey("BankEAddr"))
            {
                _column_list.Add("BankEAddr", "英文地址");
            }

            if (!_list.ContainsKey("BankEAddr"))
            {
                _list.Add("BankEAddr", new CTableColumn("BankEAddr", "", "VarChar", 7));
            }


             // ShiftNo is plain text; nothing checks its length or characters.
             _propertycollection.Add(new ParaProperty("ShiftNo", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("ShiftNo"))
            {
                _arraylist.Add("ShiftNo");
            }

            if (!_column_list.ContainsKey("ShiftNo"))
            {
                _column_list.Add("ShiftNo", "Shift号");
            }

            if (!_list.ContainsKey("ShiftNo"))
            {
                _list.Add("ShiftNo", new CTableColumn("ShiftNo", "", "VarChar", 8));
            }


             // The account number is held as a string, so leading zeros and separators are kept
             // exactly as entered.
             _propertycollection.Add(new ParaProperty("BankAcco", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("BankAcco"))
            {
                _arraylist.Add("BankAcco");
            }

            if (!_column_list.ContainsKey("BankAcco"))
            {
                _column_list.Add("BankAcco", "银行帐号");
            }

            if (!_list.ContainsKey("BankAcco"))
            {
                _list.Add("BankAcco", new CTableColumn("BankAcco", "", "VarChar", 9));
            }


             _propertycollection.Add(new ParaProperty("AccoName", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("AccoName"))
            {
                _arraylist.Add("AccoName");
            }

            if (!_column_list.ContainsKey("AccoName"))
            {
                _column_list.Add("AccoName", "帐号姓名");
            }

            if (!_list.ContainsKey("AccoName"))
            {
                // Ordinal 10, the last entry; a new field would take 11.
                _list.Add("AccoName", new CTableColumn("AccoName", "", "VarChar", 10));
            }

            
        }

        /// <summary>
        /// Each call runs the private constructor and returns a separate object, never a cached
        /// one.
        /// </summary>
        public static CPara_3010 Instance()
        {
            return new CPara_3010();
        }
    }
}
