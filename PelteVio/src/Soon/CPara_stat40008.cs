/*
 * Same layout as the class above, for a different parameter set. The constructor makes fifteen
 * ParaProperty registrations: nine inputs backed by the properties below and six ReturnValue
 * columns. The name list, caption table and column table end with only fourteen names, because
 * GroupType is registered twice. Six registrations add a CQueryShowPara to the query collection,
 * GroupType among them twice. The first GroupType block is an Input VarChar at index 6 and the
 * second a ReturnValue Int at index 14; the guarded tables keep only the first.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Soon
{
	public class CPara_stat40008 : CParaBase
	{
		/// <summary>
		/// The properties cover the nine inputs only. The registered names here use SoonCorpId with
		/// a lower-case d, and each property matches the spelling used in its own class.
		/// </summary>
		public string OpCode 
		{
			set {_OpCode = value;}
			get {return _OpCode;}
		}
		public string SoonCorpId 
		{
			set {_SoonCorpId = value;}
			get {return _SoonCorpId;}
		}
		public string SoonType 
		{
			set {_SoonType = value;}
			get {return _SoonType;}
		}
		public string PayType 
		{
			set {_PayType = value;}
			get {return _PayType;}
		}
		public string SoonDateB 
		{
			set {_SoonDateB = value;}
			get {return _SoonDateB;}
		}
		public string SoonDateE 
		{
			set {_SoonDateE = value;}
			get {return _SoonDateE;}
		}
		/// <summary>
		/// GroupType has a property because its first registration is an input; its later
		/// ReturnValue registration adds no second property.
		/// </summary>
		public string GroupType 
		{
			set {_GroupType = value;}
			get {return _GroupType;}
		}
		public string CustOpCodes 
		{
			set {_CustOpCodes = value;}
			get {return _CustOpCodes;}
		}
		public string StatRange 
		{
			set {_StatRange = value;}
			get {return _StatRange;}
		}

		/// <summary>
		/// Strings default to empty and both dates to the same text, so the getters return non-null
		/// values until a caller assigns null.
		/// </summary>
		private string _OpCode = "";
		private string _SoonCorpId = "";
		private string _SoonType = "";
		private string _PayType = "";
		private string _SoonDateB = @"1999-1-1";
		private string _SoonDateE = @"1999-1-1";
		private string _GroupType = "";
		private string _CustOpCodes = "";
		private string _StatRange = "";


		/// <summary>
		/// The constructor is private and reached only through Instance(). The collections are
		/// created first because every block below writes into them.
		/// </summary>
		private  CPara_stat40008()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			#region 根据xml初始化_propertycollection

			// As in every block, the ParaProperty add runs unconditionally while the three table
			// adds are guarded by a name check. A repeated name therefore leaves the first caption
			// and column in place.
			_propertycollection.Add(new ParaProperty(@"OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains(@"OpCode"))
			{
				_arraylist.Add(@"OpCode");
			}
			if (!_column_list.ContainsKey(@"OpCode"))
			{
				_column_list.Add(@"OpCode",@"操作员");
			}
			if (!_list.ContainsKey(@"OpCode"))
			{
				// Column indexes follow registration order starting at 0. Without CustID or Linker
				// in this set, SoonType is at 2 and the two dates are at 4 and 5.
				_list.Add(@"OpCode",new CTableColumn(@"OpCode",@"",@"VarChar",0));
			}
			_propertycollection.Add(new ParaProperty(@"SoonCorpId",ParameterDirection.Input,SqlDbType.VarChar));

			// This query entry is built from the same CTableColumn arguments that _list receives
			// below, so the two must be kept in step.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( @"SoonCorpId" , @"DictSoonCorp" , @"VarChar" ,1)));

			if (!_arraylist.Contains(@"SoonCorpId"))
			{
				_arraylist.Add(@"SoonCorpId");
			}
			if (!_column_list.ContainsKey(@"SoonCorpId"))
			{
				_column_list.Add(@"SoonCorpId",@"快件公司");
			}
			if (!_list.ContainsKey(@"SoonCorpId"))
			{
				_list.Add(@"SoonCorpId",new CTableColumn(@"SoonCorpId",@"DictSoonCorp",@"VarChar",1));
			}
			_propertycollection.Add(new ParaProperty(@"SoonType",ParameterDirection.Input,SqlDbType.VarChar));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( @"SoonType" , @"DictSoonType" , @"VarChar" ,2)));

			if (!_arraylist.Contains(@"SoonType"))
			{
				_arraylist.Add(@"SoonType");
			}
			if (!_column_list.ContainsKey(@"SoonType"))
			{
				_column_list.Add(@"SoonType",@"收寄方式");
			}
			if (!_list.ContainsKey(@"SoonType"))
			{
				_list.Add(@"SoonType",new CTableColumn(@"SoonType",@"DictSoonType",@"VarChar",2));
			}
			_propertycollection.Add(new ParaProperty(@"PayType",ParameterDirection.Input,SqlDbType.VarChar));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( @"PayType" , @"DictSoonPayMode" , @"VarChar" ,3)));

			if (!_arraylist.Contains(@"PayType"))
			{
				_arraylist.Add(@"PayType");
			}
			if (!_column_list.ContainsKey(@"PayType"))
			{
				_column_list.Add(@"PayType",@"付款方式");
			}
			if (!_list.ContainsKey(@"PayType"))
			{
				_list.Add(@"PayType",new CTableColumn(@"PayType",@"DictSoonPayMode",@"VarChar",3));
			}
			_propertycollection.Add(new ParaProperty(@"SoonDateB",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains(@"SoonDateB"))
			{
				_arraylist.Add(@"SoonDateB");
			}
			if (!_column_list.ContainsKey(@"SoonDateB"))
			{
				_column_list.Add(@"SoonDateB",@"快件日期");
			}
			if (!_list.ContainsKey(@"SoonDateB"))
			{
				_list.Add(@"SoonDateB",new CTableColumn(@"SoonDateB",@"",@"DateTime",4));
			}
			_propertycollection.Add(new ParaProperty(@"SoonDateE",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains(@"SoonDateE"))
			{
				_arraylist.Add(@"SoonDateE");
			}
			if (!_column_list.ContainsKey(@"SoonDateE"))
			{
				_column_list.Add(@"SoonDateE",@"至");
			}
			if (!_list.ContainsKey(@"SoonDateE"))
			{
				_list.Add(@"SoonDateE",new CTableColumn(@"SoonDateE",@"",@"DateTime",5));
			}
			_propertycollection.Add(new ParaProperty(@"GroupType",ParameterDirection.Input,SqlDbType.VarChar));

			// This is the first GroupType registration: an Input VarChar paired with DictCustType
			// at index 6, which is the version _arraylist, _column_list and _list keep.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( @"GroupType" , @"DictCustType" , @"VarChar" ,6)));

			if (!_arraylist.Contains(@"GroupType"))
			{
				_arraylist.Add(@"GroupType");
			}
			if (!_column_list.ContainsKey(@"GroupType"))
			{
				_column_list.Add(@"GroupType",@"客户类型");
			}
			if (!_list.ContainsKey(@"GroupType"))
			{
				_list.Add(@"GroupType",new CTableColumn(@"GroupType",@"DictCustType",@"VarChar",6));
			}
			// The return columns here leave out GoodsNum, so after SoonNum at 7 the four Decimal
			// fee columns take indexes 8 to 11.
			_propertycollection.Add(new ParaProperty(@"SoonNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains(@"SoonNum"))
			{
				_arraylist.Add(@"SoonNum");
			}
			if (!_column_list.ContainsKey(@"SoonNum"))
			{
				_column_list.Add(@"SoonNum",@"快件数量");
			}
			if (!_list.ContainsKey(@"SoonNum"))
			{
				_list.Add(@"SoonNum",new CTableColumn(@"SoonNum",@"",@"Int",7));
			}
			_propertycollection.Add(new ParaProperty(@"MailingFee",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains(@"MailingFee"))
			{
				_arraylist.Add(@"MailingFee");
			}
			if (!_column_list.ContainsKey(@"MailingFee"))
			{
				_column_list.Add(@"MailingFee",@"邮寄费(RMB)");
			}
			if (!_list.ContainsKey(@"MailingFee"))
			{
				_list.Add(@"MailingFee",new CTableColumn(@"MailingFee",@"",@"Decimal",8));
			}
			_propertycollection.Add(new ParaProperty(@"SampleFee",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains(@"SampleFee"))
			{
				_arraylist.Add(@"SampleFee");
			}
			if (!_column_list.ContainsKey(@"SampleFee"))
			{
				_column_list.Add(@"SampleFee",@"样品费(RMB)");
			}
			if (!_list.ContainsKey(@"SampleFee"))
			{
				_list.Add(@"SampleFee",new CTableColumn(@"SampleFee",@"",@"Decimal",9));
			}
			_propertycollection.Add(new ParaProperty(@"OtherFee",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains(@"OtherFee"))
			{
				_arraylist.Add(@"OtherFee");
			}
			if (!_column_list.ContainsKey(@"OtherFee"))
			{
				_column_list.Add(@"OtherFee",@"其他费(RMB)");
			}
			if (!_list.ContainsKey(@"OtherFee"))
			{
				_list.Add(@"OtherFee",new CTableColumn(@"OtherFee",@"",@"Decimal",10));
			}
			_propertycollection.Add(new ParaProperty(@"TotalFee",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains(@"TotalFee"))
			{
				_arraylist.Add(@"TotalFee");
			}
			if (!_column_list.ContainsKey(@"TotalFee"))
			{
				_column_list.Add(@"TotalFee",@"合计(RMB)");
			}
			if (!_list.ContainsKey(@"TotalFee"))
			{
				_list.Add(@"TotalFee",new CTableColumn(@"TotalFee",@"",@"Decimal",11));
			}
			// CustOpCodes and StatRange are inputs placed after the return columns, at indexes 12
			// and 13.
			_propertycollection.Add(new ParaProperty(@"CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains(@"CustOpCodes"))
			{
				_arraylist.Add(@"CustOpCodes");
			}
			if (!_column_list.ContainsKey(@"CustOpCodes"))
			{
				_column_list.Add(@"CustOpCodes",@"业务员");
			}
			if (!_list.ContainsKey(@"CustOpCodes"))
			{
				_list.Add(@"CustOpCodes",new CTableColumn(@"CustOpCodes",@"",@"VarChar",12));
			}
			_propertycollection.Add(new ParaProperty(@"StatRange",ParameterDirection.Input,SqlDbType.VarChar));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( @"StatRange" , @"DictApproveStatus" , @"VarChar" ,13)));

			if (!_arraylist.Contains(@"StatRange"))
			{
				_arraylist.Add(@"StatRange");
			}
			if (!_column_list.ContainsKey(@"StatRange"))
			{
				_column_list.Add(@"StatRange",@"统计范围");
			}
			if (!_list.ContainsKey(@"StatRange"))
			{
				_list.Add(@"StatRange",new CTableColumn(@"StatRange",@"DictApproveStatus",@"VarChar",13));
			}
			// This is the second GroupType registration, now ReturnValue with SqlDbType.Int at
			// index 14. Its ParaProperty and query entry calls both run, but the three guarded
			// checks below find GroupType already present and skip, so _list still holds VarChar
			// at index 6.
			_propertycollection.Add(new ParaProperty(@"GroupType",ParameterDirection.ReturnValue,SqlDbType.Int));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( @"GroupType" , @"DictCustType" , @"Int" ,14)));

			if (!_arraylist.Contains(@"GroupType"))
			{
				_arraylist.Add(@"GroupType");
			}
			if (!_column_list.ContainsKey(@"GroupType"))
			{
				_column_list.Add(@"GroupType",@"客户类型");
			}
			if (!_list.ContainsKey(@"GroupType"))
			{
				_list.Add(@"GroupType",new CTableColumn(@"GroupType",@"DictCustType",@"Int",14));
			}
			#endregion
		}
		#region 实例
		/// <summary>
		/// Builds a new object on every call, running every registration again.
		/// </summary>
		public static CPara_stat40008 Instance()
		{
			return new CPara_stat40008();
		}
		#endregion


	}
}
