/*
 * Builds the parameter description for a stored procedure with six input filters, each held in a
 * string property, and seven entries with ParameterDirection.ReturnValue that have no property.
 * The private constructor records every name in four places: a ParaProperty with direction and
 * SqlDbType in _propertycollection, its position in _arraylist, a caption in _column_list, and a
 * CTableColumn in _list. OpCode is the only entry also wrapped in CQueryShowPara and added to
 * _qurycollection. Outside code gets an object only through Instance, which builds a new one on
 * each call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.InquireTask
{
	/// <summary>
	/// CPara_stat180201，实现的功能是TasksHandleTimeOverView参数集
	/// 对应于数据库存储过程：stat180201
	/// </summary>
	public class CPara_stat180201 : CParaBase
	{
		/// <summary>
		/// 询价任务号
		/// </summary>
		public string InquireTaskNos
		{ 
			get
			{
				return _InquireTaskNos;
			}
			set
			{
				_InquireTaskNos = value;
			}
		}
		/// <summary>
		/// 下单时间
		/// </summary>
		public string dtfOrderDate
		{ 
			get
			{
				return _dtfOrderDate;
			}
			set
			{
				_dtfOrderDate = value;
			}
		}
		/// <summary>
		/// 至
		/// </summary>
		public string dttOrderDate
		{ 
			get
			{
				return _dttOrderDate;
			}
			set
			{
				_dttOrderDate = value;
			}
		}
		/// <summary>
		/// 要求完成时间
		/// </summary>
		public string dtfReqFinish
		{ 
			get
			{
				return _dtfReqFinish;
			}
			set
			{
				_dtfReqFinish = value;
			}
		}
		/// <summary>
		/// 至
		/// </summary>
		public string dttReqFinish
		{ 
			get
			{
				return _dttReqFinish;
			}
			set
			{
				_dttReqFinish = value;
			}
		}
		/// <summary>
		/// 询价申请单下单人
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
		/// Defaults are empty text for the task-number and operator filters and "1999-1-1" for the
		/// four date bounds. The dates are kept as strings even though their ParaProperty entries
		/// use SqlDbType.DateTime.
		/// </summary>
		private string _InquireTaskNos = "";
        private string _dtfOrderDate = "1999-1-1";
        private string _dttOrderDate = "1999-1-1";
        private string _dtfReqFinish = "1999-1-1";
        private string _dttReqFinish = "1999-1-1";
        private string _OpCodes = "";


		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_stat180201()
		{
			// All five collections are set up before any registration. Each name below then goes
			// into them in the same sequence, so _arraylist keeps the registration order.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// The first input filter. Its CTableColumn gets an empty dictionary name, the type
			// name "VarChar" as text and 0 as the last argument. That last argument never
			// decreases down the list.
			_propertycollection.Add(new ParaProperty("InquireTaskNos",ParameterDirection.Input,SqlDbType.VarChar));

			// Each Contains or ContainsKey guard keeps a name from being entered twice.
			// Hashtable.Add would throw ArgumentException on a repeated key.
			if ( !_arraylist.Contains("InquireTaskNos") )
			{
				_arraylist.Add("InquireTaskNos");
			}

			if(!_column_list.ContainsKey("InquireTaskNos"))
			{
				_column_list.Add("InquireTaskNos","询价任务号");
			}

			if(!_list.ContainsKey("InquireTaskNos"))
			{
				_list.Add("InquireTaskNos",new CTableColumn("InquireTaskNos","","VarChar",0));
			}

			// Registered as SqlDbType.DateTime, while the property that holds this value is a
			// string, default "1999-1-1".
			_propertycollection.Add(new ParaProperty("dtfOrderDate",ParameterDirection.Input,SqlDbType.DateTime));

			if ( !_arraylist.Contains("dtfOrderDate") )
			{
				_arraylist.Add("dtfOrderDate");
			}

			if(!_column_list.ContainsKey("dtfOrderDate"))
			{
				_column_list.Add("dtfOrderDate","下单时间");
			}

			if(!_list.ContainsKey("dtfOrderDate"))
			{
				_list.Add("dtfOrderDate",new CTableColumn("dtfOrderDate","","DateTime",1));
			}

			_propertycollection.Add(new ParaProperty("dttOrderDate",ParameterDirection.Input,SqlDbType.DateTime));

			if ( !_arraylist.Contains("dttOrderDate") )
			{
				_arraylist.Add("dttOrderDate");
			}

			if(!_column_list.ContainsKey("dttOrderDate"))
			{
				_column_list.Add("dttOrderDate","至");
			}

			if(!_list.ContainsKey("dttOrderDate"))
			{
				_list.Add("dttOrderDate",new CTableColumn("dttOrderDate","","DateTime",2));
			}

			_propertycollection.Add(new ParaProperty("dtfReqFinish",ParameterDirection.Input,SqlDbType.DateTime));

			if ( !_arraylist.Contains("dtfReqFinish") )
			{
				_arraylist.Add("dtfReqFinish");
			}

			if(!_column_list.ContainsKey("dtfReqFinish"))
			{
				_column_list.Add("dtfReqFinish","要求完成时");
			}

			if(!_list.ContainsKey("dtfReqFinish"))
			{
				_list.Add("dtfReqFinish",new CTableColumn("dtfReqFinish","","DateTime",3));
			}

			_propertycollection.Add(new ParaProperty("dttReqFinish",ParameterDirection.Input,SqlDbType.DateTime));

			if ( !_arraylist.Contains("dttReqFinish") )
			{
				_arraylist.Add("dttReqFinish");
			}

			if(!_column_list.ContainsKey("dttReqFinish"))
			{
				_column_list.Add("dttReqFinish","至");
			}

			if(!_list.ContainsKey("dttReqFinish"))
			{
				_list.Add("dttReqFinish",new CTableColumn("dttReqFinish","","DateTime",4));
			}

			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));

			if ( !_arraylist.Contains("OpCodes") )
			{
				_arraylist.Add("OpCodes");
			}

			if(!_column_list.ContainsKey("OpCodes"))
			{
				_column_list.Add("OpCodes","操作员");
			}

			if(!_list.ContainsKey("OpCodes"))
			{
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",5));
			}

			// From here on, entries use ParameterDirection.ReturnValue and have no property on
			// this class. They still get a caption, a list position and a CTableColumn like the
			// inputs.
			_propertycollection.Add(new ParaProperty("InquireTaskNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if ( !_arraylist.Contains("InquireTaskNo") )
			{
				_arraylist.Add("InquireTaskNo");
			}

			if(!_column_list.ContainsKey("InquireTaskNo"))
			{
				_column_list.Add("InquireTaskNo","询价任务号");
			}

			if(!_list.ContainsKey("InquireTaskNo"))
			{
				_list.Add("InquireTaskNo",new CTableColumn("InquireTaskNo","","VarChar",6));
			}

			_propertycollection.Add(new ParaProperty("ExecOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if ( !_arraylist.Contains("ExecOpName") )
			{
				_arraylist.Add("ExecOpName");
			}

			if(!_column_list.ContainsKey("ExecOpName"))
			{
				_column_list.Add("ExecOpName","任务执行人");
			}

			if(!_list.ContainsKey("ExecOpName"))
			{
				_list.Add("ExecOpName",new CTableColumn("ExecOpName","","VarChar",8));
			}

			// OpCode is the only entry in this set added to _qurycollection, wrapped in
			// CQueryShowPara with the DictUser dictionary name. The same CTableColumn arguments
			// are repeated for _list below, so both must change together.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",9)));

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
				_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",9));
			}

			_propertycollection.Add(new ParaProperty("Participant",ParameterDirection.ReturnValue,SqlDbType.VarChar));

			if ( !_arraylist.Contains("Participant") )
			{
				_arraylist.Add("Participant");
			}

			if(!_column_list.ContainsKey("Participant"))
			{
				_column_list.Add("Participant","任务参与人");
			}

			if(!_list.ContainsKey("Participant"))
			{
				_list.Add("Participant",new CTableColumn("Participant","","VarChar",9));
			}

			// The last CTableColumn argument is not unique in this set: OrderDate and ID both take
			// 12, just as OpCode and Participant both take 9.
			_propertycollection.Add(new ParaProperty("OrderDate",ParameterDirection.ReturnValue,SqlDbType.DateTime));

			if ( !_arraylist.Contains("OrderDate") )
			{
				_arraylist.Add("OrderDate");
			}

			if(!_column_list.ContainsKey("OrderDate"))
			{
				_column_list.Add("OrderDate","下单时间");
			}

			if(!_list.ContainsKey("OrderDate"))
			{
				_list.Add("OrderDate",new CTableColumn("OrderDate","","DateTime",12));
			}

			// ID is the one entry typed SqlDbType.Int, and its CTableColumn carries the matching
			// type name "Int".
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));

			if ( !_arraylist.Contains("ID") )
			{
				_arraylist.Add("ID");
			}

			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","询价任务ID");
			}

			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",12));
			}

			_propertycollection.Add(new ParaProperty("RequestFinishDate",ParameterDirection.ReturnValue,SqlDbType.DateTime));

			if ( !_arraylist.Contains("RequestFinishDate") )
			{
				_arraylist.Add("RequestFinishDate");
			}

			if(!_column_list.ContainsKey("RequestFinishDate"))
			{
				_column_list.Add("RequestFinishDate","要求完成时间");
			}

			if(!_list.ContainsKey("RequestFinishDate"))
			{
				_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","","DateTime",13));
			}



		}
		/// <summary>
		/// 实例化CPara_stat180201
		/// </summary>
		/// <returns>CPara_stat180201</returns>
		public static CPara_stat180201 Instance()
		{
			// Runs the private constructor again on every call, so each caller gets a separately
			// registered object.
			return new CPara_stat180201();
		}
	}
}
