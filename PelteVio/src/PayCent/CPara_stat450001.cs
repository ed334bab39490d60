/*
 * Describes the parameters and result columns of a statistics query as twelve named entries, each
 * registered in four parallel structures by the private constructor. Three entries (CustOpCodes,
 * BeginDate, EndDate) are input parameters backed by the string properties below; the other nine
 * are return-value columns with no property here. For each entry the constructor adds a
 * ParaProperty with its direction and SQL type to _propertycollection, the name to _arraylist in
 * registration order, a display label to _column_list and a CTableColumn to _list keyed by name.
 * Objects are obtained only through Instance(), which builds a fresh one on each call.
 */
using EvlaRa.DataLib;
namespace PelteVio.PayCent{
public class CPara_stat450001 : CParaBase
{

    /// <summary>
    /// Input value for the first registered parameter; it defaults to an empty string and is stored
    /// as given by the setter.
    /// </summary>
    public string CustOpCodes
    {
        get { return _CustOpCodes; }
        set { _CustOpCodes = value; }
    }

    /// <summary>
    /// Start of the range, kept as text although its parameter is registered below with
    /// SqlDbType.DateTime; both dates default to the same string, so an unset pair begins and ends
    /// on one value.
    /// </summary>
    public string BeginDate
    {
        get{ return _BeginDate;}
        set{ _BeginDate = value;}
    }
    public string EndDate
    {
        get{ return _EndDate;}
        set{ _EndDate = value;}
    }
    private string _CustOpCodes = "" ;
    private string _BeginDate = "1999-1-1" ;
    private string _EndDate = "1999-1-1" ;
        /// <summary>
        /// Private, so objects come only from Instance(). The three collections are created new
        /// here before any entry is added, while _propertycollection and _qurycollection come from
        /// their own Instance() factories.
        /// </summary>
        private CPara_stat450001(){
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
	_list = new System.Collections.Hashtable();
		_column_list = new System.Collections.Hashtable();
		_arraylist = new System.Collections.ArrayList();
// Each entry repeats the same four-step block, and the last CTableColumn argument is the entry's
// position, running 0 through 11 in registration order; a new entry takes the next number and has
// to be added to all four structures.
_propertycollection.Add(new ParaProperty("CustOpCodes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("CustOpCodes")){
			_arraylist.Add("CustOpCodes");
		}
		if(!_column_list.ContainsKey("CustOpCodes"))
		{
             _column_list.Add("CustOpCodes","业务员");
		}
		if(!_list.ContainsKey("CustOpCodes"))
		{
			_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",0));
		}
// Both dates are registered as DateTime while CustOpCodes is VarChar; all three use
// ParameterDirection.Input.
_propertycollection.Add(new ParaProperty("BeginDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
            if(!_arraylist.Contains("BeginDate")){
			_arraylist.Add("BeginDate");
		}
		if(!_column_list.ContainsKey("BeginDate"))
		{
             _column_list.Add("BeginDate","结算日期");
		}
		if(!_list.ContainsKey("BeginDate"))
		{
			_list.Add("BeginDate",new CTableColumn("BeginDate","","DateTime",1));
		}
_propertycollection.Add(new ParaProperty("EndDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
            if(!_arraylist.Contains("EndDate")){
			_arraylist.Add("EndDate");
		}
		if(!_column_list.ContainsKey("EndDate"))
		{
             _column_list.Add("EndDate","至");
		}
		if(!_list.ContainsKey("EndDate"))
		{
			_list.Add("EndDate",new CTableColumn("EndDate","","DateTime",2));
		}
// From here on every entry uses ParameterDirection.ReturnValue: CustOpCode and CustOpName are
// VarChar, and the seven amounts from SSAmtFg to LrAmt are Decimal. CustOpCode and CustOpName
// share the display label of the input CustOpCodes, so labels in _column_list are not unique and
// cannot be used to find a key.
_propertycollection.Add(new ParaProperty("CustOpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("CustOpCode")){
			_arraylist.Add("CustOpCode");
		}
		if(!_column_list.ContainsKey("CustOpCode"))
		{
             _column_list.Add("CustOpCode","业务员");
		}
		if(!_list.ContainsKey("CustOpCode"))
		{
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",3));
		}
_propertycollection.Add(new ParaProperty("CustOpName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("CustOpName")){
			_arraylist.Add("CustOpName");
		}
		if(!_column_list.ContainsKey("CustOpName"))
		{
             _column_list.Add("CustOpName","业务员");
		}
		if(!_list.ContainsKey("CustOpName"))
		{
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",4));
		}
_propertycollection.Add(new ParaProperty("SSAmtFg",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("SSAmtFg")){
			_arraylist.Add("SSAmtFg");
		}
		if(!_column_list.ContainsKey("SSAmtFg"))
		{
             _column_list.Add("SSAmtFg","实收外币");
		}
		if(!_list.ContainsKey("SSAmtFg"))
		{
			_list.Add("SSAmtFg",new CTableColumn("SSAmtFg","","Decimal",5));
		}
_propertycollection.Add(new ParaProperty("SSAmt",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("SSAmt")){
			_arraylist.Add("SSAmt");
		}
		if(!_column_list.ContainsKey("SSAmt"))
		{
             _column_list.Add("SSAmt","实收本位币");
		}
		if(!_list.ContainsKey("SSAmt"))
		{
			_list.Add("SSAmt",new CTableColumn("SSAmt","","Decimal",6));
		}
_propertycollection.Add(new ParaProperty("SFHKAmt",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("SFHKAmt")){
			_arraylist.Add("SFHKAmt");
		}
		if(!_column_list.ContainsKey("SFHKAmt"))
		{
             _column_list.Add("SFHKAmt","实付货款");
		}
		if(!_list.ContainsKey("SFHKAmt"))
		{
			_list.Add("SFHKAmt",new CTableColumn("SFHKAmt","","Decimal",7));
		}
_propertycollection.Add(new ParaProperty("SFFeeAmt",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("SFFeeAmt")){
			_arraylist.Add("SFFeeAmt");
		}
		if(!_column_list.ContainsKey("SFFeeAmt"))
		{
             _column_list.Add("SFFeeAmt","实付费用");
		}
		if(!_list.ContainsKey("SFFeeAmt"))
		{
			_list.Add("SFFeeAmt",new CTableColumn("SFFeeAmt","","Decimal",8));
		}
_propertycollection.Add(new ParaProperty("SSTaxAmt",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("SSTaxAmt")){
			_arraylist.Add("SSTaxAmt");
		}
		if(!_column_list.ContainsKey("SSTaxAmt"))
		{
             _column_list.Add("SSTaxAmt","实收退税");
		}
		if(!_list.ContainsKey("SSTaxAmt"))
		{
			_list.Add("SSTaxAmt",new CTableColumn("SSTaxAmt","","Decimal",9));
		}
_propertycollection.Add(new ParaProperty("Otherfee",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("Otherfee")){
			_arraylist.Add("Otherfee");
		}
		if(!_column_list.ContainsKey("Otherfee"))
		{
             _column_list.Add("Otherfee","其他费用");
		}
		if(!_list.ContainsKey("Otherfee"))
		{
			_list.Add("Otherfee",new CTableColumn("Otherfee","","Decimal",10));
		}
_propertycollection.Add(new ParaProperty("LrAmt",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("LrAmt")){
			_arraylist.Add("LrAmt");
		}
		if(!_column_list.ContainsKey("LrAmt"))
		{
             _column_list.Add("LrAmt","利润");
		}
		if(!_list.ContainsKey("LrAmt"))
		{
			_list.Add("LrAmt",new CTableColumn("LrAmt","","Decimal",11));
		}
	}
	/// <summary>
	/// Returns a new, independent object on each call rather than a shared one, so values set on
	/// one object have no effect on another.
	/// </summary>
	public static CPara_stat450001 Instance(){
		return new CPara_stat450001();
	}
}
}
