/*
 * Describes statistic stat40006 for the CParaBase machinery: properties carry the caller's filter
 * values, and the private constructor lists every parameter with its direction, SQL type, caption
 * and column metadata. The inputs are operator, express company, customer, send method, pay type,
 * contact, a begin and end date, salesmen and range. The outputs are a count, mailing, sample and
 * other fees, a total and a year key. The fixed registration order sets the order of names in
 * _arraylist.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
namespace PelteVio.Soon
{
	/// <summary>
	/// CPara_stat40006BizC 的摘要说明。
	/// <para>在自动生成代码的工具时生成(stat40006)</para>
	/// </summary>
	public class CPara_stat40006:CParaBase
	{
		#region 属性
		/// <summary>
		/// Backing strings default to "" so an unset filter reads as empty rather than null.
		/// </summary>
		string _OpCode="";
		public string OpCode
		{
			get{return _OpCode;}
			set
			{
					_OpCode=value; 
			}		
		}
		string _SoonCorpID="";
		public string SoonCorpID
		{
			get{return _SoonCorpID;}
			set
			{
					_SoonCorpID=value; 
			}		
		}
		/// <summary>
		/// An unset CustID reads as 0, the default for int.
		/// </summary>
		int _CustID;
		public int CustID
		{
			get{return _CustID;}
			set
			{
					_CustID=value; 
			}		
		}
		string _SoonType="";
		public string SoonType
		{
			get{return _SoonType;}
			set
			{
					_SoonType=value; 
			}		
		}
		string _PayType="";
		public string PayType
		{
			get{return _PayType;}
			set
			{
					_PayType=value; 
			}		
		}
		string _Linker="";
		public string Linker
		{
			get{return _Linker;}
			set
			{
					_Linker=value; 
			}		
		}
		/// <summary>
		/// Begin and end dates are strings that both default to "1999-1-1", while their registered
		/// SQL type is DateTime.
		/// </summary>
		string _SoonDateB="1999-1-1";
		public string SoonDateB
		{
			get{return _SoonDateB;}
			set
			{
					_SoonDateB=value; 
			}		
		}
		string _SoonDateE="1999-1-1";
		public string SoonDateE
		{
			get{return _SoonDateE;}
			set
			{
					_SoonDateE=value; 
			}		
		}
		string _CustOpCodes="";
		public string CustOpCodes
		{
			get{return _CustOpCodes;}
			set
			{
					_CustOpCodes=value; 
			}		
		}
		/// <summary>
		/// StatRange pairs with the DictApproveStatus entry the constructor adds to the query
		/// collection.
		/// </summary>
		string _StatRange="";
		public string StatRange
		{
			get{return _StatRange;}
			set
			{
					_StatRange=value; 
			}		
		}
		#endregion 
		/// <summary>
		/// Reachable only through Instance(); every object gets its own hashtables and list from
		/// this body.
		/// </summary>
		private CPara_stat40006()
		{
			// Collections come from factory calls; the lookups created next start empty, so the
			// first Add for each name always succeeds.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list= new Hashtable();
			_column_list= new Hashtable();
			_arraylist= new ArrayList();
					// Per name: a ParaProperty for direction and type, then the name in
					// _arraylist, its caption in _column_list and a CTableColumn in _list.
					_propertycollection.Add(new ParaProperty("OpCode",
						ParameterDirection.Input,
						SqlDbType.VarChar));
						// Contains checks keep Hashtable.Add from throwing on a repeated name and
						// keep _arraylist free of duplicates.
						if(!_arraylist.Contains("OpCode"))
							_arraylist.Add("OpCode");
						if(!_column_list.ContainsKey("OpCode"))
							_column_list.Add("OpCode","操作员");
						// OpCode gets an empty dictionary name and index 0, unlike the
						// dictionary-backed inputs that follow.
						if(!_list.ContainsKey("OpCode"))
							_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
					_propertycollection.Add(new ParaProperty("SoonCorpID",
						ParameterDirection.Input,
						SqlDbType.VarChar));
						// SoonCorpID, SoonType, PayType and StatRange alone get a CQueryShowPara
						// entry, each naming its dictionary table.
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SoonCorpID","DictSoonCorp","VarChar",1)));
						if(!_arraylist.Contains("SoonCorpID"))
							_arraylist.Add("SoonCorpID");
						if(!_column_list.ContainsKey("SoonCorpID"))
							_column_list.Add("SoonCorpID","快件公司");
						if(!_list.ContainsKey("SoonCorpID"))
							_list.Add("SoonCorpID",new CTableColumn("SoonCorpID","DictSoonCorp","VarChar",1));
					_propertycollection.Add(new ParaProperty("CustID",
						ParameterDirection.Input,
						SqlDbType.Int));
						if(!_arraylist.Contains("CustID"))
							_arraylist.Add("CustID");
						if(!_column_list.ContainsKey("CustID"))
							_column_list.Add("CustID","客户");
						if(!_list.ContainsKey("CustID"))
							_list.Add("CustID",new CTableColumn("CustID","","Int",2));
					_propertycollection.Add(new ParaProperty("SoonType",
						ParameterDirection.Input,
						SqlDbType.VarChar));
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SoonType","DictSoonType","VarChar",4)));
						if(!_arraylist.Contains("SoonType"))
							_arraylist.Add("SoonType");
						if(!_column_list.ContainsKey("SoonType"))
							_column_list.Add("SoonType","收寄方式");
						if(!_list.ContainsKey("SoonType"))
							_list.Add("SoonType",new CTableColumn("SoonType","DictSoonType","VarChar",4));
					_propertycollection.Add(new ParaProperty("PayType",
						ParameterDirection.Input,
						SqlDbType.VarChar));
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayType","DictSoonPayMode","VarChar",5)));
						if(!_arraylist.Contains("PayType"))
							_arraylist.Add("PayType");
						if(!_column_list.ContainsKey("PayType"))
							_column_list.Add("PayType","付款方式");
						if(!_list.ContainsKey("PayType"))
							_list.Add("PayType",new CTableColumn("PayType","DictSoonPayMode","VarChar",5));
					_propertycollection.Add(new ParaProperty("Linker",
						ParameterDirection.Input,
						SqlDbType.VarChar));
						if(!_arraylist.Contains("Linker"))
							_arraylist.Add("Linker");
						if(!_column_list.ContainsKey("Linker"))
							_column_list.Add("Linker","联系人");
						if(!_list.ContainsKey("Linker"))
							_list.Add("Linker",new CTableColumn("Linker","","VarChar",5));
					// Together with SoonDateE this gives the date range; both use
					// SqlDbType.DateTime.
					_propertycollection.Add(new ParaProperty("SoonDateB",
						ParameterDirection.Input,
						SqlDbType.DateTime));
						if(!_arraylist.Contains("SoonDateB"))
							_arraylist.Add("SoonDateB");
						if(!_column_list.ContainsKey("SoonDateB"))
							_column_list.Add("SoonDateB","快件日期");
						if(!_list.ContainsKey("SoonDateB"))
							_list.Add("SoonDateB",new CTableColumn("SoonDateB","","DateTime",6));
					// The caption 至 ("to") is only the second half of the date-range label.
					_propertycollection.Add(new ParaProperty("SoonDateE",
						ParameterDirection.Input,
						SqlDbType.DateTime));
						if(!_arraylist.Contains("SoonDateE"))
							_arraylist.Add("SoonDateE");
						if(!_column_list.ContainsKey("SoonDateE"))
							_column_list.Add("SoonDateE","至");
						if(!_list.ContainsKey("SoonDateE"))
							_list.Add("SoonDateE",new CTableColumn("SoonDateE","","DateTime",7));
					// ReturnValue entries such as SoonNum have no matching property on this class.
					_propertycollection.Add(new ParaProperty("SoonNum",
						ParameterDirection.ReturnValue,
						SqlDbType.Int));
						if(!_arraylist.Contains("SoonNum"))
							_arraylist.Add("SoonNum");
						if(!_column_list.ContainsKey("SoonNum"))
							_column_list.Add("SoonNum","快件数量");
						if(!_list.ContainsKey("SoonNum"))
							_list.Add("SoonNum",new CTableColumn("SoonNum","","Int",8));
					// MailingFee, SampleFee, OtherFee and TotalFee are Decimal amounts whose
					// captions name RMB.
					_propertycollection.Add(new ParaProperty("MailingFee",
						ParameterDirection.ReturnValue,
						SqlDbType.Decimal));
						if(!_arraylist.Contains("MailingFee"))
							_arraylist.Add("MailingFee");
						if(!_column_list.ContainsKey("MailingFee"))
							_column_list.Add("MailingFee","邮寄费(RMB)");
						if(!_list.ContainsKey("MailingFee"))
							_list.Add("MailingFee",new CTableColumn("MailingFee","","Decimal",9));
					_propertycollection.Add(new ParaProperty("SampleFee",
						ParameterDirection.ReturnValue,
						SqlDbType.Decimal));
						if(!_arraylist.Contains("SampleFee"))
							_arraylist.Add("SampleFee");
						if(!_column_list.ContainsKey("SampleFee"))
							_column_list.Add("SampleFee","样品费(RMB)");
						if(!_list.ContainsKey("SampleFee"))
							_list.Add("SampleFee",new CTableColumn("SampleFee","","Decimal",10));
					_propertycollection.Add(new ParaProperty("OtherFee",
						ParameterDirection.ReturnValue,
						SqlDbType.Decimal));
						if(!_arraylist.Contains("OtherFee"))
							_arraylist.Add("OtherFee");
						if(!_column_list.ContainsKey("OtherFee"))
							_column_list.Add("OtherFee","其他费(RMB)");
						if(!_list.ContainsKey("OtherFee"))
							_list.Add("OtherFee",new CTableColumn("OtherFee","","Decimal",11));
					_propertycollection.Add(new ParaProperty("TotalFee",
						ParameterDirection.ReturnValue,
						SqlDbType.Decimal));
						if(!_arraylist.Contains("TotalFee"))
							_arraylist.Add("TotalFee");
						if(!_column_list.ContainsKey("TotalFee"))
							_column_list.Add("TotalFee","合计(RMB)");
						if(!_list.ContainsKey("TotalFee"))
							_list.Add("TotalFee",new CTableColumn("TotalFee","","Decimal",12));
					// CustOpCodes comes after the outputs, so it follows TotalFee in _arraylist.
					_propertycollection.Add(new ParaProperty("CustOpCodes",
						ParameterDirection.Input,
						SqlDbType.VarChar));
						if(!_arraylist.Contains("CustOpCodes"))
							_arraylist.Add("CustOpCodes");
						if(!_column_list.ContainsKey("CustOpCodes"))
							_column_list.Add("CustOpCodes","业务员");
						if(!_list.ContainsKey("CustOpCodes"))
							_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",13));
					_propertycollection.Add(new ParaProperty("StatRange",
						ParameterDirection.Input,
						SqlDbType.VarChar));
						// StatRange uses index 14 and the DictApproveStatus dictionary in both its
						// query entry and its _list column.
						_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",14)));
						if(!_arraylist.Contains("StatRange"))
							_arraylist.Add("StatRange");
						if(!_column_list.ContainsKey("StatRange"))
							_column_list.Add("StatRange","统计范围");
						if(!_list.ContainsKey("StatRange"))
							_list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",14));
					// SoonDate is a VarChar output captioned 年份 (year) and is the last name
					// registered.
					_propertycollection.Add(new ParaProperty("SoonDate",
						ParameterDirection.ReturnValue,
						SqlDbType.VarChar));
						if(!_arraylist.Contains("SoonDate"))
							_arraylist.Add("SoonDate");
						if(!_column_list.ContainsKey("SoonDate"))
							_column_list.Add("SoonDate","年份");
						if(!_list.ContainsKey("SoonDate"))
							_list.Add("SoonDate",new CTableColumn("SoonDate","","VarChar",15));
		}
		/// <summary>
		/// Every call runs the constructor again and returns a new, fully registered object.
		/// </summary>
		public static CPara_stat40006 Instance()
		{
			return new CPara_stat40006();
		}
	}
}
