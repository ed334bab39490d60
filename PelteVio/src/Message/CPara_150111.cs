/*
 * Registers fourteen parameters: EditMode as input, ID as InputOutput, and twelve more inputs
 * covering customer, operator, contact time and type, content, colour, reminder, sort order and
 * status. Each registration goes into inherited collections with its SQL type, a label and a
 * 1-based position. ContactType is also added to the query collection with a dictionary name.
 * Public properties hold the values with non-null defaults. Objects come only from Instance, which
 * builds a freshly registered one each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150111 : CParaBase
    {
        #region Define the Property
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// ID defaults to 0 and is the only name registered as InputOutput, so it is both sent with
        /// the call and expected back.
        /// </summary>
        private int _ID=0;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _CustID=0;

        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        /// <summary>
        /// Name and code strings default to "" rather than null.
        /// </summary>
        private string _CustName="";

        public string CustName
        {
            get { return _CustName; }
            set { _CustName = value; }
        }
        private string _OpCode="";

        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        /// <summary>
        /// OpName and OpCode share the same label text; that is allowed because the label table is
        /// keyed by name, not by label.
        /// </summary>
        private string _OpName="";

        public string OpName
        {
            get { return _OpName; }
            set { _OpName = value; }
        }
        /// <summary>
        /// Held as text with default "1999-1-1" although registered as SqlDbType.DateTime; the
        /// class itself neither parses nor checks the string.
        /// </summary>
        private string _ContactTime="1999-1-1";

        public string ContactTime
        {
            get { return _ContactTime; }
            set { _ContactTime = value; }
        }
        private int _ContactType;

        public int ContactType
        {
            get { return _ContactType; }
            set { _ContactType = value; }
        }
        private string _Content="";

        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        /// <summary>
        /// LineColor is free text registered as VarChar; no format is enforced here.
        /// </summary>
        private string _LineColor="";

        public string LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; }
        }
        /// <summary>
        /// Reminded is a single char defaulting to '0' and registered as SqlDbType.Char.
        /// </summary>
        private char _Reminded='0';

        public char Reminded
        {
            get { return _Reminded; }
            set { _Reminded = value; }
        }
        /// <summary>
        /// Same text-for-DateTime pattern as ContactTime, with the same default.
        /// </summary>
        private string _RemindTime="1999-1-1";

        public string RemindTime
        {
            get { return _RemindTime; }
            set { _RemindTime = value; }
        }
        private int _SortID;

        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        /// <summary>
        /// Status is a string registered as SqlDbType.Char; its length is not limited here.
        /// </summary>
        private string _Status="";

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }	
		
        #endregion
        /// <summary>
        /// Private so Instance is the only entry point. Each name is registered in order 1 to 14
        /// into the property collection, the ordered name list, the label table and the column
        /// table, with guards that skip names already present.
        /// </summary>
        private CPara_150111()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

        _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
                  if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
        if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode","EditMode"); }
        if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode",new CTableColumn("EditMode","","Int",1)); }

        // InputOutput means the ID value goes in with the call and can come back out, while every
        // other name here is a pure input.
        _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
                  if (!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
        if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID","ID"); }
        if (!_list.ContainsKey("ID")) { _list.Add("ID",new CTableColumn("ID","","Int",2)); }

        _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
                  if (!_arraylist.Contains("CustID")) { _arraylist.Add("CustID"); }
        if (!_column_list.ContainsKey("CustID")) { _column_list.Add("CustID","客户编号"); }
        if (!_list.ContainsKey("CustID")) { _list.Add("CustID",new CTableColumn("CustID","","Int",3)); }

        _propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
                  if (!_arraylist.Contains("CustName")) { _arraylist.Add("CustName"); }
        if (!_column_list.ContainsKey("CustName")) { _column_list.Add("CustName","客户名称"); }
        if (!_list.ContainsKey("CustName")) { _list.Add("CustName",new CTableColumn("CustName","","VarChar",4)); }

        _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
                  if (!_arraylist.Contains("OpCode")) { _arraylist.Add("OpCode"); }
        if (!_column_list.ContainsKey("OpCode")) { _column_list.Add("OpCode","操作员"); }
        if (!_list.ContainsKey("OpCode")) { _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5)); }

        _propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
                  if (!_arraylist.Contains("OpName")) { _arraylist.Add("OpName"); }
        if (!_column_list.ContainsKey("OpName")) { _column_list.Add("OpName","操作员"); }
        if (!_list.ContainsKey("OpName")) { _list.Add("OpName",new CTableColumn("OpName","","VarChar",6)); }

        _propertycollection.Add(new ParaProperty("ContactTime",ParameterDirection.Input,SqlDbType.DateTime));
                  if (!_arraylist.Contains("ContactTime")) { _arraylist.Add("ContactTime"); }
        if (!_column_list.ContainsKey("ContactTime")) { _column_list.Add("ContactTime","联系时间"); }
        if (!_list.ContainsKey("ContactTime")) { _list.Add("ContactTime",new CTableColumn("ContactTime","","DateTime",7)); }

        _propertycollection.Add(new ParaProperty("ContactType",ParameterDirection.Input,SqlDbType.Int));
        // ContactType is the only name also added to the query collection, and the only one whose
        // CTableColumn has a non-empty second argument, DictContactType. The two CTableColumn
        // objects are built separately with identical arguments, so changing one means changing
        // the other.
        _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ContactType","DictContactType","Int",8)));
                       if (!_arraylist.Contains("ContactType")) { _arraylist.Add("ContactType"); }
        if (!_column_list.ContainsKey("ContactType")) { _column_list.Add("ContactType","类型"); }
        if (!_list.ContainsKey("ContactType")) { _list.Add("ContactType",new CTableColumn("ContactType","DictContactType","Int",8)); }

        _propertycollection.Add(new ParaProperty("Content",ParameterDirection.Input,SqlDbType.VarChar));
                  if (!_arraylist.Contains("Content")) { _arraylist.Add("Content"); }
        if (!_column_list.ContainsKey("Content")) { _column_list.Add("Content","内容"); }
        if (!_list.ContainsKey("Content")) { _list.Add("Content",new CTableColumn("Content","","VarChar",9)); }

        _propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.VarChar));
                  if (!_arraylist.Contains("LineColor")) { _arraylist.Add("LineColor"); }
        if (!_column_list.ContainsKey("LineColor")) { _column_list.Add("LineColor","颜色"); }
        if (!_list.ContainsKey("LineColor")) { _list.Add("LineColor",new CTableColumn("LineColor","","VarChar",10)); }

        _propertycollection.Add(new ParaProperty("Reminded",ParameterDirection.Input,SqlDbType.Char));
                  if (!_arraylist.Contains("Reminded")) { _arraylist.Add("Reminded"); }
        if (!_column_list.ContainsKey("Reminded")) { _column_list.Add("Reminded","提醒状态"); }
        if (!_list.ContainsKey("Reminded")) { _list.Add("Reminded",new CTableColumn("Reminded","","Char",11)); }

        _propertycollection.Add(new ParaProperty("RemindTime",ParameterDirection.Input,SqlDbType.DateTime));
                  if (!_arraylist.Contains("RemindTime")) { _arraylist.Add("RemindTime"); }
        if (!_column_list.ContainsKey("RemindTime")) { _column_list.Add("RemindTime","提醒时间"); }
        if (!_list.ContainsKey("RemindTime")) { _list.Add("RemindTime",new CTableColumn("RemindTime","","DateTime",12)); }

        _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
                  if (!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
        if (!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID","排序"); }
        if (!_list.ContainsKey("SortID")) { _list.Add("SortID",new CTableColumn("SortID","","Int",13)); }

        // Status ends the sequence at position 14; a new parameter appended after it would take
        // position 15 to keep positions matching registration order.
        _propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
                  if (!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
        if (!_column_list.ContainsKey("Status")) { _column_list.Add("Status","状态"); }
        if (!_list.ContainsKey("Status")) { _list.Add("Status",new CTableColumn("Status","","Char",14)); }
                }
        /// <summary>
        /// Builds and returns a new registered object per call; nothing is cached.
        /// </summary>
        public static CPara_150111 Instance()
        {

		return new CPara_150111(); 

         }
    }
}
