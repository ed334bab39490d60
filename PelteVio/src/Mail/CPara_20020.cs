/*
 * Holds the six parameters of a mail-transfer command and registers each as typed parameter
 * metadata when the object is built. The constructor fills collections inherited from CParaBase,
 * registering each name in four places: a ParaProperty with direction and SqlDbType, an ordered
 * name list, a display-label table, and a CTableColumn with a type name and ordinal. Callers get
 * an object from Instance and set its properties.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace  PelteVio.Mail
{
	/// <summary>
	/// 功能:邮件操作转移( default )
	/// 日期:2014/12/5 16:20:37
	/// </summary>
	public  class CPara_20020:CParaBase
	{

		/// <summary>
		/// Fields start at 0 or the empty string, and nothing in this class validates them, so an
		/// unset MailID stays 0.
		/// </summary>
		private     int 	_MailID	        = 0;
private     int 	_FromType	    = 0;
private     string  _FromOpCode	    = "";
private     string  _DesOpCode	    = "";
private     string  _Remark	        = "";
/// <summary>
/// NewID is the only parameter here registered as InputOutput rather than Input.
/// </summary>
private     int 	_NewID	        = 0;


		//MailID
		public int MailID
		{
			set{ _MailID = value;}
			get{return _MailID;}
		}

		//来自邮件源还是邮件箱
		public int FromType
		{
			set{ _FromType = value;}
			get{return _FromType;}
		}

		//原
		public string FromOpCode
		{
			set{ _FromOpCode = value;}
			get{return _FromOpCode;}
		}

		//目前的操作员
		public string DesOpCode
		{
			set{ _DesOpCode = value;}
			get{return _DesOpCode;}
		}

		//客户分配备注
		public string Remark
		{
			set{ _Remark = value;}
			get{return _Remark;}
		}

		//生成的MailID
		public int NewID
		{
			set{ _NewID = value;}
			get{return _NewID;}
		}
        
		/// <summary>
		/// The inherited collections are assigned before any registration, because every block
		/// below writes into them.
		/// </summary>
		private CPara_20020()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			_list               = new Hashtable();
			_column_list        = new Hashtable();
			_arraylist          = new    ArrayList();
			
			_propertycollection.Add(new ParaProperty("MailID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			// The lists were just created, so these Contains and ContainsKey guards never trip
			// here, but they stop Hashtable.Add from throwing ArgumentException on a repeated key.
			if (!_arraylist.Contains("MailID"))
			{
			_arraylist.Add("MailID");
			}
			if (!_column_list.ContainsKey("MailID"))
			{
			_column_list.Add("MailID","邮件ID");
			}
			if (!_list.ContainsKey("MailID"))
			{
			_list.Add("MailID",new CTableColumn("MailID","","Int",1));
			}

			_propertycollection.Add(new ParaProperty("FromType",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("FromType"))
			{
			_arraylist.Add("FromType");
			}
			if (!_column_list.ContainsKey("FromType"))
			{
			_column_list.Add("FromType","类型");
			}
			if (!_list.ContainsKey("FromType"))
			{
			_list.Add("FromType",new CTableColumn("FromType","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("FromOpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FromOpCode"))
			{
			_arraylist.Add("FromOpCode");
			}
			if (!_column_list.ContainsKey("FromOpCode"))
			{
			_column_list.Add("FromOpCode","原操作员");
			}
			if (!_list.ContainsKey("FromOpCode"))
			{
			_list.Add("FromOpCode",new CTableColumn("FromOpCode","","VarChar",3));
			}

			_propertycollection.Add(new ParaProperty("DesOpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("DesOpCode"))
			{
			_arraylist.Add("DesOpCode");
			}
			if (!_column_list.ContainsKey("DesOpCode"))
			{
			_column_list.Add("DesOpCode","目标操作员");
			}
			if (!_list.ContainsKey("DesOpCode"))
			{
			_list.Add("DesOpCode",new CTableColumn("DesOpCode","","VarChar",4));
			}

			_propertycollection.Add(new ParaProperty("Remark",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Remark"))
			{
			_arraylist.Add("Remark");
			}
			if (!_column_list.ContainsKey("Remark"))
			{
			_column_list.Add("Remark","备注");
			}
			if (!_list.ContainsKey("Remark"))
			{
			_list.Add("Remark",new CTableColumn("Remark","","VarChar",5));
			}

			// Under ADO.NET, InputOutput lets the command both receive this value and return one
			// in it.
			_propertycollection.Add(new ParaProperty("NewID",System.Data.ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("NewID"))
			{
			_arraylist.Add("NewID");
			}
			if (!_column_list.ContainsKey("NewID"))
			{
			_column_list.Add("NewID","目标邮件ID");
			}
			if (!_list.ContainsKey("NewID"))
			{
			_list.Add("NewID",new CTableColumn("NewID","","Int",6));
			}
		}


		/// <summary>
		/// Returns a new object on every call, so property values set by one caller are not seen by
		/// another.
		/// </summary>
		public static CPara_20020 Instance()
		{
			return new CPara_20020();
		}



	}
}
