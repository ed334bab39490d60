/*
 * Describes the input parameters and result columns of one inquiry query for the parameter
 * framework of its base class. Each public property holds one input value as plain state that a
 * caller sets after getting an object from Instance. The private constructor fills five
 * collections with one entry per parameter or column name: thirteen input parameters come first,
 * with fourth CTableColumn arguments 0 to 12, then fourteen result columns numbered 13 to 26. Four
 * names appear in both groups. For those names the three lookup tables keep only the input entry,
 * while the property and query collections receive every Add call.
 */
using System;

namespace PelteVio.Inquire
{
  public  class CPara_stat410001 : EvlaRa.DataLib.CParaBase
   {
		/// <summary>
		/// Input value that starts empty. The constructor registers it as a VarChar input linked to
		/// DictCompany, under a separate key from the Int CompanyID result column, so both names
		/// are kept.
		/// </summary>
		private  string _CompanyIDs="";

		public string CompanyIDs
		{
			get
			{
			 return _CompanyIDs;
			}
			set
			{
				_CompanyIDs = value;
			}
		}
		
		/// <summary>
		/// Start of the inquiry date range, held as a string although the constructor declares the
		/// parameter as DateTime. The text 1999-1-1 is the value held until a caller sets one.
		/// </summary>
		private   string _dtfInquire="1999-1-1";
		
		public string dtfInquire
		{
			get
			{
			 return _dtfInquire;
			}
			set
			{
				_dtfInquire = value;
			}
		}
		/// <summary>
		/// End of the inquiry date range, with the same string-for-DateTime pairing and the same
		/// default as dtfInquire. An untouched pair therefore starts and ends on the same day.
		/// </summary>
		private   string _dttInquire="1999-1-1";
		
		public string dttInquire
		{
			get
			{
			 return _dttInquire;
			}
			set
			{
				_dttInquire = value;
			}
		}
		/// <summary>
		/// Held as int to match the Int input parameter, while the later ProviderName result
		/// registration uses VarChar. Because the lookup tables keep the first entry, _list
		/// describes ProviderName as Int with number 3.
		/// </summary>
		private   int _ProviderName;
		
		public int ProviderName
		{
			get
			{
			 return _ProviderName;
			}
			set
			{
				_ProviderName = value;
			}
		}
		/// <summary>
		/// Start of the return date range. It mirrors dtfInquire: a string value, a DateTime
		/// parameter and the same default.
		/// </summary>
		private   string _dtfReturn="1999-1-1";
		
		public string dtfReturn
		{
			get
			{
			 return _dtfReturn;
			}
			set
			{
				_dtfReturn = value;
			}
		}
		/// <summary>
		/// End of the return date range. It shares the same default as dtfReturn, so both fields
		/// hold equal text until set.
		/// </summary>
		private   string _dttReturn="1999-1-1";
		
		public string dttReturn
		{
			get
			{
			 return _dttReturn;
			}
			set
			{
				_dttReturn = value;
			}
		}
		/// <summary>
		/// VarChar input linked to DictCurrency. Its key differs from the Int MoneyKind result
		/// column, so both names get their own entries.
		/// </summary>
		private  string _MoneyKinds="";

		public string MoneyKinds
		{
			get
			{
			 return _MoneyKinds;
			}
			set
			{
				_MoneyKinds = value;
			}
		}
		/// <summary>
		/// Defaults to the character '0' and is registered as Char with DictBoolean. The same name
		/// is registered again among the result columns.
		/// </summary>
		private  char _IsDefault='0';

		public char IsDefault
		{
			get
			{
			 return _IsDefault;
			}
			set
			{
				_IsDefault = value;
			}
		}
		/// <summary>
		/// Input whose name is reused by a result column. The lookup tables keep this input's
		/// entry, numbered 8.
		/// </summary>
		private  string _GoodsCode="";

		public string GoodsCode
		{
			get
			{
			 return _GoodsCode;
			}
			set
			{
				_GoodsCode = value;
			}
		}
		/// <summary>
		/// Input whose name is reused by a result column. The lookup tables keep this input's
		/// entry, numbered 9.
		/// </summary>
		private  string _GoodsCName="";

		public string GoodsCName
		{
			get
			{
			 return _GoodsCName;
			}
			set
			{
				_GoodsCName = value;
			}
		}
		/// <summary>
		/// VarChar input linked to DictApproveStatus, so it also gets a query collection entry.
		/// </summary>
		private  string _ApproveRange="";

		public string ApproveRange
		{
			get
			{
			 return _ApproveRange;
			}
			set
			{
				_ApproveRange = value;
			}
		}
		/// <summary>
		/// VarChar input linked to DictExecStatus. It is registered the same way as ApproveRange,
		/// with number 11.
		/// </summary>
		private  string _ExecRange="";

		public string ExecRange
		{
			get
			{
			 return _ExecRange;
			}
			set
			{
				_ExecRange = value;
			}
		}
		/// <summary>
		/// Plain VarChar input with no dictionary table. It is a separate key from the OpCode
		/// result column, which is linked to DictUser.
		/// </summary>
		private  string _Opcodes="";

		public string Opcodes
		{
			get
			{
			 return _Opcodes;
			}
			set
			{
				_Opcodes = value;
			}
		}

		/// <summary>
		/// Private, so Instance is the only way to create an object. A property without a matching
		/// block in this constructor is absent from all five collections.
		/// </summary>
		private CPara_stat410001()
		{
			// The two framework collections come from their Instance factories. The three tables
			// below are created fresh for this object, so the Contains guards only ever see names
			// added earlier in this constructor.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each name to its CTableColumn and _column_list maps each name to its
			// caption. _arraylist keeps the names in registration order.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			//CompanyIDs
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyIDs",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			// Only columns whose CTableColumn names a dictionary table also get a query entry.
			// _list receives a second, separately constructed CTableColumn built with the same
			// arguments.
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("CompanyIDs","DictCompany",System.Data.SqlDbType.VarChar.ToString(),0)));
			// The three guards skip a name that is already present. That makes the first
			// registration of a repeated name the one these tables keep.
			if (!_arraylist.Contains("CompanyIDs")) _arraylist.Add("CompanyIDs");
			if(!_column_list.ContainsKey("CompanyIDs")) _column_list.Add("CompanyIDs","询价单位"); 
			if(!_list.ContainsKey("CompanyIDs")) _list.Add("CompanyIDs", new EvlaRa.DataLib.CTableColumn("CompanyIDs","DictCompany",System.Data.SqlDbType.VarChar.ToString(),0));
			//dtfInquire
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfInquire",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfInquire")) _arraylist.Add("dtfInquire");
			if(!_column_list.ContainsKey("dtfInquire")) _column_list.Add("dtfInquire","询价日期"); 
			// Date inputs have an empty second argument and no query entry. Their fourth argument
			// continues the running count: 1 here, 2 for dttInquire.
			if(!_list.ContainsKey("dtfInquire")) _list.Add("dtfInquire", new EvlaRa.DataLib.CTableColumn("dtfInquire","",System.Data.SqlDbType.DateTime.ToString(),1));
			//dttInquire
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttInquire",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dttInquire")) _arraylist.Add("dttInquire");
			// The caption 至 means "to", so it pairs with the previous caption to read as a range.
			if(!_column_list.ContainsKey("dttInquire")) _column_list.Add("dttInquire","至"); 
			if(!_list.ContainsKey("dttInquire")) _list.Add("dttInquire", new EvlaRa.DataLib.CTableColumn("dttInquire","",System.Data.SqlDbType.DateTime.ToString(),2));
			//ProviderName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProviderName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ProviderName")) _arraylist.Add("ProviderName");
			if(!_column_list.ContainsKey("ProviderName")) _column_list.Add("ProviderName","询价工厂"); 
			// First ProviderName registration: an Int column with number 3, the entry the lookup
			// tables keep.
			if(!_list.ContainsKey("ProviderName")) _list.Add("ProviderName", new EvlaRa.DataLib.CTableColumn("ProviderName","",System.Data.SqlDbType.Int.ToString(),3));
			//dtfReturn
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfReturn",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfReturn")) _arraylist.Add("dtfReturn");
			if(!_column_list.ContainsKey("dtfReturn")) _column_list.Add("dtfReturn","反馈日期"); 
			// Return dates follow the same pattern as the inquiry dates, with numbers 4 and 5.
			if(!_list.ContainsKey("dtfReturn")) _list.Add("dtfReturn", new EvlaRa.DataLib.CTableColumn("dtfReturn","",System.Data.SqlDbType.DateTime.ToString(),4));
			//dttReturn
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttReturn",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dttReturn")) _arraylist.Add("dttReturn");
			if(!_column_list.ContainsKey("dttReturn")) _column_list.Add("dttReturn","至"); 
			if(!_list.ContainsKey("dttReturn")) _list.Add("dttReturn", new EvlaRa.DataLib.CTableColumn("dttReturn","",System.Data.SqlDbType.DateTime.ToString(),5));
			//MoneyKinds
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKinds",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			// MoneyKinds uses 6 for both its query entry and its _list entry. Each column linked
			// to a dictionary uses one number in both places.
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("MoneyKinds","DictCurrency",System.Data.SqlDbType.VarChar.ToString(),6)));
			if (!_arraylist.Contains("MoneyKinds")) _arraylist.Add("MoneyKinds");
			if(!_column_list.ContainsKey("MoneyKinds")) _column_list.Add("MoneyKinds","币种"); 
			if(!_list.ContainsKey("MoneyKinds")) _list.Add("MoneyKinds", new EvlaRa.DataLib.CTableColumn("MoneyKinds","DictCurrency",System.Data.SqlDbType.VarChar.ToString(),6));
			//IsDefault
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDefault",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			// First IsDefault registration: a Char column with number 7 linked to DictBoolean.
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("IsDefault","DictBoolean",System.Data.SqlDbType.Char.ToString(),7)));
			if (!_arraylist.Contains("IsDefault")) _arraylist.Add("IsDefault");
			if(!_column_list.ContainsKey("IsDefault")) _column_list.Add("IsDefault","推荐"); 
			if(!_list.ContainsKey("IsDefault")) _list.Add("IsDefault", new EvlaRa.DataLib.CTableColumn("IsDefault","DictBoolean",System.Data.SqlDbType.Char.ToString(),7));
			//GoodsCode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode")) _arraylist.Add("GoodsCode");
			if(!_column_list.ContainsKey("GoodsCode")) _column_list.Add("GoodsCode","产品编码"); 
			if(!_list.ContainsKey("GoodsCode")) _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode","",System.Data.SqlDbType.VarChar.ToString(),8));
			//GoodsCName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName")) _arraylist.Add("GoodsCName");
			if(!_column_list.ContainsKey("GoodsCName")) _column_list.Add("GoodsCName","产品名称"); 
			if(!_list.ContainsKey("GoodsCName")) _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName","",System.Data.SqlDbType.VarChar.ToString(),9));
			//ApproveRange
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveRange",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("ApproveRange","DictApproveStatus",System.Data.SqlDbType.VarChar.ToString(),10)));
			if (!_arraylist.Contains("ApproveRange")) _arraylist.Add("ApproveRange");
			if(!_column_list.ContainsKey("ApproveRange")) _column_list.Add("ApproveRange","审批范围"); 
			if(!_list.ContainsKey("ApproveRange")) _list.Add("ApproveRange", new EvlaRa.DataLib.CTableColumn("ApproveRange","DictApproveStatus",System.Data.SqlDbType.VarChar.ToString(),10));
			//ExecRange
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecRange",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("ExecRange","DictExecStatus",System.Data.SqlDbType.VarChar.ToString(),11)));
			if (!_arraylist.Contains("ExecRange")) _arraylist.Add("ExecRange");
			if(!_column_list.ContainsKey("ExecRange")) _column_list.Add("ExecRange","执行范围"); 
			if(!_list.ContainsKey("ExecRange")) _list.Add("ExecRange", new EvlaRa.DataLib.CTableColumn("ExecRange","DictExecStatus",System.Data.SqlDbType.VarChar.ToString(),11));
			//Opcodes
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Opcodes",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("Opcodes")) _arraylist.Add("Opcodes");
			if(!_column_list.ContainsKey("Opcodes")) _column_list.Add("Opcodes","操作员"); 
			// Opcodes closes the input group with number 12.
			if(!_list.ContainsKey("Opcodes")) _list.Add("Opcodes", new EvlaRa.DataLib.CTableColumn("Opcodes","",System.Data.SqlDbType.VarChar.ToString(),12));
			//InquireTaskNo
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InquireTaskNo",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("InquireTaskNo")) _arraylist.Add("InquireTaskNo");
			if(!_column_list.ContainsKey("InquireTaskNo")) _column_list.Add("InquireTaskNo","任务单号"); 
			if(!_list.ContainsKey("InquireTaskNo")) _list.Add("InquireTaskNo", new EvlaRa.DataLib.CTableColumn("InquireTaskNo","",System.Data.SqlDbType.VarChar.ToString(),13));
			//InquireNo
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InquireNo",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("InquireNo")) _arraylist.Add("InquireNo");
			if(!_column_list.ContainsKey("InquireNo")) _column_list.Add("InquireNo","询价单号"); 
			if(!_list.ContainsKey("InquireNo")) _list.Add("InquireNo", new EvlaRa.DataLib.CTableColumn("InquireNo","",System.Data.SqlDbType.VarChar.ToString(),14));
			//ProviderName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProviderName",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			// Second ProviderName registration. _propertycollection has already received a VarChar
			// ReturnValue entry, but these guards find the name from the Int input block. As a
			// result, _arraylist keeps the earlier position, _column_list keeps the same caption,
			// and _list keeps the Int column numbered 3 rather than number 15.
			if (!_arraylist.Contains("ProviderName")) _arraylist.Add("ProviderName");
			if(!_column_list.ContainsKey("ProviderName")) _column_list.Add("ProviderName","询价工厂"); 
			if(!_list.ContainsKey("ProviderName")) _list.Add("ProviderName", new EvlaRa.DataLib.CTableColumn("ProviderName","",System.Data.SqlDbType.VarChar.ToString(),15));
			//InquireDate
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InquireDate",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("InquireDate")) _arraylist.Add("InquireDate");
			if(!_column_list.ContainsKey("InquireDate")) _column_list.Add("InquireDate","询价日期"); 
			if(!_list.ContainsKey("InquireDate")) _list.Add("InquireDate", new EvlaRa.DataLib.CTableColumn("InquireDate","",System.Data.SqlDbType.DateTime.ToString(),16));
			//ReturnDate
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReturnDate",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("ReturnDate")) _arraylist.Add("ReturnDate");
			if(!_column_list.ContainsKey("ReturnDate")) _column_list.Add("ReturnDate","反馈日期"); 
			if(!_list.ContainsKey("ReturnDate")) _list.Add("ReturnDate", new EvlaRa.DataLib.CTableColumn("ReturnDate","",System.Data.SqlDbType.DateTime.ToString(),17));
			//GoodsCode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			// GoodsCode is already present from the inputs, so _list keeps the column numbered 8
			// rather than 18.
			if (!_arraylist.Contains("GoodsCode")) _arraylist.Add("GoodsCode");
			if(!_column_list.ContainsKey("GoodsCode")) _column_list.Add("GoodsCode","产品编码"); 
			if(!_list.ContainsKey("GoodsCode")) _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode","",System.Data.SqlDbType.VarChar.ToString(),18));
			//SpecNo
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("SpecNo")) _arraylist.Add("SpecNo");
			if(!_column_list.ContainsKey("SpecNo")) _column_list.Add("SpecNo","规格编号"); 
			// SpecNo exists only as a result column, so all three tables take it with number 19.
			if(!_list.ContainsKey("SpecNo")) _list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo","",System.Data.SqlDbType.VarChar.ToString(),19));
			//GoodsCName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			// GoodsCName is already present, so _list keeps the column numbered 9 rather than 20.
			if (!_arraylist.Contains("GoodsCName")) _arraylist.Add("GoodsCName");
			if(!_column_list.ContainsKey("GoodsCName")) _column_list.Add("GoodsCName","产品名称"); 
			if(!_list.ContainsKey("GoodsCName")) _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName","",System.Data.SqlDbType.VarChar.ToString(),20));
			//MinOrderQty
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MinOrderQty",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("MinOrderQty")) _arraylist.Add("MinOrderQty");
			if(!_column_list.ContainsKey("MinOrderQty")) _column_list.Add("MinOrderQty","最小起订量"); 
			// MinOrderQty and ProviderPrice are Decimal result columns with no dictionary table.
			if(!_list.ContainsKey("MinOrderQty")) _list.Add("MinOrderQty", new EvlaRa.DataLib.CTableColumn("MinOrderQty","",System.Data.SqlDbType.Decimal.ToString(),21));
			//ProviderPrice
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProviderPrice",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("ProviderPrice")) _arraylist.Add("ProviderPrice");
			if(!_column_list.ContainsKey("ProviderPrice")) _column_list.Add("ProviderPrice","工厂报价"); 
			if(!_list.ContainsKey("ProviderPrice")) _list.Add("ProviderPrice", new EvlaRa.DataLib.CTableColumn("ProviderPrice","",System.Data.SqlDbType.Decimal.ToString(),22));
			//CompanyID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyID",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			// CompanyID is an Int column linked to DictCompany. Because its key differs from
			// CompanyIDs, it gets new entries numbered 23 in every table.
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany",System.Data.SqlDbType.Int.ToString(),23)));
			if (!_arraylist.Contains("CompanyID")) _arraylist.Add("CompanyID");
			if(!_column_list.ContainsKey("CompanyID")) _column_list.Add("CompanyID","询价单位"); 
			if(!_list.ContainsKey("CompanyID")) _list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany",System.Data.SqlDbType.Int.ToString(),23));
			//OpCode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			// OpCode is linked to DictUser, which sends it to the query collection, unlike the
			// Opcodes input.
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("OpCode","DictUser",System.Data.SqlDbType.VarChar.ToString(),24)));
			if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","操作员"); 
			if(!_list.ContainsKey("OpCode")) _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode","DictUser",System.Data.SqlDbType.VarChar.ToString(),24));
			//IsDefault
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDefault",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
			// The unguarded query Add gives IsDefault a second query entry, numbered 25. _list
			// still holds the column numbered 7 from the input block.
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("IsDefault","DictBoolean",System.Data.SqlDbType.Char.ToString(),25)));
			if (!_arraylist.Contains("IsDefault")) _arraylist.Add("IsDefault");
			if(!_column_list.ContainsKey("IsDefault")) _column_list.Add("IsDefault","推荐"); 
			if(!_list.ContainsKey("IsDefault")) _list.Add("IsDefault", new EvlaRa.DataLib.CTableColumn("IsDefault","DictBoolean",System.Data.SqlDbType.Char.ToString(),25));
			//MoneyKind
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency",System.Data.SqlDbType.Int.ToString(),26)));
			// After this last block _arraylist holds 23 names. By then _propertycollection has
			// received 27 Add calls and _qurycollection 9.
			if (!_arraylist.Contains("MoneyKind")) _arraylist.Add("MoneyKind");
			if(!_column_list.ContainsKey("MoneyKind")) _column_list.Add("MoneyKind","币种"); 
			if(!_list.ContainsKey("MoneyKind")) _list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency",System.Data.SqlDbType.Int.ToString(),26));
		}
		public static CPara_stat410001 Instance()
		{
			// Each call runs the constructor again and returns a new object with fresh tables.
			// Property values set on one object are not seen by another.
			return new CPara_stat410001();
		}
	}
}
