/*
 * Describes a second stored procedure's parameters and result columns, with the same seven inputs,
 * defaults and registration pattern as CPara_stat20006. The results are grouped by CompanyID
 * instead of Continent, and there is no UnLinkNum column. Each parameter is written, in order, to
 * _propertycollection, _arraylist, _column_list and _list. CustTypes and CompanyID are also added
 * to _qurycollection. Outputs are registered as return values and have no property on the class;
 * Instance() is the only constructor path.
 */
using System;
using EvlaRa;
using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Mail
{
	//[MARK 1] 此类包含存储过程的所有属性（输入、输出）
	public class CPara_stat20007: CParaBase
	{
		#region 属性赋值
		//OpCodes 作为输入
		public string OpCodes{
			get{ return this._OpCodes;}
			set{this._OpCodes = value;} 
		} 
		/// <summary>
		/// An empty string is the default operator filter, so OpCodes is never null unless a caller
		/// assigns null.
		/// </summary>
		private string _OpCodes = "";
		//DateSendF 作为输入
		public string DateSendF{
			get{ return this._DateSendF;}
			set{this._DateSendF = value;} 
		} 
		/// <summary>
		/// Date bounds are strings defaulting to "1999-1-1" even though the constructor registers
		/// them as SqlDbType.DateTime; any text stored here must be readable as a date by whatever
		/// consumes these values.
		/// </summary>
		private string _DateSendF = "1999-1-1";
		//DateSendT 作为输入
		public string DateSendT{
			get{ return this._DateSendT;}
			set{this._DateSendT = value;} 
		} 
		private string _DateSendT = "1999-1-1";
		//CustTypes 作为输入
		public string CustTypes{
			get{ return this._CustTypes;}
			set{this._CustTypes = value;} 
		} 
		private string _CustTypes = "";
		//DateRevF 作为输入
		public string DateRevF{
			get{ return this._DateRevF;}
			set{this._DateRevF = value;} 
		} 
		private string _DateRevF = "1999-1-1";
		//DateRevT 作为输入
		public string DateRevT{
			get{ return this._DateRevT;}
			set{this._DateRevT = value;} 
		} 
		private string _DateRevT = "1999-1-1";
		//bIncludeGarbge 作为输入
		public char bIncludeGarbge{
			get{ return this._bIncludeGarbge;}
			set{this._bIncludeGarbge = value;} 
		} 
		/// <summary>
		/// A char matching the SqlDbType.Char registration, with '0' as its default.
		/// </summary>
		private char _bIncludeGarbge = '0';
		#endregion


		//构造函数 CPara_stat20007 只能在此类中使用，初始化集合
		private CPara_stat20007()
		{
			// All five inherited collections must be assigned before the registration blocks,
			// since each block adds to them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// _list holds name to CTableColumn, _column_list holds name to caption, and _arraylist
			// keeps names in registration order.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			//_OpCodes 作为输入//[MARK 2]
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			// The Contains and ContainsKey checks keep a repeated block from throwing, because
			// Hashtable.Add rejects duplicate keys, and from listing a name twice in _arraylist.
			if(!_arraylist.Contains("OpCodes")){
				_arraylist.Add("OpCodes");
			}
			if(!_column_list.ContainsKey("OpCodes")){
				_column_list.Add("OpCodes","操作员");
			}
			if(!_list.ContainsKey("OpCodes")){
				// The last CTableColumn argument is a running index that matches the name's
				// position in _arraylist. OpCodes is first, so its index is 0.
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));
			}
			//-------------------- 分割线-----------------------------
			//_DateSendF 作为输入//[MARK 2]
			_propertycollection.Add(new ParaProperty("DateSendF",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("DateSendF")){
				_arraylist.Add("DateSendF");
			}
			if(!_column_list.ContainsKey("DateSendF")){
				_column_list.Add("DateSendF","发送日期");
			}
			if(!_list.ContainsKey("DateSendF")){
				_list.Add("DateSendF",new CTableColumn("DateSendF","","DateTime",1));
			}
			//-------------------- 分割线-----------------------------
			//_DateSendT 作为输入//[MARK 2]
			_propertycollection.Add(new ParaProperty("DateSendT",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("DateSendT")){
				_arraylist.Add("DateSendT");
			}
			if(!_column_list.ContainsKey("DateSendT")){
				// The caption "至" is also used by DateRevT, so a parameter cannot be found by its
				// caption.
				_column_list.Add("DateSendT","至");
			}
			if(!_list.ContainsKey("DateSendT")){
				_list.Add("DateSendT",new CTableColumn("DateSendT","","DateTime",2));
			}
			//-------------------- 分割线-----------------------------
			//_CustTypes 作为输入//[MARK 2]
			_propertycollection.Add(new ParaProperty("CustTypes",ParameterDirection.Input,SqlDbType.VarChar));
			//添加查询包含的列
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes","DictCustType","VarChar",3)));
			// CustTypes goes to _qurycollection with "DictCustType" and index 3, and its _list
			// entry repeats those same arguments, so both must be kept alike.
			if(!_arraylist.Contains("CustTypes")){
				_arraylist.Add("CustTypes");
			}
			if(!_column_list.ContainsKey("CustTypes")){
				_column_list.Add("CustTypes","客户类型");
			}
			if(!_list.ContainsKey("CustTypes")){
				_list.Add("CustTypes",new CTableColumn("CustTypes","DictCustType","VarChar",3));
			}
			//-------------------- 分割线-----------------------------
			//_DateRevF 作为输入//[MARK 2]
			_propertycollection.Add(new ParaProperty("DateRevF",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("DateRevF")){
				_arraylist.Add("DateRevF");
			}
			if(!_column_list.ContainsKey("DateRevF")){
				_column_list.Add("DateRevF","接收日期");
			}
			if(!_list.ContainsKey("DateRevF")){
				_list.Add("DateRevF",new CTableColumn("DateRevF","","DateTime",4));
			}
			//-------------------- 分割线-----------------------------
			//_DateRevT 作为输入//[MARK 2]
			_propertycollection.Add(new ParaProperty("DateRevT",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("DateRevT")){
				_arraylist.Add("DateRevT");
			}
			if(!_column_list.ContainsKey("DateRevT")){
				_column_list.Add("DateRevT","至");
			}
			if(!_list.ContainsKey("DateRevT")){
				_list.Add("DateRevT",new CTableColumn("DateRevT","","DateTime",5));
			}
			//-------------------- 分割线-----------------------------
			//_bIncludeGarbge 作为输入//[MARK 2]
			_propertycollection.Add(new ParaProperty("bIncludeGarbge",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("bIncludeGarbge")){
				_arraylist.Add("bIncludeGarbge");
			}
			if(!_column_list.ContainsKey("bIncludeGarbge")){
				_column_list.Add("bIncludeGarbge","包括垃圾箱");
			}
			if(!_list.ContainsKey("bIncludeGarbge")){
				// bIncludeGarbge closes the inputs at index 6; everything after it is a return
				// value.
				_list.Add("bIncludeGarbge",new CTableColumn("bIncludeGarbge","","Char",6));
			}
			//-------------------- 分割线-----------------------------
			//_CompanyID 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.ReturnValue,SqlDbType.Int));
			// CompanyID replaces Continent at index 7 and is an Int rather than a VarChar. Like
			// CustTypes, it is also put into _qurycollection, here with "DictCompany", and those
			// arguments are repeated for its _list entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","Int",7)));
			if(!_arraylist.Contains("CompanyID")){
				_arraylist.Add("CompanyID");
			}
			if(!_column_list.ContainsKey("CompanyID")){
				_column_list.Add("CompanyID","公司名称");
			}
			if(!_list.ContainsKey("CompanyID")){
				_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",7));
			}
			//-------------------- 分割线-----------------------------
			//_RecNum 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("RecNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			// The count columns that follow are all SqlDbType.Int, indexed 8 upward in the same
			// order as in CPara_stat20006.
			if(!_arraylist.Contains("RecNum")){
				_arraylist.Add("RecNum");
			}
			if(!_column_list.ContainsKey("RecNum")){
				_column_list.Add("RecNum","收到");
			}
			if(!_list.ContainsKey("RecNum")){
				_list.Add("RecNum",new CTableColumn("RecNum","","Int",8));
			}
			//-------------------- 分割线-----------------------------
			//_SendNum 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("SendNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("SendNum")){
				_arraylist.Add("SendNum");
			}
			if(!_column_list.ContainsKey("SendNum")){
				_column_list.Add("SendNum","发出");
			}
			if(!_list.ContainsKey("SendNum")){
				_list.Add("SendNum",new CTableColumn("SendNum","","Int",9));
			}
			//-------------------- 分割线-----------------------------
			//_SumNum 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("SumNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("SumNum")){
				_arraylist.Add("SumNum");
			}
			if(!_column_list.ContainsKey("SumNum")){
				_column_list.Add("SumNum","总数");
			}
			if(!_list.ContainsKey("SumNum")){
				_list.Add("SumNum",new CTableColumn("SumNum","","Int",10));
			}
			//-------------------- 分割线-----------------------------
			//_UnReadNum 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("UnReadNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("UnReadNum")){
				_arraylist.Add("UnReadNum");
			}
			if(!_column_list.ContainsKey("UnReadNum")){
				_column_list.Add("UnReadNum","未读");
			}
			if(!_list.ContainsKey("UnReadNum")){
				_list.Add("UnReadNum",new CTableColumn("UnReadNum","","Int",11));
			}
			//-------------------- 分割线-----------------------------
			//_UnReplyNum 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("UnReplyNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("UnReplyNum")){
				_arraylist.Add("UnReplyNum");
			}
			if(!_column_list.ContainsKey("UnReplyNum")){
				_column_list.Add("UnReplyNum","未回复");
			}
			if(!_list.ContainsKey("UnReplyNum")){
				_list.Add("UnReplyNum",new CTableColumn("UnReplyNum","","Int",12));
			}
			//-------------------- 分割线-----------------------------
			//_ReplyNum 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("ReplyNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ReplyNum")){
				_arraylist.Add("ReplyNum");
			}
			if(!_column_list.ContainsKey("ReplyNum")){
				_column_list.Add("ReplyNum","回复");
			}
			if(!_list.ContainsKey("ReplyNum")){
				_list.Add("ReplyNum",new CTableColumn("ReplyNum","","Int",13));
			}
			//-------------------- 分割线-----------------------------
			//_NoReplyNum 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("NoReplyNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("NoReplyNum")){
				_arraylist.Add("NoReplyNum");
			}
			if(!_column_list.ContainsKey("NoReplyNum")){
				_column_list.Add("NoReplyNum","免回复");
			}
			if(!_list.ContainsKey("NoReplyNum")){
				// NoReplyNum is the last registration, at index 14. The three name collections
				// therefore hold 15 entries each: inputs 0 to 6 and outputs 7 to 14.
				_list.Add("NoReplyNum",new CTableColumn("NoReplyNum","","Int",14));
			}
			//-------------------- 分割线-----------------------------
		}
		//静态方法 创建CPara_stat20007
		public static CPara_stat20007 Instance()
		{
			// A fresh object is built on every call, so each caller gets its own property values.
			return new CPara_stat20007();
		}


	}
}
