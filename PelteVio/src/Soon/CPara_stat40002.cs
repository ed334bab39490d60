/*
 * Describes the inputs and result columns of a database query and holds the filter values a caller
 * sets, in the same way as CPara_stat40001. The private constructor registers each name in the
 * inherited containers: a ParaProperty with its direction and SQL type, the ordered list
 * _arraylist, captions in _column_list, CTableColumn objects in _list, and CQueryShowPara entries
 * in _qurycollection for dictionary-backed names. Here the identifier names end in "ID", the upper
 * date bound is spelled soonDateE, and the last ReturnValue entry is CustOpCode, bound to
 * DictUser.
 */
using System;
using System.Collections;
using System.Data;

using EvlaRa.DataLib;

namespace PelteVio.Soon
{
	public class CPara_stat40002 : CParaBase
	{
		private string _OpCode="";
		private string _SoonCorpID="";
		/// <summary>
		/// Stays 0 until set; registered as SqlDbType.Int.
		/// </summary>
		private int _CustID;
		private string _SoonType="";
		private string _PayType="";
		private string _Linker="";
		/// <summary>
		/// Both date bounds are text with the same starting value, while their ParaProperty entries
		/// are declared SqlDbType.DateTime.
		/// </summary>
		private string _SoonDateB="1999-1-1";
		private string _soonDateE="1999-1-1";
		
		private string _CustOpCodes="";
		private string _StatRange="";
		

		/// <summary>
		/// Each property only stores and returns its field. Property names match the Input names
		/// registered below character for character, including the lower-case soonDateE.
		/// </summary>
		public string OpCode
		{
			get{ return _OpCode; }
			set{ _OpCode = value;}

		}
		
		public string SoonCorpID
		{
			get{ return _SoonCorpID; }
			set{ _SoonCorpID = value;}

		}
		
		public int CustID
		{
			get{ return _CustID; }
			set{ _CustID = value;}

		}
		
		public string SoonType
		{
			get{ return _SoonType; }
			set{ _SoonType = value;}

		}
		
		public string PayType
		{
			get{ return _PayType; }
			set{ _PayType = value;}

		}
		
		public string Linker
		{
			get{ return _Linker; }
			set{ _Linker = value;}

		}
		
		public string SoonDateB
		{
			get{ return _SoonDateB; }
			set{ _SoonDateB = value;}

		}
		public string soonDateE
		{
			get{ return _soonDateE; }
			set{ _soonDateE = value;}

		}
				
		public string CustOpCodes
		{
			get{ return _CustOpCodes; }
			set{ _CustOpCodes = value;}

		}
				
		public string StatRange
		{
			get{ return _StatRange; }
			set{ _StatRange = value;}

		}
				
		/// <summary>
		/// The constructor is private, so objects come only from Instance. The containers are
		/// created new here, so nothing registered by another object is shared.
		/// </summary>
		private CPara_stat40002()
		{

			//增加参数属性
			_propertycollection = ParaPropertyCollection.Instance();
			//增加查询参数
			_qurycollection=CQueryParaCollection.Instance();

			_list=new Hashtable();
			_column_list=new Hashtable();
			// _arraylist keeps names in registration order; _column_list maps a name to its
			// caption; _list maps a name to its CTableColumn.
			_arraylist=new ArrayList();

						
			// Each block adds the ParaProperty first, then adds the name to each container only if
			// it is absent. Hashtable.Add would throw ArgumentException on a repeated key.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if ( ! _arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if ( ! _column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}

			if(! _list.ContainsKey("OpCode"))
			{
				CTableColumn col = new CTableColumn("OpCode","","VarChar",0);
				_list.Add("OpCode",col);
			}

			
			
			// A dictionary-backed input: the same CTableColumn arguments go to both the query
			// entry and _list.
			_propertycollection.Add(new ParaProperty("SoonCorpID",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SoonCorpID","DictSoonCorp","VarChar",1)));
			if ( ! _arraylist.Contains("SoonCorpID"))
			{
				_arraylist.Add("SoonCorpID");
			}
			if ( ! _column_list.ContainsKey("SoonCorpID"))
			{
				_column_list.Add("SoonCorpID","快件公司");
			}

			if(! _list.ContainsKey("SoonCorpID"))
			{
				CTableColumn col = new CTableColumn("SoonCorpID","DictSoonCorp","VarChar",1);
				_list.Add("SoonCorpID",col);
			}

			
			
			// CustID is the one Int input; its CTableColumn has no dictionary name.
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if ( ! _arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if ( ! _column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户");
			}

			if(! _list.ContainsKey("CustID"))
			{
				CTableColumn col = new CTableColumn("CustID","","Int",2);
				_list.Add("CustID",col);
			}

			
			
			_propertycollection.Add(new ParaProperty("SoonType",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SoonType","DictSoonType","VarChar",4)));
			if ( ! _arraylist.Contains("SoonType"))
			{
				_arraylist.Add("SoonType");
			}
			if ( ! _column_list.ContainsKey("SoonType"))
			{
				_column_list.Add("SoonType","收寄方式");
			}

			if(! _list.ContainsKey("SoonType"))
			{
				CTableColumn col = new CTableColumn("SoonType","DictSoonType","VarChar",4);
				_list.Add("SoonType",col);
			}

			
			
			_propertycollection.Add(new ParaProperty("PayType",ParameterDirection.Input,SqlDbType.VarChar));
			// PayType's query entry and its _list column are built with the same four arguments,
			// including the integer 5.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayType","DictSoonPayMode","VarChar",5)));
			if ( ! _arraylist.Contains("PayType"))
			{
				_arraylist.Add("PayType");
			}
			if ( ! _column_list.ContainsKey("PayType"))
			{
				_column_list.Add("PayType","付款方式");
			}

			if(! _list.ContainsKey("PayType"))
			{
				CTableColumn col = new CTableColumn("PayType","DictSoonPayMode","VarChar",5);
				_list.Add("PayType",col);
			}

			
			
			_propertycollection.Add(new ParaProperty("Linker",ParameterDirection.Input,SqlDbType.VarChar));
			if ( ! _arraylist.Contains("Linker"))
			{
				_arraylist.Add("Linker");
			}
			if ( ! _column_list.ContainsKey("Linker"))
			{
				_column_list.Add("Linker","联系人");
			}

			if(! _list.ContainsKey("Linker"))
			{
				CTableColumn col = new CTableColumn("Linker","","VarChar",5);
				_list.Add("Linker",col);
			}

			
			
			_propertycollection.Add(new ParaProperty("SoonDateB",ParameterDirection.Input,SqlDbType.DateTime));
			if ( ! _arraylist.Contains("SoonDateB"))
			{
				_arraylist.Add("SoonDateB");
			}
			if ( ! _column_list.ContainsKey("SoonDateB"))
			{
				_column_list.Add("SoonDateB","快件日期");
			}

			if(! _list.ContainsKey("SoonDateB"))
			{
				CTableColumn col = new CTableColumn("SoonDateB","","DateTime",6);
				_list.Add("SoonDateB",col);
			}

			
			
			// The key is spelled with a lower-case first letter. Because Hashtable keys compare
			// case-sensitively by default, lookups must use this exact spelling.
			_propertycollection.Add(new ParaProperty("soonDateE",ParameterDirection.Input,SqlDbType.DateTime));
			if ( ! _arraylist.Contains("soonDateE"))
			{
				_arraylist.Add("soonDateE");
			}
			if ( ! _column_list.ContainsKey("soonDateE"))
			{
				_column_list.Add("soonDateE","至");
			}

			if(! _list.ContainsKey("soonDateE"))
			{
				CTableColumn col = new CTableColumn("soonDateE","","DateTime",7);
				_list.Add("soonDateE",col);
			}

			
			
			// The entries from here to TotalFee are ReturnValue: one Int count and four Decimal
			// fees. None has a property on this class.
			_propertycollection.Add(new ParaProperty("SoonNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if ( ! _arraylist.Contains("SoonNum"))
			{
				_arraylist.Add("SoonNum");
			}
			if ( ! _column_list.ContainsKey("SoonNum"))
			{
				_column_list.Add("SoonNum","快件数量");
			}

			if(! _list.ContainsKey("SoonNum"))
			{
				CTableColumn col = new CTableColumn("SoonNum","","Int",8);
				_list.Add("SoonNum",col);
			}

			
			
			_propertycollection.Add(new ParaProperty("MailingFee",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if ( ! _arraylist.Contains("MailingFee"))
			{
				_arraylist.Add("MailingFee");
			}
			if ( ! _column_list.ContainsKey("MailingFee"))
			{
				_column_list.Add("MailingFee","邮寄费(RMB)");
			}

			if(! _list.ContainsKey("MailingFee"))
			{
				CTableColumn col = new CTableColumn("MailingFee","","Decimal",9);
				_list.Add("MailingFee",col);
			}

			
			
			_propertycollection.Add(new ParaProperty("SampleFee",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if ( ! _arraylist.Contains("SampleFee"))
			{
				_arraylist.Add("SampleFee");
			}
			if ( ! _column_list.ContainsKey("SampleFee"))
			{
				_column_list.Add("SampleFee","样品费(RMB)");
			}

			if(! _list.ContainsKey("SampleFee"))
			{
				CTableColumn col = new CTableColumn("SampleFee","","Decimal",10);
				_list.Add("SampleFee",col);
			}

			
			
			_propertycollection.Add(new ParaProperty("OtherFee",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if ( ! _arraylist.Contains("OtherFee"))
			{
				_arraylist.Add("OtherFee");
			}
			if ( ! _column_list.ContainsKey("OtherFee"))
			{
				_column_list.Add("OtherFee","其他费(RMB)");
			}

			if(! _list.ContainsKey("OtherFee"))
			{
				CTableColumn col = new CTableColumn("OtherFee","","Decimal",11);
				_list.Add("OtherFee",col);
			}

			
			
			_propertycollection.Add(new ParaProperty("TotalFee",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if ( ! _arraylist.Contains("TotalFee"))
			{
				_arraylist.Add("TotalFee");
			}
			if ( ! _column_list.ContainsKey("TotalFee"))
			{
				_column_list.Add("TotalFee","合计(RMB)");
			}

			if(! _list.ContainsKey("TotalFee"))
			{
				CTableColumn col = new CTableColumn("TotalFee","","Decimal",12);
				_list.Add("TotalFee",col);
			}

			
			
			// CustOpCodes is an Input registered after the ReturnValue entries, so _arraylist
			// interleaves inputs and outputs.
			_propertycollection.Add(new ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if ( ! _arraylist.Contains("CustOpCodes"))
			{
				_arraylist.Add("CustOpCodes");
			}
			if ( ! _column_list.ContainsKey("CustOpCodes"))
			{
				_column_list.Add("CustOpCodes","业务员");
			}

			if(! _list.ContainsKey("CustOpCodes"))
			{
				CTableColumn col = new CTableColumn("CustOpCodes","","VarChar",13);
				_list.Add("CustOpCodes",col);
			}

			
			
			// StatRange is bound to DictApproveStatus in both its query entry and its column.
			_propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",14)));
			if ( ! _arraylist.Contains("StatRange"))
			{
				_arraylist.Add("StatRange");
			}
			if ( ! _column_list.ContainsKey("StatRange"))
			{
				_column_list.Add("StatRange","统计范围");
			}

			if(! _list.ContainsKey("StatRange"))
			{
				CTableColumn col = new CTableColumn("StatRange","DictApproveStatus","VarChar",14);
				_list.Add("StatRange",col);
			}

			
			
									 
			// A ReturnValue entry bound to the DictUser dictionary. Its name differs from the
			// Input CustOpCodes, so it gets its own keys even though both share the same caption
			// text.
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser","VarChar",15)));
			if ( ! _arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if ( ! _column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}

			if(! _list.ContainsKey("CustOpCode"))
			{
				CTableColumn col = new CTableColumn("CustOpCode","DictUser","VarChar",15);
				_list.Add("CustOpCode",col);
			}

			
			
		}

		/// <summary>
		/// Every call builds and fills a new object. Callers that need one parameter set should
		/// keep the returned instance.
		/// </summary>
		public static CPara_stat40002 Instance()
		{
			return new CPara_stat40002();
		}

	}
}
