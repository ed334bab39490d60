/*
 * Parameter set with three text inputs (Subject, FromAddr and OpCode) and two entries that are
 * both sent and read back (IsBlock and BlockValue). The private constructor registers all five in
 * the CParaBase collections in that order. Each gets its ParameterDirection, SqlDbType, a display
 * label and an ordinal from 1 to 5. Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20090 : CParaBase
	{
		private string _Subject="";
		public string Subject
		{
			set
			{
				this._Subject=value;
			}
			get
			{
				return this._Subject;
			}
		}

		private string _FromAddr="";
		public string FromAddr
		{
			set
			{
				this._FromAddr=value;
			}
			get
			{
				return this._FromAddr;
			}
		}

		private string _OpCode="";
		public string OpCode
		{
			set
			{
				this._OpCode=value;
			}
			get
			{
				return this._OpCode;
			}
		}

		/// <summary>
		/// IsBlock is a single char registered as SqlDbType.Char, and it holds '0' until a caller
		/// sets it.
		/// </summary>
		private char _IsBlock='0';
		public char IsBlock
		{
			set
			{
				this._IsBlock=value;
			}
			get
			{
				return this._IsBlock;
			}
		}

		private string _BlockValue="";
		public string BlockValue
		{
			set
			{
				this._BlockValue=value;
			}
			get
			{
				return this._BlockValue;
			}
		}

		/// <summary>
		/// Each name goes into four places: the ParaProperty collection, the ordered list, the
		/// label map and the column map. The guards stop a repeated name from being added twice to
		/// the list or throwing from Hashtable.Add.
		/// </summary>
		private CPara_20090()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list  =new  System.Collections.Hashtable(); 
			_column_list =new  Hashtable();
			_arraylist=new  System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("Subject",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("Subject"))
			{
				_arraylist.Add("Subject");
			}
			
			if(!_column_list.ContainsKey("Subject"))
			{
				_column_list.Add("Subject","主题");
			}
			
			if(!_list.ContainsKey("Subject"))
			{
				_list.Add("Subject",new CTableColumn("Subject","","VarChar",1));
			}	
			_propertycollection.Add(new ParaProperty("FromAddr",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("FromAddr"))
			{
				_arraylist.Add("FromAddr");
			}
			
			if(!_column_list.ContainsKey("FromAddr"))
			{
				_column_list.Add("FromAddr","发件人地址");
			}
			
			if(!_list.ContainsKey("FromAddr"))
			{
				_list.Add("FromAddr",new CTableColumn("FromAddr","","VarChar",2));
			}	
			// OpCode is a string here and registered as VarChar. In CPara_20097 the same name is
			// an Int, so the type follows each class and not the name.
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","业务员");
			}
			
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
			}	
			// IsBlock and BlockValue are the only InputOutput entries here, while the three
			// entries before them are Input only. Their property values are what get sent out.
			_propertycollection.Add(new ParaProperty("IsBlock",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Char));   
			if(!_arraylist.Contains("IsBlock"))
			{
				_arraylist.Add("IsBlock");
			}
			
			if(!_column_list.ContainsKey("IsBlock"))
			{
				_column_list.Add("IsBlock","返回是否为垃圾");
			}
			
			if(!_list.ContainsKey("IsBlock"))
			{
				_list.Add("IsBlock",new CTableColumn("IsBlock","","Char",4));
			}	
			_propertycollection.Add(new ParaProperty("BlockValue",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("BlockValue"))
			{
				_arraylist.Add("BlockValue");
			}
			
			if(!_column_list.ContainsKey("BlockValue"))
			{
				_column_list.Add("BlockValue","阻止值");
			}
			
			if(!_list.ContainsKey("BlockValue"))
			{
				_list.Add("BlockValue",new CTableColumn("BlockValue","","VarChar",5));
			}	
		}

		/// <summary>
		/// Returns a new object on each call, so values set on one object never show up in another.
		/// </summary>
		public static CPara_20090 Instance()
		{
			return new CPara_20090();
		}
	}
}
