/*
 * Describes the parameters of the stat90001 statistic: four string inputs that callers set through
 * properties, and three result columns. Each call to Instance builds a new object, and its
 * constructor fills the inherited collections. These are a parameter list with direction and SQL
 * type, an ordered key list, a key-to-caption table and a key-to-column table, plus query display
 * entries for the two dictionary-backed columns. The ordinal given to each CTableColumn follows
 * the order of registration, from 0 to 6.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    /// <summary>
    ///stat90001 参数对象类
    /// </summary>
    public class CPara_stat90001 : CParaBase
    {
        /// <summary>
        /// An unset operator filter therefore stays an empty string rather than null.
        /// </summary>
        private string _OpCodes="";
        private string _CustType="";
        /// <summary>
        /// Both date bounds start as the same day and are held as strings, even though their
        /// parameters are registered below with SqlDbType.DateTime.
        /// </summary>
        private string _ContactTimeB="1999-1-1";
        private string _ContactTimeE="1999-1-1";
        public string OpCodes
        {
            get
            {
                return _OpCodes;
            }
            set
            {
                _OpCodes=value;
            }
        }
        public string CustType
        {
            get
            {
                return _CustType;
            }
            set
            {
                _CustType=value;
            }
        }
        public string ContactTimeB
        {
            get
            {
                return _ContactTimeB;
            }
            set
            {
                _ContactTimeB=value;
            }
        }
        public string ContactTimeE
        {
            get
            {
                return _ContactTimeE;
            }
            set
            {
                _ContactTimeE=value;
            }
        }
        /// <summary>
        /// Private, so objects come only from Instance. Each key is registered in the same way:
        /// first a parameter with its direction and type, then guarded adds to the key list, the
        /// caption table and the column table. Because of the Contains/ContainsKey guards, a
        /// repeated key is skipped instead of making Hashtable.Add throw.
        /// </summary>
        private CPara_stat90001()
        {
            // The parameter and query collections come from their own Instance factories, while
            // the three lookup tables are new for each object.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
            if (! _arraylist.Contains("OpCodes")){
                _arraylist.Add("OpCodes");
            }
            if (! _column_list.ContainsKey("OpCodes")){
                _column_list.Add("OpCodes","操作员");
            }
            if (! _list.ContainsKey("OpCodes")){
                _list.Add("OpCodes",new CTableColumn("OpCodes", "", "VarChar",0));
            }
            _propertycollection.Add(new ParaProperty("CustType",ParameterDirection.Input,SqlDbType.VarChar));
            // CustType also gets a query display entry whose column names DictCustType as its
            // second argument; plain columns such as OpCodes leave that argument empty and get no
            // display entry.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustType", "DictCustType", "VarChar",1)));
            if (! _arraylist.Contains("CustType")){
                _arraylist.Add("CustType");
            }
            if (! _column_list.ContainsKey("CustType")){
                _column_list.Add("CustType","客户类型");
            }
            if (! _list.ContainsKey("CustType")){
                _list.Add("CustType",new CTableColumn("CustType", "DictCustType", "VarChar",1));
            }
            _propertycollection.Add(new ParaProperty("ContactTimeB",ParameterDirection.Input,SqlDbType.DateTime));
            if (! _arraylist.Contains("ContactTimeB")){
                _arraylist.Add("ContactTimeB");
            }
            if (! _column_list.ContainsKey("ContactTimeB")){
                _column_list.Add("ContactTimeB","联系时间起");
            }
            if (! _list.ContainsKey("ContactTimeB")){
                _list.Add("ContactTimeB",new CTableColumn("ContactTimeB", "", "DateTime",2));
            }
            _propertycollection.Add(new ParaProperty("ContactTimeE",ParameterDirection.Input,SqlDbType.DateTime));
            if (! _arraylist.Contains("ContactTimeE")){
                _arraylist.Add("ContactTimeE");
            }
            if (! _column_list.ContainsKey("ContactTimeE")){
                _column_list.Add("ContactTimeE","联系时间止");
            }
            if (! _list.ContainsKey("ContactTimeE")){
                _list.Add("ContactTimeE",new CTableColumn("ContactTimeE", "", "DateTime",3));
            }
            // From here on the keys are ReturnValue parameters describing result columns rather
            // than inputs. OpCode is a separate key from the OpCodes input, and it carries
            // DictUser the way CustType carries its dictionary.
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar",4)));
            if (! _arraylist.Contains("OpCode")){
                _arraylist.Add("OpCode");
            }
            if (! _column_list.ContainsKey("OpCode")){
                _column_list.Add("OpCode","操作员");
            }
            if (! _list.ContainsKey("OpCode")){
                _list.Add("OpCode",new CTableColumn("OpCode", "DictUser", "VarChar",4));
            }
            // The two counts are Int results with ordinals 5 and 6 and an empty dictionary
            // argument.
            _propertycollection.Add(new ParaProperty("ContactTypeCount",ParameterDirection.ReturnValue,SqlDbType.Int));
            if (! _arraylist.Contains("ContactTypeCount")){
                _arraylist.Add("ContactTypeCount");
            }
            if (! _column_list.ContainsKey("ContactTypeCount")){
                _column_list.Add("ContactTypeCount","总联系类型数");
            }
            if (! _list.ContainsKey("ContactTypeCount")){
                _list.Add("ContactTypeCount",new CTableColumn("ContactTypeCount", "", "Int",5));
            }
            _propertycollection.Add(new ParaProperty("NotContactCustCount",ParameterDirection.ReturnValue,SqlDbType.Int));
            if (! _arraylist.Contains("NotContactCustCount")){
                _arraylist.Add("NotContactCustCount");
            }
            if (! _column_list.ContainsKey("NotContactCustCount")){
                _column_list.Add("NotContactCustCount","未联系客户数");
            }
            if (! _list.ContainsKey("NotContactCustCount")){
                _list.Add("NotContactCustCount",new CTableColumn("NotContactCustCount", "", "Int",6));
            }
        }
        /// <summary>
        /// Returns a new object on every call, so each caller gets its own property values and
        /// lookup tables.
        /// </summary>
        public static CPara_stat90001 Instance()
        {
            return new CPara_stat90001();
        }
    }
}
