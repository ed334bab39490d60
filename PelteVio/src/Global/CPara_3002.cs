/*
 * Describes one company record as a parameter object: it holds the values to send (names,
 * addresses, contact details, registration numbers, marks and two logo images) and registers a
 * descriptor for each in its private constructor. For each name, the constructor adds a typed,
 * directed parameter to the property collection and appends the name to an ordered list. It also
 * stores a display label in a label table and a column entry with a type name and an ordinal. The
 * same name string is repeated in all four places and is spelled like the property that holds the
 * value. Callers get objects only through Instance and then fill in the properties.
 */
using System;
using System.Data; 
using System.Collections;
using EvlaRa.DataLib;
using System.IO;

namespace PelteVio.Global
{
    /// <summary>
    /// The collections filled by the constructor (_propertycollection, _qurycollection, _list,
    /// _column_list and _arraylist) are not declared here and come from CParaBase; this class only
    /// creates and fills them.
    /// </summary>
    public class CPara_3002:CParaBase
        
    {
        /// <summary>
        /// Backing field for EditMode, which is registered first with ordinal 1 as an integer
        /// input. Its label gives 1 for adding a record and 2 for editing one, but nothing here
        /// checks the value, so any int can be stored.
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// Backing field for ID. ID is the only value in this class registered with InputOutput
        /// direction, so a command built from that descriptor can hand a value back in the
        /// parameter as well as receive one.
        /// </summary>
        private int _ID;

       
        /// <summary>
        /// Plain pass-through that starts at 0, which is neither of the two modes named in its
        /// label, until a caller sets it.
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// Starts at 0 like any int field; nothing here rejects 0 or negative values.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        private string _CompanyName="";
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName
        {
            // Every string field in this class starts as a zero-length string rather than null, so
            // a property that was never set reads back as empty text unless a caller assigns null
            // through its setter.
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        /// <summary>
        /// 英文名称
        /// </summary>
        private string _ComPanyEname="";
        /// <summary>
        /// 英文名称
        /// </summary>
        public string ComPanyEname
        {
            get { return _ComPanyEname; }
            set { _ComPanyEname = value; }
        }

        /// <summary>
        /// 简称
        /// </summary>
        private string _ShortName="";
        /// <summary>
        /// 简称
        /// </summary>
        public string ShortName
        {
            get { return _ShortName; }
            set { _ShortName = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        private string _Address="";
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// 英文地址
        /// </summary>
        private string _EAddress="";
        /// <summary>
        /// 英文地址
        /// </summary>
        public string EAddress
        {
            get { return _EAddress; }
            set { _EAddress = value; }
        }

        /// <summary>
        /// 邮编
        /// </summary>
        private string _ZipCode="";
        /// <summary>
        /// 邮编
        /// </summary>
        public string ZipCode
        {
            get { return _ZipCode; }
            set { _ZipCode = value; }
        }

        /// <summary>
        /// 法人
        /// </summary>
        private string _Boss="";
        /// <summary>
        /// 法人
        /// </summary>
        public string Boss
        {
            get { return _Boss; }
            set { _Boss = value; }
        }

        /// <summary>
        /// 电话
        /// </summary>
        private string _Tel="";
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel
        {
            get { return _Tel; }
            set { _Tel = value; }
        }

        /// <summary>
        /// 传真
        /// </summary>
        private string _Fax="";
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// 邮件地址
        /// </summary>
        private string _Email="";
        /// <summary>
        /// 邮件地址
        /// </summary>
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// 主页
        /// </summary>
        private string _HomePage="";
        /// <summary>
        /// 主页
        /// </summary>
        public string HomePage
        {
            get { return _HomePage; }
            set { _HomePage = value; }
        }


        /// <summary>
        /// 公司性质
        /// </summary>
        private string _Nature="";
        /// <summary>
        /// 公司性质
        /// </summary>
        public string Nature
        {
            get { return _Nature; }
            set { _Nature = value; }
        }


        /// <summary>
        /// 经营范围
        /// </summary>
        private string _Business="";
        /// <summary>
        /// 经营范围
        /// </summary>
        public string Business
        {
            get { return _Business; }
            set { _Business = value; }
        }


       
        /// <summary>
        /// 海关号
        /// </summary>
        private string _CustomCode="";
        /// <summary>
        /// 海关号
        /// </summary>
        public string CustomCode
        {
            get { return _CustomCode; }
            set { _CustomCode = value; }
        }

        /// <summary>
        /// 税务登记号
        /// </summary>
        private string _TaxCode="";
        /// <summary>
        /// 税务登记号
        /// </summary>
        public string TaxCode
        {
            get { return _TaxCode; }
            set { _TaxCode = value; }
        }

        /// <summary>
        /// FormA号
        /// </summary>
        private string _FormACode="";
        /// <summary>
        /// FormA号
        /// </summary>
        public string FormACode
        {
            get { return _FormACode; }
            set { _FormACode = value; }
        }


        /// <summary>
        /// 产地证注册号
        /// </summary>
        private string _OriginCode="";
        /// <summary>
        /// 产地证注册号
        /// </summary>
        public string OriginCode
        {
            get { return _OriginCode; }
            set { _OriginCode = value; }
        }


        /// <summary>
        /// 报检登记号
        /// </summary>
        private string _CIQRegNo="";
        /// <summary>
        /// 报检登记号
        /// </summary>
        public string CIQRegNo
        {
            get { return _CIQRegNo; }
            set { _CIQRegNo = value; }
        }


        /// <summary>
        /// 公司标志
        /// </summary>
        private string _CompanySign="";
        /// <summary>
        /// 公司标志
        /// </summary>
        public string CompanySign
        {
            get { return _CompanySign; }
            set { _CompanySign = value; }
        }
        //公司章
        private string _CompanyStamp="";
        /// <summary>
        /// Registered with ordinal 22 as VarChar, between CompanySign and Path, so it is sent as
        /// text rather than as binary like the logos.
        /// </summary>
        public string CompanyStamp
        {
            get { return _CompanyStamp; }
            set { _CompanyStamp = value; }
        }
        /// <summary>
        /// 路径	
        /// </summary>
        private string _Path="";
        /// <summary>
        /// 路径	
        /// </summary>
        public string Path
        {
            // Only stored and registered as VarChar with ordinal 23; this class does not open,
            // read or check anything at this path.
            get { return _Path; }
            set { _Path = value; }
        }


       

        /// <summary>
        /// Held as a string but registered as SqlDbType.Char with type name Char and ordinal 24, so
        /// the text is sent as a fixed-length non-Unicode character parameter. No value is checked
        /// here.
        /// </summary>
        private string _IsAgent="";
        public string IsAgent
        {
            get { return _IsAgent; }
            set { _IsAgent = value; }
        }

        /// <summary>
        /// Starts as a zero-length array rather than null, so a record without a logo still has a
        /// byte array to pass; registered as SqlDbType.Image with ordinal 25. The setter keeps the
        /// caller's array reference, so later changes the caller makes to that array show through
        /// this property.
        /// </summary>
        private byte[] _LogoChn=new byte[0];
        public byte[] LogoChn
        {
            set { _LogoChn = value; }
            get { return _LogoChn; }
        }

        /// <summary>
        /// Same empty-array default and Image registration as LogoChn, with ordinal 26, the last
        /// entry of the class.
        /// </summary>
        private byte[] _LogoEng=new byte[0];
        public byte[] LogoEng
        {
            get { return _LogoEng; }
            set { _LogoEng = value; }
        }

        /// <summary>
        /// Private, so Instance is the only way to create one. It builds three new tables, takes
        /// the property and query collections from their own Instance calls, then registers 26
        /// names in a fixed order, and the ordinals 1 to 26 follow that order.
        /// </summary>
        private  CPara_3002()
        {
            // The query collection is fetched but gets no entries in this class; only the property
            // collection is filled below.
            _propertycollection=ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            // _list maps each name to a CTableColumn and _column_list maps each name to its
            // display label. Hashtable enumeration does not follow insertion order, so _arraylist
            // is the only one of the three that keeps the order of registration.
            _list = new Hashtable();
             _column_list = new Hashtable();
             _arraylist = new ArrayList();
             // Each block below follows the same four steps: a parameter descriptor with name,
             // direction and SQL type; the name appended to the ordered list; the label added to
             // the label table; and a CTableColumn with a type name and an ordinal.
             _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));  
            

            // Hashtable.Add throws ArgumentException on a duplicate key, and these guards instead
            // keep the first entry if a name were registered twice. Every name in this constructor
            // is distinct, so every guard passes, but the property collection below gets no such
            // guard.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }

            if (!_column_list.ContainsKey("EditMode"))
            {
                // The label carries the meaning of the mode value: 1 adds a record, 2 edits one.
                _column_list.Add("EditMode", "1-新增，2-编辑");
            }

            if (!_list.ContainsKey("EditMode"))
            {
                // The last argument is the ordinal, which matches the position of the name in
                // _arraylist counting from 1; here EditMode is first, so 1.
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }


             // InputOutput, while every other entry in this class is Input; this is the one
             // parameter the command can write back into.
             _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));  
            

            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }

            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }

            if (!_list.ContainsKey("ID"))
            {
                // Ordinal 2, right after EditMode, matching the order in which the fields are
                // declared.
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }


             // From here on the text fields are registered as SqlDbType.VarChar with type name
             // VarChar, and the ordinals run 3, 4, 5 and onward in the same order as the
             // properties are declared.
             _propertycollection.Add(new ParaProperty("CompanyName", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("CompanyName"))
            {
                _arraylist.Add("CompanyName");
            }

            if (!_column_list.ContainsKey("CompanyName"))
            {
                _column_list.Add("CompanyName", "公司名称");
            }

            if (!_list.ContainsKey("CompanyName"))
            {
                _list.Add("CompanyName", new CTableColumn("CompanyName", "", "VarChar", 3));
            }


             // The name keeps the capital P of the ComPanyEname property; Hashtable string keys
             // compare case-sensitively, so a lookup by the spelling CompanyEname would not find
             // this entry.
             _propertycollection.Add(new ParaProperty("ComPanyEname", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("ComPanyEname"))
            {
                _arraylist.Add("ComPanyEname");
            }

            if (!_column_list.ContainsKey("ComPanyEname"))
            {
                _column_list.Add("ComPanyEname", "英文名称");
            }

            if (!_list.ContainsKey("ComPanyEname"))
            {
                _list.Add("ComPanyEname", new CTableColumn("ComPanyEname", "", "VarChar", 4));
            }


             _propertycollection.Add(new ParaProperty("ShortName", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("ShortName"))
            {
                _arraylist.Add("ShortName");
            }

            if (!_column_list.ContainsKey("ShortName"))
            {
                _column_list.Add("ShortName", "简称");
            }

            if (!_list.ContainsKey("ShortName"))
            {
                _list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 5));
            }


             // The Chinese and English addresses are separate entries (ordinals 6 and 7), each a
             // VarChar with its own label, so either can be filled or left empty on its own.
             _propertycollection.Add(new ParaProperty("Address", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("Address"))
            {
                _arraylist.Add("Address");
            }

            if (!_column_list.ContainsKey("Address"))
            {
                _column_list.Add("Address", "地址");
            }

            if (!_list.ContainsKey("Address"))
            {
                _list.Add("Address", new CTableColumn("Address", "", "VarChar", 6));
            }


             _propertycollection.Add(new ParaProperty("EAddress", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("EAddress"))
            {
                _arraylist.Add("EAddress");
            }

            if (!_column_list.ContainsKey("EAddress"))
            {
                _column_list.Add("EAddress", "英文地址");
            }

            if (!_list.ContainsKey("EAddress"))
            {
                _list.Add("EAddress", new CTableColumn("EAddress", "", "VarChar", 7));
            }


             // Kept as text, so a code with leading zeros keeps them instead of being turned into
             // a number.
             _propertycollection.Add(new ParaProperty("ZipCode", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("ZipCode"))
            {
                _arraylist.Add("ZipCode");
            }

            if (!_column_list.ContainsKey("ZipCode"))
            {
                _column_list.Add("ZipCode", "邮编");
            }

            if (!_list.ContainsKey("ZipCode"))
            {
                _list.Add("ZipCode", new CTableColumn("ZipCode", "", "VarChar", 8));
            }


             _propertycollection.Add(new ParaProperty("Boss", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("Boss"))
            {
                _arraylist.Add("Boss");
            }

            if (!_column_list.ContainsKey("Boss"))
            {
                _column_list.Add("Boss", "法人");
            }

            if (!_list.ContainsKey("Boss"))
            {
                _list.Add("Boss", new CTableColumn("Boss", "", "VarChar", 9));
            }


             _propertycollection.Add(new ParaProperty("Tel", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("Tel"))
            {
                _arraylist.Add("Tel");
            }

            if (!_column_list.ContainsKey("Tel"))
            {
                _column_list.Add("Tel", "电话");
            }

            if (!_list.ContainsKey("Tel"))
            {
                _list.Add("Tel", new CTableColumn("Tel", "", "VarChar", 10));
            }


             _propertycollection.Add(new ParaProperty("Fax", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("Fax"))
            {
                _arraylist.Add("Fax");
            }

            if (!_column_list.ContainsKey("Fax"))
            {
                _column_list.Add("Fax", "传真");
            }

            if (!_list.ContainsKey("Fax"))
            {
                _list.Add("Fax", new CTableColumn("Fax", "", "VarChar", 11));
            }


             // Email and HomePage are stored as entered; no format check happens in this class.
             _propertycollection.Add(new ParaProperty("Email", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("Email"))
            {
                _arraylist.Add("Email");
            }

            if (!_column_list.ContainsKey("Email"))
            {
                _column_list.Add("Email", "邮件地址");
            }

            if (!_list.ContainsKey("Email"))
            {
                _list.Add("Email", new CTableColumn("Email", "", "VarChar", 12));
            }


             _propertycollection.Add(new ParaProperty("HomePage", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("HomePage"))
            {
                _arraylist.Add("HomePage");
            }

            if (!_column_list.ContainsKey("HomePage"))
            {
                _column_list.Add("HomePage", "主页");
            }

            if (!_list.ContainsKey("HomePage"))
            {
                _list.Add("HomePage", new CTableColumn("HomePage", "", "VarChar", 13));
            }


             _propertycollection.Add(new ParaProperty("Nature", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("Nature"))
            {
                _arraylist.Add("Nature");
            }

            if (!_column_list.ContainsKey("Nature"))
            {
                _column_list.Add("Nature", "公司性质");
            }

            if (!_list.ContainsKey("Nature"))
            {
                _list.Add("Nature", new CTableColumn("Nature", "", "VarChar", 14));
            }


             _propertycollection.Add(new ParaProperty("Business", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("Business"))
            {
                _arraylist.Add("Business");
            }

            if (!_column_list.ContainsKey("Business"))
            {
                _column_list.Add("Business", "经营范围");
            }

            if (!_list.ContainsKey("Business"))
            {
                _list.Add("Business", new CTableColumn("Business", "", "VarChar", 15));
            }


             // The registration numbers that follow, CustomCode through CIQRegNo (ordinals 16 to
             // 20), are all plain VarChar text; nothing here checks their length or format.
             _propertycollection.Add(new ParaProperty("CustomCode", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("CustomCode"))
            {
                _arraylist.Add("CustomCode");
            }

            if (!_column_list.ContainsKey("CustomCode"))
            {
                _column_list.Add("CustomCode", "海关号");
            }

            if (!_list.ContainsKey("CustomCode"))
            {
                _list.Add("CustomCode", new CTableColumn("CustomCode", "", "VarChar", 16));
            }


             _propertycollection.Add(new ParaProperty("TaxCode", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("TaxCode"))
            {
                _arraylist.Add("TaxCode");
            }

            if (!_column_list.ContainsKey("TaxCode"))
            {
                _column_list.Add("TaxCode", "税务登记号");
            }

            if (!_list.ContainsKey("TaxCode"))
            {
                _list.Add("TaxCode", new CTableColumn("TaxCode", "", "VarChar", 17));
            }


             _propertycollection.Add(new ParaProperty("FormACode", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("FormACode"))
            {
                _arraylist.Add("FormACode");
            }

            if (!_column_list.ContainsKey("FormACode"))
            {
                _column_list.Add("FormACode", "FormA号");
            }

            if (!_list.ContainsKey("FormACode"))
            {
                _list.Add("FormACode", new CTableColumn("FormACode", "", "VarChar", 18));
            }


             _propertycollection.Add(new ParaProperty("OriginCode", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("OriginCode"))
            {
                _arraylist.Add("OriginCode");
            }

            if (!_column_list.ContainsKey("OriginCode"))
            {
                _column_list.Add("OriginCode", "产地证注册号");
            }

            if (!_list.ContainsKey("OriginCode"))
            {
                _list.Add("OriginCode", new CTableColumn("OriginCode", "", "VarChar", 19));
            }


             _propertycollection.Add(new ParaProperty("CIQRegNo", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("CIQRegNo"))
            {
                _arraylist.Add("CIQRegNo");
            }

            if (!_column_list.ContainsKey("CIQRegNo"))
            {
                _column_list.Add("CIQRegNo", "报检登记号");
            }

            if (!_list.ContainsKey("CIQRegNo"))
            {
                _list.Add("CIQRegNo", new CTableColumn("CIQRegNo", "", "VarChar", 20));
            }


             // CompanySign is registered as VarChar text with ordinal 21, not as Image like the
             // two logo byte arrays.
             _propertycollection.Add(new ParaProperty("CompanySign", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("CompanySign"))
            {
                _arraylist.Add("CompanySign");
            }

            if (!_column_list.ContainsKey("CompanySign"))
            {
                _column_list.Add("CompanySign", "公司标志");
            }

            if (!_list.ContainsKey("CompanySign"))
            {
                _list.Add("CompanySign", new CTableColumn("CompanySign", "", "VarChar", 21));
            }


             // Registered as text like CompanySign; the only comment on its field is a line
             // comment, and this label is its only display text.
             _propertycollection.Add(new ParaProperty("CompanyStamp", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("CompanyStamp"))
            {
                _arraylist.Add("CompanyStamp");
            }

            if (!_column_list.ContainsKey("CompanyStamp"))
            {
                _column_list.Add("CompanyStamp", "公司章");
            }

            if (!_list.ContainsKey("CompanyStamp"))
            {
                _list.Add("CompanyStamp", new CTableColumn("CompanyStamp", "", "VarChar", 22));
            }


             _propertycollection.Add(new ParaProperty("Path", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("Path"))
            {
                _arraylist.Add("Path");
            }

            if (!_column_list.ContainsKey("Path"))
            {
                _column_list.Add("Path", "路径");
            }

            if (!_list.ContainsKey("Path"))
            {
                _list.Add("Path", new CTableColumn("Path", "", "VarChar", 23));
            }


             // IsAgent is the only Char entry in the class; its label asks whether the company
             // acts as an agent.
             _propertycollection.Add(new ParaProperty("IsAgent", ParameterDirection.Input, SqlDbType.Char));  
            

            if (!_arraylist.Contains("IsAgent"))
            {
                _arraylist.Add("IsAgent");
            }

            if (!_column_list.ContainsKey("IsAgent"))
            {
                _column_list.Add("IsAgent", "是否代理");
            }

            if (!_list.ContainsKey("IsAgent"))
            {
                _list.Add("IsAgent", new CTableColumn("IsAgent", "", "Char", 24));
            }


             // The two logos are the only Image entries, sent as binary from their byte arrays;
             // LogoChn takes ordinal 25.
             _propertycollection.Add(new ParaProperty("LogoChn", ParameterDirection.Input, SqlDbType.Image));  
            

            if (!_arraylist.Contains("LogoChn"))
            {
                _arraylist.Add("LogoChn");
            }

            if (!_column_list.ContainsKey("LogoChn"))
            {
                _column_list.Add("LogoChn", "中文LOGO");
            }

            if (!_list.ContainsKey("LogoChn"))
            {
                _list.Add("LogoChn", new CTableColumn("LogoChn", "", "Image", 25));
            }


             _propertycollection.Add(new ParaProperty("LogoEng", ParameterDirection.Input, SqlDbType.Image));  
            

            if (!_arraylist.Contains("LogoEng"))
            {
                _arraylist.Add("LogoEng");
            }

            if (!_column_list.ContainsKey("LogoEng"))
            {
                _column_list.Add("LogoEng", "英文 LOGO");
            }

            if (!_list.ContainsKey("LogoEng"))
            {
                // Ordinal 26 is the last; a new entry would take 27 and would be added in the same
                // four places to keep the ordered list, labels and columns in step.
                _list.Add("LogoEng", new CTableColumn("LogoEng", "", "Image", 26));
            }
            
        }

        /// <summary>
        /// Each call runs the private constructor and returns a new object with its own three
        /// tables, so two calls never return the same CPara_3002.
        /// </summary>
        public static CPara_3002 Instance()
        {
            return new CPara_3002();
        }
    }
}
