/*
 * Describes the nine parameters of the call keyed "180146". The call carries a letter-of-credit
 * ID, a check summary, a confirmation opinion, requested credit changes, a check date and the
 * checker's code and name. EditMode is labelled as the operation type, and ID is the only
 * InputOutput parameter, so it goes both into and out of the call. The private constructor
 * registers each property as a ParaProperty, an _arraylist entry, a labelled _column_list entry
 * and a CTableColumn numbered 1 to 9. Objects are created only through Instance().
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Pay
{
	public class CPara_180146 : CParaBase
	{
	//本类属性:
		private int _EditMode=0;
		/// <summary>
		/// ID starts at 0 like the other ints, but it is the one value registered as InputOutput
		/// below.
		/// </summary>
		private int _ID=0;
		private int _CreditID=0;
		private string _chkSummary="";
		private string _ConfirmIdea="";
		private string _reqChgCredit="";
		/// <summary>
		/// CheckDate is kept as text with the default "1999-1-1", even though it is registered
		/// below as a DateTime parameter and column. The other string fields default to "" instead.
		/// </summary>
		private string _CheckDate="1999-1-1";
		private string _CheckerCode="";
		private string _CheckerName="";
	//property define-----------------------------------------
		public int EditMode
		{
			get{ return _EditMode;}
			set{ _EditMode = value;}		
		}//EditMode
		public int ID
		{
			get{ return _ID;}
			set{ _ID = value;}		
		}//ID
		public int CreditID
		{
			get{ return _CreditID;}
			set{ _CreditID = value;}		
		}//CreditID
		public string chkSummary
		{
			get{ return _chkSummary;}
			set{ _chkSummary = value;}		
		}//chkSummary
		public string ConfirmIdea
		{
			get{ return _ConfirmIdea;}
			set{ _ConfirmIdea = value;}		
		}//ConfirmIdea
		public string reqChgCredit
		{
			get{ return _reqChgCredit;}
			set{ _reqChgCredit = value;}		
		}//reqChgCredit
		public string CheckDate
		{
			get{ return _CheckDate;}
			set{ _CheckDate = value;}		
		}//CheckDate
		public string CheckerCode
		{
			get{ return _CheckerCode;}
			set{ _CheckerCode = value;}		
		}//CheckerCode
		public string CheckerName
		{
			get{ return _CheckerName;}
			set{ _CheckerName = value;}		
		}//CheckerName
		//private constructor-----------------------------------------
		private CPara_180146()
		{
			// _list, _column_list and _arraylist are new and empty here, so each
			// Contains/ContainsKey test below passes on a name's first registration. A test only
			// skips a name that repeats one registered earlier in this constructor.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// EditMode is registered first, with ordinal 1 and the operation-type label. The later
			// blocks repeat the same four steps, and their ordinals 2 to 9 follow the order of
			// registration and of _arraylist.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")) {
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode")) {
				_column_list.Add("EditMode", "操作类型");
			}
			if(!_list.ContainsKey("EditMode")) {
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is registered as InputOutput with the label "flag ID", unlike the Input-only
			// parameters on either side of it.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID")) {
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID")) {
				_column_list.Add("ID", "标志ID");
			}
			if(!_list.ContainsKey("ID")) {
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("CreditID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CreditID")) {
				_arraylist.Add("CreditID");
			}
			if(!_column_list.ContainsKey("CreditID")) {
				_column_list.Add("CreditID", "信用证ID");
			}
			if(!_list.ContainsKey("CreditID")) {
				_list.Add("CreditID",new CTableColumn("CreditID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("chkSummary",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("chkSummary")) {
				_arraylist.Add("chkSummary");
			}
			if(!_column_list.ContainsKey("chkSummary")) {
				_column_list.Add("chkSummary", "审证摘要");
			}
			if(!_list.ContainsKey("chkSummary")) {
				_list.Add("chkSummary",new CTableColumn("chkSummary","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("ConfirmIdea",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ConfirmIdea")) {
				_arraylist.Add("ConfirmIdea");
			}
			if(!_column_list.ContainsKey("ConfirmIdea")) {
				_column_list.Add("ConfirmIdea", "确认意见");
			}
			if(!_list.ContainsKey("ConfirmIdea")) {
				_list.Add("ConfirmIdea",new CTableColumn("ConfirmIdea","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("reqChgCredit",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("reqChgCredit")) {
				_arraylist.Add("reqChgCredit");
			}
			if(!_column_list.ContainsKey("reqChgCredit")) {
				_column_list.Add("reqChgCredit", "改证要求");
			}
			if(!_list.ContainsKey("reqChgCredit")) {
				_list.Add("reqChgCredit",new CTableColumn("reqChgCredit","","VarChar",6));
			}
			// This is the only block that uses DateTime, both as the SqlDbType and as the column
			// type name, while the field it describes is a string.
			_propertycollection.Add(new ParaProperty("CheckDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CheckDate")) {
				_arraylist.Add("CheckDate");
			}
			if(!_column_list.ContainsKey("CheckDate")) {
				_column_list.Add("CheckDate", "审证日期");
			}
			if(!_list.ContainsKey("CheckDate")) {
				_list.Add("CheckDate",new CTableColumn("CheckDate","","DateTime",7));
			}
			_propertycollection.Add(new ParaProperty("CheckerCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CheckerCode")) {
				_arraylist.Add("CheckerCode");
			}
			if(!_column_list.ContainsKey("CheckerCode")) {
				_column_list.Add("CheckerCode", "审证人编码");
			}
			if(!_list.ContainsKey("CheckerCode")) {
				_list.Add("CheckerCode",new CTableColumn("CheckerCode","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("CheckerName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CheckerName")) {
				_arraylist.Add("CheckerName");
			}
			if(!_column_list.ContainsKey("CheckerName")) {
				_column_list.Add("CheckerName", "审证人");
			}
			if(!_list.ContainsKey("CheckerName")) {
				_list.Add("CheckerName",new CTableColumn("CheckerName","","VarChar",9));
			}
		}//private constructor
		//default instance-------------------------------------
		public static CPara_180146 Instance()
		{
			// Every call returns a new object with EditMode, ID and CreditID at 0, CheckDate at
			// "1999-1-1" and the other strings empty.
			return new CPara_180146();
		}
	}
}
