/*
 * Builds the parameter and column description for a statistics query: four input values that
 * callers set through string properties, then seven result entries registered with ReturnValue
 * direction. Objects come only from Instance(), whose private constructor fills the inherited
 * collections in one fixed order, so every object carries identical metadata. Each name goes into
 * a property list, an ordered name list, a caption table and a column table. Only the last three
 * skip names already present, which matters because DirName is registered twice.
 */
namespace PelteVio.File
{

    /// <summary>
    /// CPara_stat140001 的摘要说明。
    /// 根目录统计报表
    /// 生成时间:2006-09-23 17:20:30
    /// 版本:0.0.1
    /// 功能描述:根目录统计报表
    /// </summary>
    public class CPara_stat140001:EvlaRa.DataLib.CParaBase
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
        /// Backing stores for the four input properties; nothing in this class parses or checks
        /// them, so any string a caller assigns is kept as given.
        /// </summary>
        private string _LoginOpCode="";
        /// <summary>
        /// Both bounds start as the same string, so setting only dtFileFrom to 2006-1-1 leaves a
        /// From of 2006-1-1 and a To of 1999-1-1.
        /// </summary>
        private string _dtFileFrom="1999-1-1";
        private string _dtFileTo="1999-1-1";
        private string _DirName="";
        /// <summary>
        /// Private, so every object is built here through Instance() and rebuilds all metadata from
        /// scratch.
        /// </summary>
        private CPara_stat140001()
        {
            // All five containers must exist before the registrations below touch them, or the
            // first Add or Contains call would hit a null field.
            _propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list= new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            // _arraylist keeps names in registration order, which a Hashtable does not;
            // _column_list maps a name to its caption and _list maps it to a CTableColumn.
            _arraylist= new System.Collections.ArrayList();

            //columns 
            //输入
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LoginOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // Every registration repeats this pattern. Hashtable.Add throws ArgumentException on
            // an existing key, so these guards keep a repeated name from aborting the constructor.
            if (!_arraylist.Contains("LoginOpCode")) {
                _arraylist.Add("LoginOpCode");
            }
            if (!_column_list.ContainsKey("LoginOpCode")) {
                _column_list.Add("LoginOpCode","登录操作员");
            }
            // The last CTableColumn argument counts registrations from 0 and rises by one each
            // time, whether or not the entry is kept.
            if(!_list.ContainsKey("LoginOpCode")){
                _list.Add("LoginOpCode", new EvlaRa.DataLib.CTableColumn("LoginOpCode","","VarChar",0));
            }
            // The parameter is typed DateTime while its property holds a string; this class does
            // no conversion between them.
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
            // Entries from here on use ReturnValue direction instead of Input, and their positions
            // continue from 4.
            if (!_arraylist.Contains("ID")) {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID")) {
                _column_list.Add("ID","目录ID");
            }
            if(!_list.ContainsKey("ID")){
                _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",4));
            }
            // DirName already exists as an input, so all three guards are false. Its caption and
            // its position-3 column stay, and the position-5 column is never created. Only
            // _propertycollection gains a second DirName, this time with ReturnValue direction.
            // The result is ten names in _arraylist for eleven registrations, and _list positions
            // 0–4 and 6–10.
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
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShareDir",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("ShareDir")) {
                _arraylist.Add("ShareDir");
            }
            if (!_column_list.ContainsKey("ShareDir")) {
                _column_list.Add("ShareDir","是否共享");
            }
            if(!_list.ContainsKey("ShareDir")){
                _list.Add("ShareDir", new EvlaRa.DataLib.CTableColumn("ShareDir","","Char",10));
            }
        }
        /// <summary>
        /// Returns a new object on every call, so property values set by one caller are never seen
        /// by another.
        /// </summary>
        public static CPara_stat140001 Instance(){
            
            return new CPara_stat140001();
        }
    }
}
