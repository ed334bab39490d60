/*
 * Describes a four-input query returning two columns, registering each name in order into the
 * property collection, the ordered name list, the caption table and the CTableColumn table,
 * exactly as the sibling parameter classes do. ExecType and ToUser carry dictionary names and so
 * also go into the query collection. Instance returns a fresh, fully registered object on every
 * call.
 */
using System;
using System.Collections;
using System.Data;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
	public class CPara_stat90003 : CParaBase
	{
		public string OpCodes
		{
			get{return _OpCodes;}
			set{_OpCodes=value;}
		}
		/// <summary>
		/// dtBegin and dtEnd are strings here but are registered as SqlDbType.DateTime, and unless
		/// set they stay at the "1999-1-1" default.
		/// </summary>
		public string dtBegin
		{
			get{return _dtBegin;}
			set{_dtBegin=value;}
		}
		public string dtEnd
		{
			get{return _dtEnd;}
			set{_dtEnd=value;}
		}
		public string ExecType
		{
			get{return _ExecType;}
			set{_ExecType=value;}
		}
		
		private string _OpCodes="";
		private string _dtBegin="1999-1-1";
		private string _dtEnd="1999-1-1";
		private string _ExecType="";
		/// <summary>
		/// The column indexes run 0 to 5 in registration order, and that order is also the order of
		/// _arraylist.
		/// </summary>
		private CPara_stat90003()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection	= CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// OpCodes and the returned ToUser are given the same caption, but only ToUser is bound
			// to the DictUser dictionary.
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCodes"))
				_arraylist.Add("OpCodes");
			if (!_column_list.ContainsKey("OpCodes"))
				_column_list.Add("OpCodes","业务员");

			if (!_list.ContainsKey("OpCodes"))
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));

			_propertycollection.Add(new ParaProperty("dtBegin",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dtBegin"))
				_arraylist.Add("dtBegin");
			if (!_column_list.ContainsKey("dtBegin"))
				_column_list.Add("dtBegin","开始时间");

			if (!_list.ContainsKey("dtBegin"))
				_list.Add("dtBegin",new CTableColumn("dtBegin","","DateTime",1));

			_propertycollection.Add(new ParaProperty("dtEnd",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dtEnd"))
				_arraylist.Add("dtEnd");
			if (!_column_list.ContainsKey("dtEnd"))
				_column_list.Add("dtEnd","结束时间");

			if (!_list.ContainsKey("dtEnd"))
				_list.Add("dtEnd",new CTableColumn("dtEnd","","DateTime",2));

			// ExecType is the only input bound to a dictionary (DictMessExecType), so it is the
			// only input added to _qurycollection.
			_propertycollection.Add(new ParaProperty("ExecType",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecType","DictMessExecType","VarChar",3)));
			if (!_arraylist.Contains("ExecType"))
				_arraylist.Add("ExecType");
			if (!_column_list.ContainsKey("ExecType"))
				_column_list.Add("ExecType","行事类别");

			if (!_list.ContainsKey("ExecType"))
				_list.Add("ExecType",new CTableColumn("ExecType","DictMessExecType","VarChar",3));

			// ToUser and HJNum are ReturnValue entries, so they describe result columns and have
			// no properties on this class.
			_propertycollection.Add(new ParaProperty("ToUser",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ToUser","DictUser","VarChar",4)));
			if (!_arraylist.Contains("ToUser"))
				_arraylist.Add("ToUser");
			if (!_column_list.ContainsKey("ToUser"))
				_column_list.Add("ToUser","业务员");

			if (!_list.ContainsKey("ToUser"))
				_list.Add("ToUser",new CTableColumn("ToUser","DictUser","VarChar",4));

			// HJNum is the only Decimal column; the type text "Decimal" in CTableColumn matches
			// SqlDbType.Decimal.
			_propertycollection.Add(new ParaProperty("HJNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("HJNum"))
				_arraylist.Add("HJNum");
			if (!_column_list.ContainsKey("HJNum"))
				_column_list.Add("HJNum","总数");

			if (!_list.ContainsKey("HJNum"))
				_list.Add("HJNum",new CTableColumn("HJNum","","Decimal",5));
		}
		/// <summary>
		/// The private constructor means this is the only way to get an object, and no instance is
		/// shared between calls.
		/// </summary>
		public static CPara_stat90003 Instance()
		{
			return new CPara_stat90003();
		}
	}
}
