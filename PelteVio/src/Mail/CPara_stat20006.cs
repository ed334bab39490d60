/*
 * Describes one stored procedure's parameters and result columns for the mail statistics code. The
 * public properties hold the seven input values; the private constructor registers every
 * parameter, inputs and outputs alike. Each parameter is registered in up to five places:
 * _propertycollection (name, direction and SqlDbType), _arraylist (position), _column_list
 * (caption), _list (a CTableColumn with a running index) and, for CustTypes alone,
 * _qurycollection. Outputs have no property here and exist only in those collections. Instance()
 * is the only way to build the object, so every instance arrives with the collections already
 * filled.
 */
using System;
using EvlaRa;
using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Mail
{
	//[MARK 1] 此类包含存储过程的所有属性（输入、输出）
	public class CPara_stat20006: CParaBase
	{
		#region 属性赋值
		//OpCodes 作为输入
		public string OpCodes{
			get{ return this._OpCodes;}
			set{this._OpCodes = value;} 
		} 
		/// <summary>
		/// Empty by default, so a caller that never sets OpCodes passes an empty string rather than
		/// null.
		/// </summary>
		private string _OpCodes = "";
		//DateSendF 作为输入
		public string DateSendF{
			get{ return this._DateSendF;}
			set{this._DateSendF = value;} 
		} 
		/// <summary>
		/// The date bounds are held as text although they are registered as SqlDbType.DateTime in
		/// the constructor, so anything assigned here must be a string the consumer of these values
		/// can turn into a date; "1999-1-1" is the default for all four bounds.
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
		/// Kept as a single char to match its SqlDbType.Char registration; the default is '0'.
		/// </summary>
		private char _bIncludeGarbge = '0';
		#endregion


		//构造函数 CPara_stat20006 只能在此类中使用，初始化集合
		private CPara_stat20006()
		{
			// The five inherited collections are assigned before any registration, because every
			// block below writes into them and would otherwise work on unassigned fields.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// _list maps a parameter name to its CTableColumn, _column_list maps the name to a
			// caption string, and _arraylist keeps the names in registration order.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			//_OpCodes 作为输入//[MARK 2]
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			// Each block checks before adding. Hashtable.Add throws ArgumentException on a
			// duplicate key, and ArrayList would otherwise hold the name twice, so a repeated
			// block leaves the first registration in place.
			if(!_arraylist.Contains("OpCodes")){
				_arraylist.Add("OpCodes");
			}
			if(!_column_list.ContainsKey("OpCodes")){
				// The caption is a display string keyed by the parameter name; captions are looked
				// up by name, never the other way round.
				_column_list.Add("OpCodes","操作员");
			}
			if(!_list.ContainsKey("OpCodes")){
				// The CTableColumn arguments are the name, an empty second string, the type as
				// text and index 0. The index equals the name's position in _arraylist, because
				// names are appended in the same order the indexes count up.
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
				// The index continues at 1, so a new parameter inserted here would require
				// renumbering every later block to keep indexes equal to _arraylist positions.
				_list.Add("DateSendF",new CTableColumn("DateSendF","","DateTime",1));
			}
			//-------------------- 分割线-----------------------------
			//_DateSendT 作为输入//[MARK 2]
			_propertycollection.Add(new ParaProperty("DateSendT",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("DateSendT")){
				_arraylist.Add("DateSendT");
			}
			if(!_column_list.ContainsKey("DateSendT")){
				// DateSendT and DateRevT both use the caption "至", so captions are not unique and
				// cannot identify a parameter.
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
			// CustTypes is the only entry in this class also passed to _qurycollection, wrapped by
			// CQueryShowPara.Instance with "DictCustType" as its second argument. The same four
			// CTableColumn arguments are repeated for its _list entry, so a change to one must be
			// made to both.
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
			// The receive range repeats the send range's pattern: a "from" bound at index 4 and a
			// "to" bound at index 5.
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
			// bIncludeGarbge is the last input, at index 6; every parameter after it is registered
			// as a return value.
			if(!_arraylist.Contains("bIncludeGarbge")){
				_arraylist.Add("bIncludeGarbge");
			}
			if(!_column_list.ContainsKey("bIncludeGarbge")){
				_column_list.Add("bIncludeGarbge","包括垃圾箱");
			}
			if(!_list.ContainsKey("bIncludeGarbge")){
				_list.Add("bIncludeGarbge",new CTableColumn("bIncludeGarbge","","Char",6));
			}
			//-------------------- 分割线-----------------------------
			//_Continent 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("Continent",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			// Continent is the first result column, registered with ParameterDirection.ReturnValue
			// as a VarChar. Its index, 7, continues straight on from the inputs, so inputs and
			// outputs share one numbering.
			if(!_arraylist.Contains("Continent")){
				_arraylist.Add("Continent");
			}
			if(!_column_list.ContainsKey("Continent")){
				_column_list.Add("Continent","区域");
			}
			if(!_list.ContainsKey("Continent")){
				_list.Add("Continent",new CTableColumn("Continent","","VarChar",7));
			}
			//-------------------- 分割线-----------------------------
			//_RecNum 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("RecNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			// The count columns from here on are all SqlDbType.Int and carry the type text "Int"
			// in their CTableColumn.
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
				_list.Add("NoReplyNum",new CTableColumn("NoReplyNum","","Int",14));
			}
			//-------------------- 分割线-----------------------------
			//_UnLinkNum 作为输出//[MARK 3]
			_propertycollection.Add(new ParaProperty("UnLinkNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("UnLinkNum")){
				_arraylist.Add("UnLinkNum");
			}
			if(!_column_list.ContainsKey("UnLinkNum")){
				_column_list.Add("UnLinkNum","未联系客户数");
			}
			if(!_list.ContainsKey("UnLinkNum")){
				// UnLinkNum is the last registration, with index 15. Each of _arraylist,
				// _column_list and _list therefore ends with 16 entries: 7 inputs (0 to 6) and 9
				// outputs (7 to 15). For example, _arraylist[2] is "DateSendT", whose CTableColumn
				// index is also 2.
				_list.Add("UnLinkNum",new CTableColumn("UnLinkNum","","Int",15));
			}
			//-------------------- 分割线-----------------------------
		}
		//静态方法 创建CPara_stat20006
		public static CPara_stat20006 Instance()
		{
			// Every call runs the constructor again, so property values set on one instance are
			// not seen by another.
			return new CPara_stat20006();
		}


	}
}
