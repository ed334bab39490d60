/*
 * Holds the parameter and result-column metadata for another statistics query in the collections
 * inherited from CParaBase, with a plain property for each of its seven input values. The private
 * constructor, reached through Instance, registers names in order into a ParaProperty set, an
 * ordered name list, a caption table and a CTableColumn table. The MoneyKind entries also get a
 * CQueryShowPara tied to DictCurrency. ProducerName and MoneyKind are each registered twice, first
 * as Input and later as ReturnValue, and the guards keep only the first form in the list and both
 * tables.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
	/// <summary>
	/// Summary description for CPara_stat310301.
	/// </summary>
	public class CPara_stat310301:CParaBase
	{
		#region 私有变量

		/// <summary>
		/// Held as an int to match its Input registration as SqlDbType.Int, although the later
		/// ReturnValue registration of the same name is VarChar.
		/// </summary>
		private int _ProducerName;
		/// <summary>
		/// The date bounds default to the text 1999-1-1 and stay strings, while their ParaProperty
		/// entries declare SqlDbType.DateTime.
		/// </summary>
		private string _dtfNotice="1999-1-1";
		private string _dttNotice="1999-1-1";
		private string _CustOpCodes="";
		private string _dtfSend="1999-1-1";
		private string _dttSend="1999-1-1";
		private string _MoneyKind="";

		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_stat310301()
		{
			// Every collection must exist before the registrations below write to it. The two
			// hashtables and the list are new for each instance.
			_propertycollection = ParaPropertyCollection.Instance(); //静态调用
			_qurycollection     = CQueryParaCollection.Instance();
			_list               = new Hashtable();
			_column_list        = new Hashtable();
			_arraylist          = new ArrayList();
			//厂商名称
			_propertycollection.Add(new ParaProperty("ProducerName", ParameterDirection.Input, SqlDbType.Int));
			// The guards prevent the ArgumentException that Hashtable.Add throws on an existing
			// key, and prevent duplicate names in the ArrayList. As a result, a repeated name
			// keeps its first position, type and caption.
			if(!_arraylist.Contains("ProducerName")){_arraylist.Add("ProducerName");}
			if(!_column_list.ContainsKey("ProducerName")){_column_list.Add("ProducerName", "厂商名称");	}
			if(!_list.ContainsKey("ProducerName")){_list.Add("ProducerName", new CTableColumn("ProducerName","", "Int",0));}

			//开票日期
			_propertycollection.Add(new ParaProperty("dtfNotice", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfNotice")){_arraylist.Add("dtfNotice");}
			if(!_column_list.ContainsKey("dtfNotice")){_column_list.Add("dtfNotice", "开票日期");	}
			if(!_list.ContainsKey("dtfNotice")){_list.Add("dtfNotice", new CTableColumn("dtfNotice","", "DateTime",1));}

			//至
			_propertycollection.Add(new ParaProperty("dttNotice", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dttNotice")){_arraylist.Add("dttNotice");}
			if(!_column_list.ContainsKey("dttNotice")){_column_list.Add("dttNotice", "至");	}
			if(!_list.ContainsKey("dttNotice")){_list.Add("dttNotice", new CTableColumn("dttNotice","", "DateTime",2));}

			//业务员
			_propertycollection.Add(new ParaProperty("CustOpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCodes")){_arraylist.Add("CustOpCodes");}
			if(!_column_list.ContainsKey("CustOpCodes")){_column_list.Add("CustOpCodes", "业务员");	}
			if(!_list.ContainsKey("CustOpCodes")){_list.Add("CustOpCodes", new CTableColumn("CustOpCodes","", "VarChar",3));}

			//发出日期
			_propertycollection.Add(new ParaProperty("dtfSend", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfSend")){_arraylist.Add("dtfSend");}
			if(!_column_list.ContainsKey("dtfSend")){_column_list.Add("dtfSend", "发出日期");	}
			if(!_list.ContainsKey("dtfSend")){_list.Add("dtfSend", new CTableColumn("dtfSend","", "DateTime",4));}

			//至
			_propertycollection.Add(new ParaProperty("dttSend", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dttSend")){_arraylist.Add("dttSend");}
			if(!_column_list.ContainsKey("dttSend")){_column_list.Add("dttSend", "至");	}
			if(!_list.ContainsKey("dttSend")){_list.Add("dttSend", new CTableColumn("dttSend","", "DateTime",5));}

			//币种
			_propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.Input, SqlDbType.VarChar));
			// This Add has no guard, unlike the three collections that follow it, so every call
			// here adds a CQueryShowPara whether or not the name was seen before.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency", "VarChar",6)));
			if(!_arraylist.Contains("MoneyKind")){_arraylist.Add("MoneyKind");}
			if(!_column_list.ContainsKey("MoneyKind")){_column_list.Add("MoneyKind", "币种");	}
			if(!_list.ContainsKey("MoneyKind")){_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency", "VarChar",6));}

			//厂商ID
			_propertycollection.Add(new ParaProperty("ProducerID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("ProducerID")){_arraylist.Add("ProducerID");}
			if(!_column_list.ContainsKey("ProducerID")){_column_list.Add("ProducerID", "厂商ID");	}
			if(!_list.ContainsKey("ProducerID")){_list.Add("ProducerID", new CTableColumn("ProducerID","", "Int",7));}

			//厂商编号
			_propertycollection.Add(new ParaProperty("CustNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo")){_arraylist.Add("CustNo");}
			if(!_column_list.ContainsKey("CustNo")){_column_list.Add("CustNo", "厂商编号");	}
			if(!_list.ContainsKey("CustNo")){_list.Add("CustNo", new CTableColumn("CustNo","", "VarChar",8));}

			//厂商名称
			_propertycollection.Add(new ParaProperty("ProducerName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			// ProducerName is already present from position 0, so these three guards skip it. The
			// list keeps its first slot, and _list keeps the Int column at position 0 rather than
			// this VarChar one at position 9. The ParaProperty Add above has no guard and still
			// runs.
			if(!_arraylist.Contains("ProducerName")){_arraylist.Add("ProducerName");}
			if(!_column_list.ContainsKey("ProducerName")){_column_list.Add("ProducerName", "厂商名称");	}
			if(!_list.ContainsKey("ProducerName")){_list.Add("ProducerName", new CTableColumn("ProducerName","", "VarChar",9));}

			//开票数量
			_propertycollection.Add(new ParaProperty("NoticeNum", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("NoticeNum")){_arraylist.Add("NoticeNum");}
			if(!_column_list.ContainsKey("NoticeNum")){_column_list.Add("NoticeNum", "开票数量");	}
			if(!_list.ContainsKey("NoticeNum")){_list.Add("NoticeNum", new CTableColumn("NoticeNum","", "Int",10));}

			//币种
			_propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.ReturnValue, SqlDbType.Int));
			// A second CQueryShowPara for MoneyKind is added here (Int, position 11) beside the
			// VarChar one at position 6. The guards below skip the name, so the list and tables
			// keep the position 6 entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency", "Int",11)));
			if(!_arraylist.Contains("MoneyKind")){_arraylist.Add("MoneyKind");}
			if(!_column_list.ContainsKey("MoneyKind")){_column_list.Add("MoneyKind", "币种");	}
			if(!_list.ContainsKey("MoneyKind")){_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency", "Int",11));}

			//开票金额
			_propertycollection.Add(new ParaProperty("sumMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("sumMoney")){_arraylist.Add("sumMoney");}
			if(!_column_list.ContainsKey("sumMoney")){_column_list.Add("sumMoney", "开票金额");	}
			if(!_list.ContainsKey("sumMoney")){_list.Add("sumMoney", new CTableColumn("sumMoney","", "Decimal",12));}

			//开票比率(%)
			_propertycollection.Add(new ParaProperty("NoticeRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("NoticeRate")){_arraylist.Add("NoticeRate");}
			if(!_column_list.ContainsKey("NoticeRate")){_column_list.Add("NoticeRate", "开票比率(%)");	}
			// Positions run to 13, but two names were skipped, so each guarded collection ends
			// with 12 entries.
			if(!_list.ContainsKey("NoticeRate")){_list.Add("NoticeRate", new CTableColumn("NoticeRate","", "Decimal",13));}

		}

		#endregion

		#region 属性
		/// <summary>
		/// Integer input matching the Input SqlDbType.Int entry, not the VarChar ReturnValue column
		/// that shares the name.
		/// </summary>
		public int ProducerName
		{
			get
			{
				return _ProducerName;
			}
			set
			{
				_ProducerName=value;
			}
		}

		/// <summary>
		/// Start of the date range captioned as the invoicing date. dttNotice, registered with the
		/// caption for "to", holds the other end.
		/// </summary>
		public string dtfNotice
		{
			get
			{
				return _dtfNotice;
			}
			set
			{
				_dtfNotice=value;
			}
		}

		public string dttNotice
		{
			get
			{
				return _dttNotice;
			}
			set
			{
				_dttNotice=value;
			}
		}

		public string CustOpCodes
		{
			get
			{
				return _CustOpCodes;
			}
			set
			{
				_CustOpCodes=value;
			}
		}

		/// <summary>
		/// Start of the send date range. dttSend holds the other end, following the same pattern as
		/// dtfNotice.
		/// </summary>
		public string dtfSend
		{
			get
			{
				return _dtfSend;
			}
			set
			{
				_dtfSend=value;
			}
		}

		public string dttSend
		{
			get
			{
				return _dttSend;
			}
			set
			{
				_dttSend=value;
			}
		}

		/// <summary>
		/// Covers only the Input MoneyKind. The ReturnValue registration of the same name at
		/// position 11 has no separate field.
		/// </summary>
		public string MoneyKind
		{
			get
			{
				return _MoneyKind;
			}
			set
			{
				_MoneyKind=value;
			}
		}

		#endregion

		/// <summary>
		/// The only way to create an instance, since the constructor is private. Each call builds a
		/// fresh object and reruns all registrations.
		/// </summary>
		public static CPara_stat310301 Instance()
		{
			return new CPara_stat310301();
		}
	}
}
