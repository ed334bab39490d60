/*
 * Describes the parameters of a purchasing statistics query by registering each query input and
 * each result entry, with its name, SQL type, direction, label and position, into collections held
 * by the CParaBase base. The private constructor does all of this registration, so callers get an
 * object through Instance() and then set the input properties, which hold plain strings or an int.
 * Twelve inputs take positions 0 to 11, and six ReturnValue entries follow. Some entries of both
 * kinds are also tied to a dictionary source through the query collection. The property accessors
 * only store and return field values and never touch the registered collections.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;


namespace PelteVio.Stock
{
	/// <summary>
	///  ###(探测器采购投入产出统计参数类)###  
	/// </summary>
	public class CPara_stat210101:EvlaRa.DataLib.CParaBase 
	{
		#region 字段
		//签约日期			
		private string _SignDateBegin = "1999-1-1";
		/// <summary>
		/// The date bounds are held as strings here, while the constructor registers them as
		/// SqlDbType.DateTime. This class does no conversion or check on them, and both ends
		/// default to "1999-1-1".
		/// </summary>
		private string _SignDateEnd = "1999-1-1";
		//业务员		
		private string _CustOpCodes = "";
		//交货日期			
		private string _DeliverDateBegin = "1999-1-1";
		/// <summary>
		/// The delivery range uses the same defaults as the signing range, with both ends at
		/// "1999-1-1".
		/// </summary>
		private string _DeliverDateEnd = "1999-1-1";
		//操作员		
		private string _OpCodes = "";
		//币种		
		private string _MoneyKind = "";
		//签约单位		
		private string _CompanyID = "";
		//厂商
		private int _CustID;
		//产品编码		
		private string _GoodsCodes = "";
		//审批范围		
		private string _StatRange = "";
		//执行范围			
		private string _ExecRange = "";	
		#endregion


		#region	构造函数
		/// <summary>
		/// Private, so instances come only from Instance(). The three collections created with new
		/// belong to each object; whether the two collections obtained through Instance() are fresh
		/// is decided by those classes.
		/// </summary>
		private CPara_stat210101()
		{
			// Holds the SQL parameter descriptions, each with a name, a ParameterDirection and a
			// SqlDbType.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			// Receives only entries whose CTableColumn has a dictionary source, such as
			// "DictCurrency". Entries whose source is empty are never added here.
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Maps each name to a CTableColumn holding the name, the dictionary source, the type
			// name as text and the position.
			_list=new Hashtable();
			// Maps each name to its Chinese label.
			_column_list=new Hashtable();
			// Holds the names in registration order. Each Add is guarded by a Contains check.
			_arraylist=new ArrayList();

			// One position counter serves every entry and goes up after each one, so the inputs
			// take 0 to 11 and the return entries take 12 to 17.
			int index=0;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateBegin",ParameterDirection.Input,SqlDbType.DateTime));
			// Each of the three guarded adds skips a name that is already present. Without the
			// ContainsKey checks, Hashtable.Add would throw ArgumentException on a repeated key,
			// and MoneyKind is registered twice below.
			if (!_arraylist.Contains("SignDateBegin")){
				_arraylist.Add("SignDateBegin");
			}
			if (!_column_list.ContainsKey("SignDateBegin")){
				_column_list.Add("SignDateBegin",(String)"签约日期");
			}
			if (!_list.ContainsKey("SignDateBegin"))
			{
				// The type is given here as text that matches the SqlDbType above, such as
				// "DateTime" for SqlDbType.DateTime. Keep the two in step when changing a type.
				_list.Add("SignDateBegin",new EvlaRa.DataLib.CTableColumn("SignDateBegin","","DateTime",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateEnd",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("SignDateEnd")){
				_arraylist.Add("SignDateEnd");
			}
			if (!_column_list.ContainsKey("SignDateEnd")){
				// The label "至" ("to") pairs with the label of the begin date before it, and the
				// delivery range below uses the same pattern.
				_column_list.Add("SignDateEnd",(String)"至");
			}
			if (!_list.ContainsKey("SignDateEnd"))
			{
				_list.Add("SignDateEnd",new EvlaRa.DataLib.CTableColumn("SignDateEnd","","DateTime",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("CustOpCodes")){
				_arraylist.Add("CustOpCodes");
			}
			if (!_column_list.ContainsKey("CustOpCodes")){
				_column_list.Add("CustOpCodes",(String)"业务员");
			}
			if (!_list.ContainsKey("CustOpCodes"))
			{
				_list.Add("CustOpCodes",new EvlaRa.DataLib.CTableColumn("CustOpCodes","","VarChar",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeliverDateBegin",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("DeliverDateBegin")){
				_arraylist.Add("DeliverDateBegin");
			}
			if (!_column_list.ContainsKey("DeliverDateBegin")){
				_column_list.Add("DeliverDateBegin",(String)"交货日期");
			}
			if (!_list.ContainsKey("DeliverDateBegin"))
			{
				_list.Add("DeliverDateBegin",new EvlaRa.DataLib.CTableColumn("DeliverDateBegin","","DateTime",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeliverDateEnd",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("DeliverDateEnd")){
				_arraylist.Add("DeliverDateEnd");
			}
			if (!_column_list.ContainsKey("DeliverDateEnd")){
				_column_list.Add("DeliverDateEnd",(String)"至");
			}
			if (!_list.ContainsKey("DeliverDateEnd"))
			{
				_list.Add("DeliverDateEnd",new EvlaRa.DataLib.CTableColumn("DeliverDateEnd","","DateTime",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCodes")){
				_arraylist.Add("OpCodes");
			}
			if (!_column_list.ContainsKey("OpCodes")){
				_column_list.Add("OpCodes",(String)"操作员");
			}
			if (!_list.ContainsKey("OpCodes"))
			{
				_list.Add("OpCodes",new EvlaRa.DataLib.CTableColumn("OpCodes","","VarChar",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.VarChar));
			// This is the first entry with a dictionary source. The query collection gets its own
			// CTableColumn object, with the same values as the one stored in _list below.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","VarChar",index)));
			if (!_arraylist.Contains("MoneyKind")){
				_arraylist.Add("MoneyKind");
			}
			if (!_column_list.ContainsKey("MoneyKind")){
				_column_list.Add("MoneyKind",(String)"币种");
			}
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","VarChar",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","VarChar",index)));
			if (!_arraylist.Contains("CompanyID")){
				_arraylist.Add("CompanyID");
			}
			if (!_column_list.ContainsKey("CompanyID")){
				_column_list.Add("CompanyID",(String)"签约单位");
			}
			if (!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","VarChar",index));
			}
			index++;
			// CustID is the only integer input. It has no dictionary source, so it gets no
			// query-collection entry, and its field defaults to 0.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID",(String)"厂商名称");
			}
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCodes")){
				_arraylist.Add("GoodsCodes");
			}
			if (!_column_list.ContainsKey("GoodsCodes")){
				_column_list.Add("GoodsCodes",(String)"产品编码");
			}
			if (!_list.ContainsKey("GoodsCodes"))
			{
				_list.Add("GoodsCodes",new EvlaRa.DataLib.CTableColumn("GoodsCodes","","VarChar",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StatRange","DictApproveStatus","VarChar",index)));
			if (!_arraylist.Contains("StatRange")){
				_arraylist.Add("StatRange");
			}
			if (!_column_list.ContainsKey("StatRange")){
				_column_list.Add("StatRange",(String)"审批范围");
			}
			if (!_list.ContainsKey("StatRange"))
			{
				_list.Add("StatRange",new EvlaRa.DataLib.CTableColumn("StatRange","DictApproveStatus","VarChar",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecRange",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ExecRange","DictExecStatus","VarChar",index)));
			if (!_arraylist.Contains("ExecRange")){
				_arraylist.Add("ExecRange");
			}
			if (!_column_list.ContainsKey("ExecRange")){
				_column_list.Add("ExecRange",(String)"执行范围");
			}
			if (!_list.ContainsKey("ExecRange"))
			{
				_list.Add("ExecRange",new EvlaRa.DataLib.CTableColumn("ExecRange","DictExecStatus","VarChar",index));
			}
			index++;
			// From here on, entries use ParameterDirection.ReturnValue and have no backing field
			// or property in this class, so the caller has no value to set for them.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			// CustOpCode, singular, is a different name from the CustOpCodes input. It gets its
			// own label entry and is tied to "DictUser".
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",index)));
			if (!_arraylist.Contains("CustOpCode")){
				_arraylist.Add("CustOpCode");
			}
			if (!_column_list.ContainsKey("CustOpCode")){
				_column_list.Add("CustOpCode",(String)"业务员");
			}
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockCount",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("StockCount")){
				_arraylist.Add("StockCount");
			}
			if (!_column_list.ContainsKey("StockCount")){
				_column_list.Add("StockCount",(String)"采购合同数量");
			}
			if (!_list.ContainsKey("StockCount"))
			{
				_list.Add("StockCount",new EvlaRa.DataLib.CTableColumn("StockCount","","Int",index));
			}
			index++;
			// MoneyKind is registered a second time, now as ReturnValue at position 14, and the
			// property and query collections receive the new entries. The guards below find the
			// name already present, so _arraylist, _column_list and _list keep the input
			// registration from position 6, and _list has no entry at position 14.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","VarChar",index)));
			if (!_arraylist.Contains("MoneyKind")){
				_arraylist.Add("MoneyKind");
			}
			if (!_column_list.ContainsKey("MoneyKind")){
				_column_list.Add("MoneyKind",(String)"币种");
			}
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","VarChar",index));
			}
			index++;
			// The last three entries are Decimal: an amount, the same amount in RMB, and a ratio
			// whose label marks it as a percentage.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalMoney")){
				_arraylist.Add("TotalMoney");
			}
			if (!_column_list.ContainsKey("TotalMoney")){
				_column_list.Add("TotalMoney",(String)"采购金额");
			}
			if (!_list.ContainsKey("TotalMoney"))
			{
				_list.Add("TotalMoney",new EvlaRa.DataLib.CTableColumn("TotalMoney","","Decimal",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMoneyRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalMoneyRMB")){
				_arraylist.Add("TotalMoneyRMB");
			}
			if (!_column_list.ContainsKey("TotalMoneyRMB")){
				_column_list.Add("TotalMoneyRMB",(String)"采购金额(RMB)");
			}
			if (!_list.ContainsKey("TotalMoneyRMB"))
			{
				_list.Add("TotalMoneyRMB",new EvlaRa.DataLib.CTableColumn("TotalMoneyRMB","","Decimal",index));
			}
			index++;
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodeRate",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("OpCodeRate")){
				_arraylist.Add("OpCodeRate");
			}
			if (!_column_list.ContainsKey("OpCodeRate")){
				_column_list.Add("OpCodeRate",(String)"采购金额比例(%)");
			}
			if (!_list.ContainsKey("OpCodeRate"))
			{
				// This is the final entry, so index is not incremented afterwards.
				_list.Add("OpCodeRate",new EvlaRa.DataLib.CTableColumn("OpCodeRate","","Decimal",index));
			}
		}
		#endregion

		#region 属性SignDateBegin
		/// <summary>
		/// SignDateBegin
		/// </summary>
		public string SignDateBegin
		{
			get
			{
				return this._SignDateBegin;
			}
			set
			{
				// Stores the value as given, with no format check, so an empty or non-date string
				// is accepted.
				this._SignDateBegin=value;
			}
		}
		#endregion


		#region 属性SignDateEnd
		/// <summary>
		/// SignDateEnd
		/// </summary>
		public string SignDateEnd
		{
			get
			{
				return this._SignDateEnd;
			}
			set
			{
				this._SignDateEnd=value;
			}
		}
		#endregion


		#region 属性CustOpCodes
		/// <summary>
		/// CustOpCodes
		/// </summary>
		public string CustOpCodes
		{
			get
			{
				return this._CustOpCodes;
			}
			set
			{
				// This is the plural input name and is separate from the CustOpCode return entry.
				this._CustOpCodes=value;
			}
		}
		#endregion


		#region 属性DeliverDateBegin
		/// <summary>
		/// DeliverDateBegin
		/// </summary>
		public string DeliverDateBegin
		{
			get
			{
				return this._DeliverDateBegin;
			}
			set
			{
				this._DeliverDateBegin=value;
			}
		}
		#endregion


		#region 属性DeliverDateEnd
		/// <summary>
		/// DeliverDateEnd
		/// </summary>
		public string DeliverDateEnd
		{
			get
			{
				return this._DeliverDateEnd;
			}
			set
			{
				this._DeliverDateEnd=value;
			}
		}
		#endregion


		#region 属性OpCodes
		/// <summary>
		/// OpCodes
		/// </summary>
		public string OpCodes
		{
			get
			{
				return this._OpCodes;
			}
			set
			{
				this._OpCodes=value;
			}
		}
		#endregion


		#region 属性MoneyKind
		/// <summary>
		/// MoneyKind
		/// </summary>
		public string MoneyKind
		{
			get
			{
				// This backs only the input registration of MoneyKind; the ReturnValue entry of
				// the same name has no value here.
				return this._MoneyKind;
			}
			set
			{
				this._MoneyKind=value;
			}
		}
		#endregion


		#region 属性CompanyID
		/// <summary>
		/// CompanyID
		/// </summary>
		public string CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				this._CompanyID=value;
			}
		}
		#endregion

		#region 属性CustID
		/// <summary>
		/// CustID
		/// </summary>
		public int CustID
		{
			get
			{
				// Returns 0 when the property was never set.
				return this._CustID;
			}
			set
			{
				this._CustID=value;
			}
		}
		#endregion


		#region 属性GoodsCodes
		/// <summary>
		/// GoodsCodes
		/// </summary>
		public string GoodsCodes
		{
			get
			{
				return this._GoodsCodes;
			}
			set
			{
				this._GoodsCodes=value;
			}
		}
		#endregion


		#region 属性StatRange
		/// <summary>
		/// StatRange
		/// </summary>
		public string StatRange
		{
			get
			{
				// The constructor ties this input to the "DictApproveStatus" source.
				return this._StatRange;
			}
			set
			{
				this._StatRange=value;
			}
		}
		#endregion


		#region 属性ExecRange
		/// <summary>
		/// ExecRange
		/// </summary>
		public string ExecRange
		{
			get
			{
				// The constructor ties this input to the "DictExecStatus" source.
				return this._ExecRange;
			}
			set
			{
				this._ExecRange=value;
			}
		}
		#endregion

		#region	产生对象
		/// <summary>
		/// 产生对象
		/// </summary>
		public static CPara_stat210101 Instance()
		{
			// Each call runs the full constructor, so every instance registers all eighteen
			// entries again.
			return(new CPara_stat210101());
		}
		#endregion

	}
}
