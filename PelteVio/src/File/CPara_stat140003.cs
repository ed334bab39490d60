/*
 * Describes the inputs and result columns for a statistics query whose output ends with
 * ShareOpCode and ShareOpName in place of a ShareDir column. Callers set four string properties;
 * the private constructor, reached only through Instance(), registers those four as Input and
 * eight further entries as ReturnValue. Every name is written to the property collection, and also
 * to an ordered list and two Hashtables when it is not already there. Because DirName is both an
 * input and an output, the guarded containers keep only its input form.
 */
namespace PelteVio.File
{

    /// <summary>
    /// CPara_stat140003 的摘要说明。
    /// 个人文件统计
    /// 生成时间:2006-09-23 17:32:10
    /// 版本:0.0.1
    /// 功能描述:个人文件统计
    /// </summary>
    public class CPara_stat140003:EvlaRa.DataLib.CParaBase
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
        /// Plain string state behind the public properties; no validation or trimming is applied
        /// when values are set.
        /// </summary>
        private string _LoginOpCode="";
        /// <summary>
        /// The shared default means a range left untouched runs from 1999-1-1 to the same 1999-1-1.
        /// </summary>
        private string _dtFileFrom="1999-1-1";
        private string _dtFileTo="1999-1-1";
        private string _DirName="";
        /// <summary>
        /// Private, so Instance() is the only entry point; the steps below run in full for every
        /// object created.
        /// </summary>
        private CPara_stat140003()
        {
            // Both factory-made collections and the three new containers must be assigned before
            // the first registration, since every registration writes to them.
            _propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list= new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            // Insertion order matters here because the Hashtables below do not preserve it.
            _arraylist= new System.Collections.ArrayList();

            //columns 
            //输入
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LoginOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // The same four-step pattern follows for each name. The ContainsKey checks below
            // matter most, because Hashtable.Add throws on a key it already holds.
            if (!_arraylist.Contains("LoginOpCode")) {
                _arraylist.Add("LoginOpCode");
            }
            if (!_column_list.ContainsKey("LoginOpCode")) {
                _column_list.Add("LoginOpCode","登录操作员");
            }
            if(!_list.ContainsKey("LoginOpCode")){
                // The trailing integer is the registration's position, starting at 0 and advancing
                // for every registration, including one that is skipped.
                _list.Add("LoginOpCode", new EvlaRa.DataLib.CTableColumn("LoginOpCode","","VarChar",0));
            }
            // The entry is declared DateTime while the backing property is a string; any
            // conversion is outside this class.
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
            // Output entries begin here with ReturnValue direction; ID is Int at position 4.
            if (!_arraylist.Contains("ID")) {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID")) {
                _column_list.Add("ID","目录ID");
            }
            if(!_list.ContainsKey("ID")){
                _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",4));
            }
            // DirName is already in all three guarded containers, so they keep its input entry at
            // position 3 and no position-5 column is created. Only _propertycollection, which has
            // no guard, gains a ReturnValue DirName.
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
            // FileSizes is Decimal, and its caption gives KB as the unit; nothing here scales the
            // value.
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
            // ShareOpCode and ShareOpName take positions 10 and 11, so _list ends with positions
            // 0–4 and 6–11, and _arraylist ends with eleven names for twelve registrations.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShareOpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ShareOpCode")) {
                _arraylist.Add("ShareOpCode");
            }
            if (!_column_list.ContainsKey("ShareOpCode")) {
                _column_list.Add("ShareOpCode","共享用户编号");
            }
            if(!_list.ContainsKey("ShareOpCode")){
                _list.Add("ShareOpCode", new EvlaRa.DataLib.CTableColumn("ShareOpCode","","VarChar",10));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShareOpName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ShareOpName")) {
                _arraylist.Add("ShareOpName");
            }
            if (!_column_list.ContainsKey("ShareOpName")) {
                _column_list.Add("ShareOpName","共享用户名");
            }
            if(!_list.ContainsKey("ShareOpName")){
                _list.Add("ShareOpName", new EvlaRa.DataLib.CTableColumn("ShareOpName","","VarChar",11));
            }
        }
        /// <summary>
        /// A fresh object is returned every time, so callers never share property values or
        /// collections created here.
        /// </summary>
        public static CPara_stat140003 Instance(){
            
            return new CPara_stat140003();
        }
    }
}
