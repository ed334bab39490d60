/*
 * Builds the parameter and result-column description for a company express-shipment statistic in
 * the EvlaRa data layer. The private constructor registers each name in five structures inherited
 * from CParaBase: a parameter collection with direction and SQL type, a query collection for
 * dictionary-backed filters, an ordered name list, a name-to-label table and a name-to-column
 * table. Callers get an object from Instance() and set the input filters through the properties.
 * The names registered with ParameterDirection.ReturnValue, such as SoonNum or TotalFee, have no
 * property on this class and exist only as registered columns.
 */
namespace PelteVio.Soon
{
	/// <summary>
	/// 公司快件统计的参数
	/// </summary>
	public class CPara_stat40003 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Backing fields for the input filters. Strings start empty and CustID starts at 0, so an
		/// unset filter carries those values rather than null.
		/// </summary>
		private string _OpCode = "";
		private string _SoonCorpID = "";
		private int _CustID = 0;
		private string _SoonType = "";
		private string _PayType = "";
		private string _Linker = "";
		/// <summary>
		/// The date bounds are held as strings even though the constructor registers them as
		/// SqlDbType.DateTime. Whatever consumes them has to turn text such as the default 1999-1-1
		/// into a date. Both bounds start on the same day.
		/// </summary>
		private string _SoonDateB="1999-1-1";
		private string _SoonDateE="1999-1-1";
		private string _CustOpCodes = "";
		private string _StatRange = "";

		/// <summary>
		/// Each property only reads or writes its backing field. Setting one does not touch the
		/// entries the constructor registered.
		/// </summary>
		public string OpCode{get{return _OpCode;}set{_OpCode=value;}}
		public string SoonCorpID{get{return _SoonCorpID;}set{_SoonCorpID=value;}}
		public int CustID{get{return _CustID;}set{_CustID=value;}}
		public string SoonType{get{return _SoonType;}set{_SoonType=value;}}
		public string PayType{get{return _PayType;}set{_PayType=value;}}
		public string Linker{get{return _Linker;}set{_Linker=value;}}
		public string SoonDateB{get{return _SoonDateB;}set{_SoonDateB=value;}}
		public string SoonDateE{get{return _SoonDateE;}set{_SoonDateE=value;}}
        public string CustOpCodes { get { return _CustOpCodes; } set { _CustOpCodes = value; } }
        public string StatRange { get { return _StatRange; } set { _StatRange = value; } }
										
		/// <summary>
		/// Private, so Instance() is the only way to create an object. Every call rebuilds all
		/// registrations from scratch.
		/// </summary>
		private CPara_stat40003()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list, _column_list and _arraylist are created new here. The Contains and
			// ContainsKey guards below therefore find nothing the first time, and each name is
			// added exactly once. _arraylist keeps registration order, which the two Hashtables do
			// not preserve.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			

			// Each block repeats the same steps. It registers the SQL parameter, appends the name
			// to the ordered list, maps it to a display label (here operator) and attaches a
			// CTableColumn. The empty second argument marks an entry with no dictionary name.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",0));
			}


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonCorpID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// Entries that name a dictionary, DictSoonCorp here, also get a CQueryShowPara in
			// _qurycollection. In this class only SoonCorpID, SoonType, PayType and StatRange take
			// that extra step.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("SoonCorpID","DictSoonCorp","VarChar",1)));
			if(!_arraylist.Contains("SoonCorpID"))
			{
				_arraylist.Add("SoonCorpID");
			}
			if(!_column_list.ContainsKey("SoonCorpID"))
			{
				_column_list.Add("SoonCorpID","快件公司");
			}
			if(!_list.ContainsKey("SoonCorpID"))
			{
				_list.Add("SoonCorpID",new EvlaRa.DataLib.CTableColumn("SoonCorpID","DictSoonCorp","VarChar",1));
			}


			// SqlDbType.Int matches the int CustID property. The other inputs here are VarChar or
			// DateTime.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",2));
			}


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// The trailing number here is 4, so 3 is never used. PayType and Linker both carry 5.
			// The trailing numbers in this class are therefore neither gap-free nor unique.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("SoonType","DictSoonType","VarChar",4)));
			if(!_arraylist.Contains("SoonType"))
			{
				_arraylist.Add("SoonType");
			}
			if(!_column_list.ContainsKey("SoonType"))
			{
				_column_list.Add("SoonType","收寄方式");
			}
			if(!_list.ContainsKey("SoonType"))
			{
				_list.Add("SoonType",new EvlaRa.DataLib.CTableColumn("SoonType","DictSoonType","VarChar",4));
			}


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PayType","DictSoonPayMode","VarChar",5)));
			if(!_arraylist.Contains("PayType"))
			{
				_arraylist.Add("PayType");
			}
			if(!_column_list.ContainsKey("PayType"))
			{
				_column_list.Add("PayType","付款方式");
			}
			if(!_list.ContainsKey("PayType"))
			{
				_list.Add("PayType",new EvlaRa.DataLib.CTableColumn("PayType","DictSoonPayMode","VarChar",5));
			}


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Linker",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Linker"))
			{
				_arraylist.Add("Linker");
			}
			if(!_column_list.ContainsKey("Linker"))
			{
				_column_list.Add("Linker","联系人");
			}
			if(!_list.ContainsKey("Linker"))
			{
				_list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",5));
			}


			// SoonDateB and SoonDateE form the date range. The end bound is labelled only "to", so
			// the two labels read together as one caption.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonDateB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("SoonDateB"))
			{
				_arraylist.Add("SoonDateB");
			}
			if(!_column_list.ContainsKey("SoonDateB"))
			{
				_column_list.Add("SoonDateB","快件日期");
			}
			if(!_list.ContainsKey("SoonDateB"))
			{
				_list.Add("SoonDateB",new EvlaRa.DataLib.CTableColumn("SoonDateB","","DateTime",6));
			}


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonDateE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("SoonDateE"))
			{
				_arraylist.Add("SoonDateE");
			}
			if(!_column_list.ContainsKey("SoonDateE"))
			{
				_column_list.Add("SoonDateE","至");
			}
			if(!_list.ContainsKey("SoonDateE"))
			{
				_list.Add("SoonDateE",new EvlaRa.DataLib.CTableColumn("SoonDateE","","DateTime",7));
			}

			// From here on, ReturnValue entries describe result columns. There is a count (Int)
			// and four Decimal fee figures, ending with the total, and their labels mark the fees
			// as RMB.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SoonNum"))
			{
				_arraylist.Add("SoonNum");
			}
			if(!_column_list.ContainsKey("SoonNum"))
			{
				_column_list.Add("SoonNum","快件数量");
			}
			if(!_list.ContainsKey("SoonNum"))
			{
				_list.Add("SoonNum",new EvlaRa.DataLib.CTableColumn("SoonNum","","Int",8));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MailingFee",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("MailingFee"))
			{
				_arraylist.Add("MailingFee");
			}
			if(!_column_list.ContainsKey("MailingFee"))
			{
				_column_list.Add("MailingFee","邮寄费(RMB)");
			}
			if(!_list.ContainsKey("MailingFee"))
			{
				_list.Add("MailingFee",new EvlaRa.DataLib.CTableColumn("MailingFee","","Decimal",9));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SampleFee",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("SampleFee"))
			{
				_arraylist.Add("SampleFee");
			}
			if(!_column_list.ContainsKey("SampleFee"))
			{
				_column_list.Add("SampleFee","样品费(RMB)");
			}
			if(!_list.ContainsKey("SampleFee"))
			{
				_list.Add("SampleFee",new EvlaRa.DataLib.CTableColumn("SampleFee","","Decimal",10));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OtherFee",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("OtherFee"))
			{
				_arraylist.Add("OtherFee");
			}
			if(!_column_list.ContainsKey("OtherFee"))
			{
				_column_list.Add("OtherFee","其它费(RMB)");
			}
			if(!_list.ContainsKey("OtherFee"))
			{
				_list.Add("OtherFee",new EvlaRa.DataLib.CTableColumn("OtherFee","","Decimal",11));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalFee",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalFee"))
			{
				_arraylist.Add("TotalFee");
			}
			if(!_column_list.ContainsKey("TotalFee"))
			{
				_column_list.Add("TotalFee","合计(RMB)");
			}
			if(!_list.ContainsKey("TotalFee"))
			{
				_list.Add("TotalFee",new EvlaRa.DataLib.CTableColumn("TotalFee","","Decimal",12));
			}


			// CustOpCodes (labelled salesperson) and StatRange are Input parameters registered
			// after the result columns. _arraylist therefore interleaves inputs and outputs in
			// exactly this order.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpCodes"))
			    {_arraylist.Add("CustOpCodes");}
            if (!_column_list.ContainsKey("CustOpCodes"))
			    { _column_list.Add("CustOpCodes", "业务员"); }
            if (!_list.ContainsKey("CustOpCodes"))
			    {_list.Add("CustOpCodes",new EvlaRa.DataLib.CTableColumn("CustOpCodes","","VarChar",13));}


            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StatRange", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // StatRange is backed by the DictApproveStatus dictionary and labelled statistics
            // range. Its trailing number 14 is the same in the query entry and the column entry.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StatRange", "DictApproveStatus", "VarChar", 14)));
            if (!_arraylist.Contains("StatRange"))
			    {_arraylist.Add("StatRange");}
            if (!_column_list.ContainsKey("StatRange"))
                { _column_list.Add("StatRange", "统计范围"); }
            if (!_list.ContainsKey("StatRange"))
                { _list.Add("StatRange", new EvlaRa.DataLib.CTableColumn("StatRange", "DictApproveStatus", "VarChar", 14)); }


            // Country is the last result column, numbered 15 and labelled country. Like the fees,
            // it has no property on this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Country", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Country"))
			    {_arraylist.Add("Country");}
            if (!_column_list.ContainsKey("Country"))
                { _column_list.Add("Country", "国家"); }
            if (!_list.ContainsKey("Country"))
                { _list.Add("Country", new EvlaRa.DataLib.CTableColumn("Country", "", "VarChar", 15)); }
			
		}

		/// <summary>
		/// Returns a new object on every call rather than a cached one. Filters set on one object
		/// leave another object's backing fields untouched.
		/// </summary>
		public static CPara_stat40003 Instance()
		{
			return new CPara_stat40003();
		}
		
	}
}
