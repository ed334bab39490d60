/*
 * Builds the parameter description for a stored procedure with five inputs held in string
 * properties: two dates, two operator-code filters and a satisfied flag. It also describes five
 * ParameterDirection.ReturnValue entries that have no property. The private constructor records
 * each name in _propertycollection, _arraylist, _column_list and _list. Every entry that carries a
 * dictionary name (DictUser for the code fields, DictBoolean for the flags) is also wrapped in
 * CQueryShowPara and added to _qurycollection. Instance is the only way to get an object from
 * outside, and it returns a new one each time.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.InquireTask
{
	/// <summary>
	/// CPara_stat180202，实现的功能是InquireTaskSatisfiedStat参数集
	/// 对应于数据库存储过程：stat180202
	/// </summary>
	public class CPara_stat180202 : CParaBase
	{
		/// <summary>
		/// 下单日期
		/// </summary>
		public string dtfOrder
		{ 
			get
			{
				return _dtfOrder;
			}
			set
			{
				_dtfOrder = value;
			}
		}
		/// <summary>
		/// 至
		/// </summary>
		public string dttOrder
		{ 
			get
			{
				return _dttOrder;
			}
			set
			{
				_dttOrder = value;
			}
		}
		/// <summary>
		/// 下单人
		/// </summary>
		public string OpCodes
		{ 
			get
			{
				return _OpCodes;
			}
			set
			{
				_OpCodes = value;
			}
		}
		/// <summary>
		/// 执行人
		/// </summary>
		public string ExecOpCodes
		{ 
			get
			{
				return _ExecOpCodes;
			}
			set
			{
				_ExecOpCodes = value;
			}
		}
		/// <summary>
		/// 是否满意
		/// </summary>
		public string bSatisfied
		{ 
			get
			{
				return _bSatisfied;
			}
			set
			{
				_bSatisfied = value;
			}
		}
        /// <summary>
        /// The two date bounds default to "1999-1-1" and the code and flag filters to empty text.
        /// All are strings, even where the registration uses DateTime or Char.
        /// </summary>
        private string _dtfOrder = "1999-1-1";
        private string _dttOrder = "1999-1-1";
		private string _OpCodes="";
		private string _ExecOpCodes="";
		private string _bSatisfied="";

		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_stat180202()
		{
			// All five collections are set up first. The entries below are then added in the order
			// that _arraylist keeps.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("dtfOrder",ParameterDirection.Input,SqlDbType.DateTime));

			if ( !_arraylist.Contains("dtfOrder") )
			{
				_arraylist.Add("dtfOrder");
			}

			if(!_column_list.ContainsKey("dtfOrder"))
			{
				_column_list.Add("dtfOrder","下单日期");
			}

			if(!_list.ContainsKey("dtfOrder"))
			{
				_list.Add("dtfOrder",new CTableColumn("dtfOrder","","DateTime",0));
			}

			_propertycollection.Add(new ParaProperty("dttOrder",ParameterDirection.Input,SqlDbType.DateTime));

			if ( !_arraylist.Contains("dttOrder") )
			{
				_arraylist.Add("dttOrder");
			}

			if(!_column_list.ContainsKey("dttOrder"))
			{
				_column_list.Add("dttOrder","至");
			}

			if(!_list.ContainsKey("dttOrder"))
			{
				_list.Add("dttOrder",new CTableColumn("dttOrder","","DateTime",1));
			}

			// OpCodes has an empty dictionary name and no _qurycollection entry, unlike
			// ExecOpCodes just below.
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));

			if ( !_arraylist.Contains("OpCodes") )
			{
				_arraylist.Add("OpCodes");
			}

			if(!_column_list.ContainsKey("OpCodes"))
			{
				_column_list.Add("OpCodes","下单人");
			}

			if(!_list.ContainsKey("OpCodes"))
			{
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",2));
			}

			_propertycollection.Add(new ParaProperty("ExecOpCodes",ParameterDirection.Input,SqlDbType.VarChar));

			// Added to _qurycollection before the other collections. The CTableColumn here repeats
			// the one put in _list below (DictUser, "VarChar", last argument 3), so both must be
			// edited together.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecOpCodes","DictUser","VarChar",3)));

			if ( !_arraylist.Contains("ExecOpCodes") )
			{
				_arraylist.Add("ExecOpCodes");
			}

			if(!_column_list.ContainsKey("ExecOpCodes"))
			{
				_column_list.Add("ExecOpCodes","执行人");
			}

			if(!_list.ContainsKey("ExecOpCodes"))
			{
				_list.Add("ExecOpCodes",new CTableColumn("ExecOpCodes","DictUser","VarChar",3));
			}

			// bSatisfied is registered as SqlDbType.Char and paired with the DictBoolean
			// dictionary, while its property defaults to empty text.
			_propertycollection.Add(new ParaProperty("bSatisfied",ParameterDirection.Input,SqlDbType.Char));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("bSatisfied","DictBoolean","Char",4)));

			if ( !_arraylist.Contains("bSatisfied") )
			{
				_arraylist.Add("bSatisfied");
			}

			if(!_column_list.ContainsKey("bSatisfied"))
			{
				_column_list.Add("bSatisfied","是否满意");
			}

			if(!_list.ContainsKey("bSatisfied"))
			{
				_list.Add("bSatisfied",new CTableColumn("bSatisfied","DictBoolean","Char",4));
			}

			// Result entries start here. Each uses ParameterDirection.ReturnValue and has no
			// property, and the last CTableColumn argument goes from 5 to 9 without gaps.
			_propertycollection.Add(new ParaProperty("InquireTaskNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if ( !_arraylist.Contains("InquireTaskNo") )
			{
				_arraylist.Add("InquireTaskNo");
			}

			if(!_column_list.ContainsKey("InquireTaskNo"))
			{
				_column_list.Add("InquireTaskNo","任务单号");
			}

			if(!_list.ContainsKey("InquireTaskNo"))
			{
				_list.Add("InquireTaskNo",new CTableColumn("InquireTaskNo","","VarChar",5));
			}

			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",6)));

			if ( !_arraylist.Contains("OpCode") )
			{
				_arraylist.Add("OpCode");
			}

			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}

			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",6));
			}

			_propertycollection.Add(new ParaProperty("ExecOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecOpCode","DictUser","VarChar",7)));

			if ( !_arraylist.Contains("ExecOpCode") )
			{
				_arraylist.Add("ExecOpCode");
			}

			if(!_column_list.ContainsKey("ExecOpCode"))
			{
				_column_list.Add("ExecOpCode","执行人");
			}

			if(!_list.ContainsKey("ExecOpCode"))
			{
				_list.Add("ExecOpCode",new CTableColumn("ExecOpCode","DictUser","VarChar",7));
			}

			_propertycollection.Add(new ParaProperty("IsSatisfied",ParameterDirection.ReturnValue,SqlDbType.Char));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("IsSatisfied","DictBoolean","Char",8)));

			if ( !_arraylist.Contains("IsSatisfied") )
			{
				_arraylist.Add("IsSatisfied");
			}

			if(!_column_list.ContainsKey("IsSatisfied"))
			{
				_column_list.Add("IsSatisfied","满意否");
			}

			if(!_list.ContainsKey("IsSatisfied"))
			{
				_list.Add("IsSatisfied",new CTableColumn("IsSatisfied","DictBoolean","Char",8));
			}

			// GroupField has no dictionary name and no _qurycollection entry. Its caption is the
			// ExecOpCode caption and the IsSatisfied caption separated by two spaces.
			_propertycollection.Add(new ParaProperty("GroupField",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if ( !_arraylist.Contains("GroupField") )
			{
				_arraylist.Add("GroupField");
			}

			if(!_column_list.ContainsKey("GroupField"))
			{
				_column_list.Add("GroupField","执行人  满意否");
			}

			if(!_list.ContainsKey("GroupField"))
			{
				_list.Add("GroupField",new CTableColumn("GroupField","","VarChar",9));
			}

		}
		/// <summary>
		/// 实例化CPara_stat180202
		/// </summary>
		/// <returns>CPara_stat180202</returns>
		public static CPara_stat180202 Instance()
		{
			// Runs the private constructor on each call, so every caller gets its own newly
			// registered object.
			return new CPara_stat180202();
		}
	}
}
