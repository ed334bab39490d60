/*
 * Describes one parameter set as data: a private constructor registers eighteen named parameters.
 * Each one becomes a ParaProperty with a direction and SQL type in the inherited property
 * collection, an entry in an ordered name list, a caption in a name-to-caption table and a
 * CTableColumn in a name-to-column table. Ten of them are inputs backed by the properties below;
 * the other eight are ReturnValue columns with no property here. Four inputs also get a
 * CQueryShowPara in the query collection, built from the same CTableColumn arguments. Instance()
 * is the only way to build one, and each call runs the whole registration on a new object.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Soon
{
	/// <summary>
	/// Input values live in plain fields, while the inherited collections filled by the constructor
	/// hold the parameter metadata. A new input therefore needs both a property here and a
	/// registration block in the constructor with the next column index.
	/// </summary>
	public class CPara_stat40007 : CParaBase
	{
		/// <summary>
		/// Each property is spelled exactly like the parameter name registered in the constructor
		/// (SoonCorpID with a capital D in this class), and each setter stores the value without
		/// any check.
		/// </summary>
		public string OpCode 
		{
			set {_OpCode = value;}
			get {return _OpCode;}
		}
		public string SoonCorpID 
		{
			set {_SoonCorpID = value;}
			get {return _SoonCorpID;}
		}
		public int CustID 
		{
			set {_CustID = value;}
			get {return _CustID;}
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
		public string Linker 
		{
			set {_Linker = value;}
			get {return _Linker;}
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
		/// These defaults keep unset getters from returning null: strings start empty and CustID
		/// starts at 0.
		/// </summary>
		private string _OpCode = "";
		private string _SoonCorpID = "";
		private int _CustID = 0;
		private string _SoonType = "";
		private string _PayType = "";
		private string _Linker = "";
		/// <summary>
		/// Both date bounds start as the same text even though their parameters are registered as
		/// SqlDbType.DateTime; this class does no conversion and keeps the string as given.
		/// </summary>
		private string _SoonDateB = @"1999-1-1";
		private string _SoonDateE = @"1999-1-1";
		private string _CustOpCodes = "";
		private string _StatRange = "";


		/// <summary>
		/// The constructor is private, so callers must go through Instance(). The five collections
		/// are assigned first because every registration block below writes into them.
		/// </summary>
		private  CPara_stat40007()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			// _list maps a name to its CTableColumn, _column_list maps a name to its caption, and
			// _arraylist keeps the names in registration order.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			#region 根据xml初始化_propertycollection

			// Every block follows the same pattern: the ParaProperty is added with no check, then
			// the name, caption and column are added only if the name is not already present. A
			// repeated name would therefore keep its first caption and column.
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
				// The last CTableColumn argument counts up in registration order, from 0 for
				// OpCode to 17 for GoodsCName, so it equals the name's position in _arraylist. The
				// second argument is empty for parameters that get no query entry.
				_list.Add(@"OpCode",new CTableColumn(@"OpCode",@"",@"VarChar",0));
			}
			_propertycollection.Add(new ParaProperty(@"SoonCorpID",ParameterDirection.Input,SqlDbType.VarChar));

			// Inputs with a query entry add it before the local tables, using the same
			// CTableColumn arguments that _list receives a few lines later, so a change to one
			// must be made to the other as well.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( @"SoonCorpID" , @"DictSoonCorp" , @"VarChar" ,1)));

			if (!_arraylist.Contains(@"SoonCorpID"))
			{
				_arraylist.Add(@"SoonCorpID");
			}
			if (!_column_list.ContainsKey(@"SoonCorpID"))
			{
				_column_list.Add(@"SoonCorpID",@"快件公司");
			}
			if (!_list.ContainsKey(@"SoonCorpID"))
			{
				_list.Add(@"SoonCorpID",new CTableColumn(@"SoonCorpID",@"DictSoonCorp",@"VarChar",1));
			}
			// CustID is the only input registered as SqlDbType.Int, which matches its int property
			// and the "Int" type string at index 2.
			_propertycollection.Add(new ParaProperty(@"CustID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains(@"CustID"))
			{
				_arraylist.Add(@"CustID");
			}
			if (!_column_list.ContainsKey(@"CustID"))
			{
				_column_list.Add(@"CustID",@"客户");
			}
			if (!_list.ContainsKey(@"CustID"))
			{
				_list.Add(@"CustID",new CTableColumn(@"CustID",@"",@"Int",2));
			}
			_propertycollection.Add(new ParaProperty(@"SoonType",ParameterDirection.Input,SqlDbType.VarChar));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( @"SoonType" , @"DictSoonType" , @"VarChar" ,3)));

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
				_list.Add(@"SoonType",new CTableColumn(@"SoonType",@"DictSoonType",@"VarChar",3));
			}
			_propertycollection.Add(new ParaProperty(@"PayType",ParameterDirection.Input,SqlDbType.VarChar));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( @"PayType" , @"DictSoonPayMode" , @"VarChar" ,4)));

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
				_list.Add(@"PayType",new CTableColumn(@"PayType",@"DictSoonPayMode",@"VarChar",4));
			}
			_propertycollection.Add(new ParaProperty(@"Linker",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains(@"Linker"))
			{
				_arraylist.Add(@"Linker");
			}
			if (!_column_list.ContainsKey(@"Linker"))
			{
				_column_list.Add(@"Linker",@"联系人");
			}
			if (!_list.ContainsKey(@"Linker"))
			{
				_list.Add(@"Linker",new CTableColumn(@"Linker",@"",@"VarChar",5));
			}
			// The begin and end dates are two separate inputs. SoonDateE's caption is only "至", so
			// it reads as the second half of a range shown after SoonDateB.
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
				_list.Add(@"SoonDateB",new CTableColumn(@"SoonDateB",@"",@"DateTime",6));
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
				_list.Add(@"SoonDateE",new CTableColumn(@"SoonDateE",@"",@"DateTime",7));
			}
			// From here through TotalFee the parameters use ParameterDirection.ReturnValue:
			// SoonNum as Int, and GoodsNum plus the four fee columns as Decimal. None of them has
			// a property on this class.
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
				_list.Add(@"SoonNum",new CTableColumn(@"SoonNum",@"",@"Int",8));
			}
			_propertycollection.Add(new ParaProperty(@"GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains(@"GoodsNum"))
			{
				_arraylist.Add(@"GoodsNum");
			}
			if (!_column_list.ContainsKey(@"GoodsNum"))
			{
				_column_list.Add(@"GoodsNum",@"商品数量");
			}
			if (!_list.ContainsKey(@"GoodsNum"))
			{
				_list.Add(@"GoodsNum",new CTableColumn(@"GoodsNum",@"",@"Decimal",9));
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
				_list.Add(@"MailingFee",new CTableColumn(@"MailingFee",@"",@"Decimal",10));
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
				_list.Add(@"SampleFee",new CTableColumn(@"SampleFee",@"",@"Decimal",11));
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
				_list.Add(@"OtherFee",new CTableColumn(@"OtherFee",@"",@"Decimal",12));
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
				_list.Add(@"TotalFee",new CTableColumn(@"TotalFee",@"",@"Decimal",13));
			}
			// Inputs resume after the return columns, so input and output names are interleaved in
			// _arraylist and in the index sequence.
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
				_list.Add(@"CustOpCodes",new CTableColumn(@"CustOpCodes",@"",@"VarChar",14));
			}
			_propertycollection.Add(new ParaProperty(@"StatRange",ParameterDirection.Input,SqlDbType.VarChar));

			// StatRange is the fourth and last query entry; it uses index 15, the same as its
			// entry in _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( @"StatRange" , @"DictApproveStatus" , @"VarChar" ,15)));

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
				_list.Add(@"StatRange",new CTableColumn(@"StatRange",@"DictApproveStatus",@"VarChar",15));
			}
			// The last two registrations are ReturnValue VarChar columns at indexes 16 and 17,
			// ending the sequence that _arraylist mirrors.
			_propertycollection.Add(new ParaProperty(@"GoodsCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains(@"GoodsCode"))
			{
				_arraylist.Add(@"GoodsCode");
			}
			if (!_column_list.ContainsKey(@"GoodsCode"))
			{
				_column_list.Add(@"GoodsCode",@"商品编码");
			}
			if (!_list.ContainsKey(@"GoodsCode"))
			{
				_list.Add(@"GoodsCode",new CTableColumn(@"GoodsCode",@"",@"VarChar",16));
			}
			_propertycollection.Add(new ParaProperty(@"GoodsCName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains(@"GoodsCName"))
			{
				_arraylist.Add(@"GoodsCName");
			}
			if (!_column_list.ContainsKey(@"GoodsCName"))
			{
				_column_list.Add(@"GoodsCName",@"中文名称");
			}
			if (!_list.ContainsKey(@"GoodsCName"))
			{
				_list.Add(@"GoodsCName",new CTableColumn(@"GoodsCName",@"",@"VarChar",17));
			}
			#endregion
		}
		#region 实例
		/// <summary>
		/// Returns a new instance on every call, so the property values one caller sets are never
		/// seen by another caller's instance.
		/// </summary>
		public static CPara_stat40007 Instance()
		{
			return new CPara_stat40007();
		}
		#endregion

	}
}
