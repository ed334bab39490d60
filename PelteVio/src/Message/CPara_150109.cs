/*
 * Registers five input parameters and nine ReturnValue parameters. Each registration records a
 * name, a SQL type and a direction, and happens when an instance is built. The public properties
 * hold only the five input values. Every registered name also goes into an ordered name list, a
 * name-to-label table and a name-to-column table, all inherited from the base type. Callers get
 * objects only through Instance, which runs the registration each time, so every object starts
 * with fully populated lookups.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    /// <summary>
    /// Holds the five input values whose names match, string for string, the first five
    /// registrations in the constructor.
    /// </summary>
    public class CPara_150109 : CParaBase
    {
        #region Define the Property
        /// <summary>
        /// Defaults to 0 like the other int fields; no property here validates or clamps its value.
        /// </summary>
        private int _GroupID;

        public int GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so reading TargetUser before it is set
        /// yields "".
        /// </summary>
        private string _TargetUser="";

        public string TargetUser
        {
            get { return _TargetUser; }
            set { _TargetUser = value; }
        }
        /// <summary>
        /// PageRecords, CurrentPage and TotalPages are plain stores; the class does not check that
        /// CurrentPage lies between 1 and TotalPages or that PageRecords is positive.
        /// </summary>
        private int _PageRecords;

        public int PageRecords
        {
            get { return _PageRecords; }
            set { _PageRecords = value; }
        }

        private int _CurrentPage;

        public int CurrentPage
        {
            get { return _CurrentPage; }
            set { _CurrentPage = value; }
        }
        private int _TotalPages;

        public int TotalPages
        {
            get { return _TotalPages; }
            set { _TotalPages = value; }
        }	
		
        #endregion
        /// <summary>
        /// Private, so the only way to get an object is Instance. Each of the fourteen names is
        /// registered in four places in the same order: a ParaProperty with its direction and SQL
        /// type, the ordered name list, the label table, and a CTableColumn whose last argument is
        /// its 1-based position, here 1 to 14.
        /// </summary>
        private CPara_150109()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // The three lookups are new per object, so registrations from one instance never reach
            // another; the two collections above come from their own Instance factories.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

        // The first five names use ParameterDirection.Input and share their names with the
        // properties above.
        _propertycollection.Add(new ParaProperty("GroupID",ParameterDirection.Input,SqlDbType.Int));
                  // The guards skip a name already present; since the collections were just
                  // created, they only matter if a name were registered twice, where Hashtable.Add
                  // would otherwise throw and the ArrayList would hold it twice.
                  if (!_arraylist.Contains("GroupID")) { _arraylist.Add("GroupID"); }
        if (!_column_list.ContainsKey("GroupID")) { _column_list.Add("GroupID","群组ID"); }
        // CTableColumn takes the name, an empty second argument, the SQL type written as text, and
        // the position.
        if (!_list.ContainsKey("GroupID")) { _list.Add("GroupID",new CTableColumn("GroupID","","Int",1)); }

        _propertycollection.Add(new ParaProperty("TargetUser",ParameterDirection.Input,SqlDbType.VarChar));
                  if (!_arraylist.Contains("TargetUser")) { _arraylist.Add("TargetUser"); }
        if (!_column_list.ContainsKey("TargetUser")) { _column_list.Add("TargetUser","接收者"); }
        if (!_list.ContainsKey("TargetUser")) { _list.Add("TargetUser",new CTableColumn("TargetUser","","VarChar",2)); }

        _propertycollection.Add(new ParaProperty("PageRecords",ParameterDirection.Input,SqlDbType.Int));
                  if (!_arraylist.Contains("PageRecords")) { _arraylist.Add("PageRecords"); }
        if (!_column_list.ContainsKey("PageRecords")) { _column_list.Add("PageRecords","每页记录数"); }
        if (!_list.ContainsKey("PageRecords")) { _list.Add("PageRecords",new CTableColumn("PageRecords","","Int",3)); }

        _propertycollection.Add(new ParaProperty("CurrentPage",ParameterDirection.Input,SqlDbType.Int));
                  if (!_arraylist.Contains("CurrentPage")) { _arraylist.Add("CurrentPage"); }
        if (!_column_list.ContainsKey("CurrentPage")) { _column_list.Add("CurrentPage","获取页"); }
        if (!_list.ContainsKey("CurrentPage")) { _list.Add("CurrentPage",new CTableColumn("CurrentPage","","Int",4)); }

        _propertycollection.Add(new ParaProperty("TotalPages",ParameterDirection.Input,SqlDbType.Int));
                  if (!_arraylist.Contains("TotalPages")) { _arraylist.Add("TotalPages"); }
        if (!_column_list.ContainsKey("TotalPages")) { _column_list.Add("TotalPages","总页数"); }
        if (!_list.ContainsKey("TotalPages")) { _list.Add("TotalPages",new CTableColumn("TotalPages","","Int",5)); }

        // From here on every name is registered as ReturnValue and has no backing property in this
        // class, so these names exist only in the collections; ID and GUID get empty labels.
        _propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
                  if (!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
        if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID",""); }
        if (!_list.ContainsKey("ID")) { _list.Add("ID",new CTableColumn("ID","","Int",6)); }

        _propertycollection.Add(new ParaProperty("GUID",ParameterDirection.ReturnValue,SqlDbType.Char));
                  if (!_arraylist.Contains("GUID")) { _arraylist.Add("GUID"); }
        if (!_column_list.ContainsKey("GUID")) { _column_list.Add("GUID",""); }
        if (!_list.ContainsKey("GUID")) { _list.Add("GUID",new CTableColumn("GUID","","Char",7)); }

        _propertycollection.Add(new ParaProperty("CreateUser",ParameterDirection.ReturnValue,SqlDbType.VarChar));
                  if (!_arraylist.Contains("CreateUser")) { _arraylist.Add("CreateUser"); }
        if (!_column_list.ContainsKey("CreateUser")) { _column_list.Add("CreateUser","创建者"); }
        if (!_list.ContainsKey("CreateUser")) { _list.Add("CreateUser",new CTableColumn("CreateUser","","VarChar",8)); }

        _propertycollection.Add(new ParaProperty("Subject",ParameterDirection.ReturnValue,SqlDbType.VarChar));
                  if (!_arraylist.Contains("Subject")) { _arraylist.Add("Subject"); }
        if (!_column_list.ContainsKey("Subject")) { _column_list.Add("Subject","主题"); }
        if (!_list.ContainsKey("Subject")) { _list.Add("Subject",new CTableColumn("Subject","","VarChar",9)); }

        _propertycollection.Add(new ParaProperty("Content",ParameterDirection.ReturnValue,SqlDbType.VarChar));
                  if (!_arraylist.Contains("Content")) { _arraylist.Add("Content"); }
        if (!_column_list.ContainsKey("Content")) { _column_list.Add("Content","内容"); }
        if (!_list.ContainsKey("Content")) { _list.Add("Content",new CTableColumn("Content","","VarChar",10)); }

        _propertycollection.Add(new ParaProperty("IsRead",ParameterDirection.ReturnValue,SqlDbType.Char));
                  if (!_arraylist.Contains("IsRead")) { _arraylist.Add("IsRead"); }
        if (!_column_list.ContainsKey("IsRead")) { _column_list.Add("IsRead","阅读标志"); }
        if (!_list.ContainsKey("IsRead")) { _list.Add("IsRead",new CTableColumn("IsRead","","Char",11)); }

        _propertycollection.Add(new ParaProperty("ReadTime",ParameterDirection.ReturnValue,SqlDbType.DateTime));
                  if (!_arraylist.Contains("ReadTime")) { _arraylist.Add("ReadTime"); }
        if (!_column_list.ContainsKey("ReadTime")) { _column_list.Add("ReadTime","阅读时间"); }
        if (!_list.ContainsKey("ReadTime")) { _list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",12)); }

        _propertycollection.Add(new ParaProperty("MsgColor",ParameterDirection.ReturnValue,SqlDbType.Int));
                  if (!_arraylist.Contains("MsgColor")) { _arraylist.Add("MsgColor"); }
        if (!_column_list.ContainsKey("MsgColor")) { _column_list.Add("MsgColor","颜色"); }
        if (!_list.ContainsKey("MsgColor")) { _list.Add("MsgColor",new CTableColumn("MsgColor","","Int",13)); }

        _propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.ReturnValue,SqlDbType.DateTime));
                  if (!_arraylist.Contains("CreateTime")) { _arraylist.Add("CreateTime"); }
        if (!_column_list.ContainsKey("CreateTime")) { _column_list.Add("CreateTime","创建时间"); }
        if (!_list.ContainsKey("CreateTime")) { _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14)); }
                }
        /// <summary>
        /// Returns a new, fully registered object on every call rather than a shared one.
        /// </summary>
        public static CPara_150109 Instance()
        {

		return new CPara_150109(); 

         }
    }
}
