/*
 * Describes the inputs and result columns of a database query and holds the filter values a caller
 * sets before it runs. The private constructor fills the containers inherited from CParaBase. Each
 * name gets a ParaProperty carrying its direction and SQL type, a place in the ordered list
 * _arraylist, a caption in _column_list and a CTableColumn in _list. Names bound to a dictionary
 * also get a CQueryShowPara in _qurycollection. Input entries match the settable properties, while
 * ReturnValue entries name the figures the query yields and have no property.
 */
using System;
using System.Collections;
using System.Data;

using EvlaRa.DataLib;

namespace PelteVio.Soon
{
	public class CPara_stat40001 : CParaBase
	{
		private string _OpCode="";
		private string _SoonCorpId="";
		/// <summary>
		/// Stays 0 until set; its parameter is registered as SqlDbType.Int rather than VarChar.
		/// </summary>
		private int _CustId;
		private string _SoonType="";
		private string _PayType="";
		private string _Linker="";
		/// <summary>
		/// The dates are kept as text even though their ParaProperty entries are declared
		/// SqlDbType.DateTime; both bounds start with the same value.
		/// </summary>
		private string _SoonDateB="1999-1-1";
		private string _SoonDateE="1999-1-1";
		
		private string _CustOpCodes="";
		private string _StatRange="";
		

		/// <summary>
		/// Each property only stores and returns its field. The property names are exactly the
		/// names registered below with ParameterDirection.Input.
		/// </summary>
		public string OpCode
		{
			get{ return _OpCode; }
			set{ _OpCode = value;}

		}
		
		public string SoonCorpId
		{
			get{ return _SoonCorpId; }
			set{ _SoonCorpId = value;}

		}
		
		public int CustId
		{
			get{ return _CustId; }
			set{ _CustId = value;}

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
		public string SoonDateE
		{
			get{ return _SoonDateE; }
			set{ _SoonDateE = value;}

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
		/// The constructor is private, so objects come only from Instance. The three containers are
		/// created new here, so entries registered by an earlier object are not carried over.
		/// </summary>
		private CPara_stat40001()
		{

			//增加参数属性
			_propertycollection = ParaPropertyCollection.Instance();
			//增加查询参数
			_qurycollection=CQueryParaCollection.Instance();

			// Maps each registered name to its CTableColumn (name, dictionary name or empty
			// string, type name, integer).
			_list=new Hashtable();
			// Maps each registered name to the caption shown for it.
			_column_list=new Hashtable();
			// Keeps names in registration order, so the order of the blocks below is the order
			// callers see when walking it.
			_arraylist=new ArrayList();

						
			// Every block repeats one pattern: add the ParaProperty, then add the name to each
			// keyed container only if it is absent. The guards matter because Hashtable.Add throws
			// ArgumentException on a key that is already present.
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
				// Fields without a lookup dictionary pass an empty string as the second
				// CTableColumn argument.
				CTableColumn col = new CTableColumn("OpCode","","VarChar",0);
				_list.Add("OpCode",col);
			}

			
			
			_propertycollection.Add(new ParaProperty("SoonCorpId",ParameterDirection.Input,SqlDbType.VarChar));
			// Only the dictionary-backed names get a query entry: SoonCorpId, SoonType, PayType,
			// StatRange and SoonCorpID. Each entry's CTableColumn repeats the arguments of the one
			// stored in _list for the same name.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SoonCorpId","DictSoonCorp","VarChar",1)));
			if ( ! _arraylist.Contains("SoonCorpId"))
			{
				_arraylist.Add("SoonCorpId");
			}
			if ( ! _column_list.ContainsKey("SoonCorpId"))
			{
				_column_list.Add("SoonCorpId","快件公司");
			}

			if(! _list.ContainsKey("SoonCorpId"))
			{
				CTableColumn col = new CTableColumn("SoonCorpId","DictSoonCorp","VarChar",1);
				_list.Add("SoonCorpId",col);
			}

			
			
			// The parameter type here is Int, which matches the int field behind CustId; the other
			// inputs are VarChar or DateTime.
			_propertycollection.Add(new ParaProperty("CustId",ParameterDirection.Input,SqlDbType.Int));
			if ( ! _arraylist.Contains("CustId"))
			{
				_arraylist.Add("CustId");
			}
			if ( ! _column_list.ContainsKey("CustId"))
			{
				_column_list.Add("CustId","客户");
			}

			if(! _list.ContainsKey("CustId"))
			{
				CTableColumn col = new CTableColumn("CustId","","Int",2);
				_list.Add("CustId",col);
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
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayType","DictSoonPayMode","VarChar",4)));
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
				CTableColumn col = new CTableColumn("PayType","DictSoonPayMode","VarChar",4);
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

			
			
			// The range is registered as two separate DateTime inputs, each with its own caption
			// and column.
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

			
			
			_propertycollection.Add(new ParaProperty("SoonDateE",ParameterDirection.Input,SqlDbType.DateTime));
			if ( ! _arraylist.Contains("SoonDateE"))
			{
				_arraylist.Add("SoonDateE");
			}
			if ( ! _column_list.ContainsKey("SoonDateE"))
			{
				_column_list.Add("SoonDateE","至");
			}

			if(! _list.ContainsKey("SoonDateE"))
			{
				CTableColumn col = new CTableColumn("SoonDateE","","DateTime",7);
				_list.Add("SoonDateE",col);
			}

			
			
			// From here the entries are ReturnValue rather than Input: SoonNum as Int, then four
			// fee figures as Decimal. None of them has a property or a backing field on this
			// class.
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

			
			
			// These two Input filters come after the ReturnValue entries, so inputs and outputs
			// are interleaved in _arraylist. Code walking that list cannot assume the inputs come
			// first.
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

			
			
			_propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar));
			// StatRange is the only input backed by the DictApproveStatus dictionary, so its query
			// entry and column both name it.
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

			
			
									// This ReturnValue name differs from the Input SoonCorpId only
									// in letter case. Hashtable keys and ArrayList.Contains
									// compare strings case-sensitively by default, so both names
									// get separate entries in every container.
									_propertycollection.Add(new ParaProperty("SoonCorpID",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SoonCorpID","DictSoonCorp","VarChar",15)));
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
				CTableColumn col = new CTableColumn("SoonCorpID","DictSoonCorp","VarChar",15);
				_list.Add("SoonCorpID",col);
			}

			
			
					}

		/// <summary>
		/// Each call runs the constructor again and builds fresh containers. A caller that needs
		/// one consistent parameter set should keep the returned object rather than call Instance
		/// repeatedly.
		/// </summary>
		public static CPara_stat40001 Instance()
		{
			return new CPara_stat40001();
		}

	}
}
