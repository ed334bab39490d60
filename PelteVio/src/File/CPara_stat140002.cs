/*
 * Describes the inputs and result columns for a statistics query whose output adds CustID,
 * CustName and CustType to the directory and operator columns. The four string-backed inputs match
 * the other parameter classes here. They are followed by ten ReturnValue registrations, which end
 * with ShareDir at position 13. The private constructor does all the work in a fixed order, and
 * Instance() is the only way to reach it. Names are recorded in four places, and three of them
 * ignore a name seen before, so the second DirName changes only the property collection.
 */
namespace PelteVio.File
{

    /// <summary>
    /// CPara_stat140002 的摘要说明。
    /// 客户文件统计
    /// 生成时间:2006-09-23 17:31:02
    /// 版本:0.0.1
    /// 功能描述:客户文件统计
    /// </summary>
    public class CPara_stat140002:EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// 登录操作员
        /// </summary>
        public string LoginOpCode {
            get{
                return _LoginOpCode;
            }
            set{
                _LoginOpCode=value;
            }
        }
        /// <summary>
        /// 建档日期
        /// </summary>
        public string dtFileFrom {
            get{
                return _dtFileFrom;
            }
            set{
                _dtFileFrom=value;
            }
        }
        /// <summary>
        /// 至
        /// </summary>
        public string dtFileTo {
            get{
                return _dtFileTo;
            }
            set{
                _dtFileTo=value;
            }
        }
        /// <summary>
        /// 目录名称
        /// </summary>
        public string DirName {
            get{
                return _DirName;
            }
            set{
                _DirName=value;
            }
        }


        /// <summary>
        /// These fields are the only state the four public properties touch; getters and setters
        /// pass values through unchanged.
        /// </summary>
        private string _LoginOpCode="";
        /// <summary>
        /// The From and To bounds share one default, so an object that is never configured
        /// describes the range 1999-1-1 to 1999-1-1.
        /// </summary>
        private string _dtFileFrom="1999-1-1";
        private string _dtFileTo="1999-1-1";
        private string _DirName="";
        /// <summary>
        /// Runs once per object. Nothing is cached between objects, so each call to Instance()
        /// repeats all fourteen registrations.
        /// </summary>
        private CPara_stat140002()
        {
            // The property and query collections come from factory calls, while the three lookup
            // containers start empty here; each must be set before any registration below uses it.
            _propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list= new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            // Holds the names in insertion order, which the two Hashtables do not keep, so code
            // that needs column order can read it from here.
            _arraylist= new System.Collections.ArrayList();

            //columns 
            //输入
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LoginOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // Guarded so a name is listed once. ArrayList.Contains compares strings by value, so
            // the second DirName is recognised.
            if (!_arraylist.Contains("LoginOpCode")) {
                _arraylist.Add("LoginOpCode");
            }
            if (!_column_list.ContainsKey("LoginOpCode")) {
                // Hashtable.Add throws on a duplicate key; this check and the one for _list let
                // repeated names pass without an exception.
                _column_list.Add("LoginOpCode","登录操作员");
            }
            if(!_list.ContainsKey("LoginOpCode")){
                // The integer is the registration's running position: 0 for the first input,
                // rising by one for each later registration.
                _list.Add("LoginOpCode", new EvlaRa.DataLib.CTableColumn("LoginOpCode","","VarChar",0));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtFileFrom",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("dtFileFrom")) {
                _arraylist.Add("dtFileFrom");
            }
            if (!_column_list.ContainsKey("dtFileFrom")) {
                _column_list.Add("dtFileFrom","建档日期");
            }
            if(!_list.ContainsKey("dtFileFrom")){
                _list.Add("dtFileFrom", new EvlaRa.DataLib.CTableColumn("dtFileFrom","","DateTime",1));
            }
            // Both date entries are typed DateTime while their properties are strings; no
            // conversion happens in this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtFileTo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("dtFileTo")) {
                _arraylist.Add("dtFileTo");
            }
            if (!_column_list.ContainsKey("dtFileTo")) {
                _column_list.Add("dtFileTo","至");
            }
            if(!_list.ContainsKey("dtFileTo")){
                _list.Add("dtFileTo", new EvlaRa.DataLib.CTableColumn("dtFileTo","","DateTime",2));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DirName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("DirName")) {
                _arraylist.Add("DirName");
            }
            if (!_column_list.ContainsKey("DirName")) {
                _column_list.Add("DirName","目录名称");
            }
            if(!_list.ContainsKey("DirName")){
                _list.Add("DirName", new EvlaRa.DataLib.CTableColumn("DirName","","VarChar",3));
            }
            //输出
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
            // The switch from Input to ReturnValue separates the result entries from the four
            // inputs; ID takes position 4.
            if (!_arraylist.Contains("ID")) {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID")) {
                _column_list.Add("ID","目录ID");
            }
            if(!_list.ContainsKey("ID")){
                _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",4));
            }
            // This second DirName finds every guard already satisfied. The caption and position-3
            // column from the input stay, and the position-5 column is never built. Only
            // _propertycollection takes an extra DirName entry with ReturnValue direction.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DirName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("DirName")) {
                _arraylist.Add("DirName");
            }
            if (!_column_list.ContainsKey("DirName")) {
                _column_list.Add("DirName","目录名称");
            }
            if(!_list.ContainsKey("DirName")){
                _list.Add("DirName", new EvlaRa.DataLib.CTableColumn("DirName","","VarChar",5));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode")) {
                _column_list.Add("OpCode","用户编号");
            }
            if(!_list.ContainsKey("OpCode")){
                _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",6));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName")) {
                _arraylist.Add("OpName");
            }
            if (!_column_list.ContainsKey("OpName")) {
                _column_list.Add("OpName","用户名");
            }
            if(!_list.ContainsKey("OpName")){
                _list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",7));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FileCount",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("FileCount")) {
                _arraylist.Add("FileCount");
            }
            if (!_column_list.ContainsKey("FileCount")) {
                _column_list.Add("FileCount","文件数量");
            }
            if(!_list.ContainsKey("FileCount")){
                _list.Add("FileCount", new EvlaRa.DataLib.CTableColumn("FileCount","","Int",8));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FileSizes",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("FileSizes")) {
                _arraylist.Add("FileSizes");
            }
            if (!_column_list.ContainsKey("FileSizes")) {
                _column_list.Add("FileSizes","占用空间(KB)");
            }
            if(!_list.ContainsKey("FileSizes")){
                _list.Add("FileSizes", new EvlaRa.DataLib.CTableColumn("FileSizes","","Decimal",9));
            }
            // CustID is typed Int like ID, while CustName and CustType below are VarChar; their
            // positions are 10, 11 and 12.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustID")) {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID")) {
                _column_list.Add("CustID","客户编号");
            }
            if(!_list.ContainsKey("CustID")){
                _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID","","Int",10));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName")) {
                _arraylist.Add("CustName");
            }
            if (!_column_list.ContainsKey("CustName")) {
                _column_list.Add("CustName","客户名称");
            }
            if(!_list.ContainsKey("CustName")){
                _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",11));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustType")) {
                _arraylist.Add("CustType");
            }
            if (!_column_list.ContainsKey("CustType")) {
                _column_list.Add("CustType","客户类型");
            }
            if(!_list.ContainsKey("CustType")){
                _list.Add("CustType", new EvlaRa.DataLib.CTableColumn("CustType","","VarChar",12));
            }
            // ShareDir is the last entry, at position 13, and uses fixed-length Char. After it,
            // _arraylist holds thirteen names and _list holds positions 0–4 and 6–13.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShareDir",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("ShareDir")) {
                _arraylist.Add("ShareDir");
            }
            if (!_column_list.ContainsKey("ShareDir")) {
                _column_list.Add("ShareDir","是否共享");
            }
            if(!_list.ContainsKey("ShareDir")){
                _list.Add("ShareDir", new EvlaRa.DataLib.CTableColumn("ShareDir","","Char",13));
            }
        }
        /// <summary>
        /// Each call yields a separate object with its own property values and freshly filled
        /// collections.
        /// </summary>
        public static CPara_stat140002 Instance(){
            
            return new CPara_stat140002();
        }
    }
}
