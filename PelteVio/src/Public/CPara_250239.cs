/*
 * Holds three parameters for a lookup by id: an id, a one-character flag that marks whether the id
 * refers to a form, and a result indicator. PropID and IsPropForm are inputs, and HasResult is
 * InputOutput so the call can report back through it. The constructor registers each parameter
 * with its SQL type, caption and 1-based position, and Instance() builds a new object on each
 * call.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
	public class CPara_250239 : CParaBase
	{
        private int _PropID = 0;
		//自定义表或窗体ID
		public int PropID
		{
			get{ return _PropID; }
			set{ _PropID=value; }
		}

        /// <summary>
        /// A char that defaults to '0' and is registered as SqlDbType.Char, so the flag is a single
        /// character rather than a number or a bool.
        /// </summary>
        private char _IsPropForm = '0';
		//是否自定义窗体
		public char IsPropForm
		{
			get{ return _IsPropForm; }
			set{ _IsPropForm=value; }
		}

        private int _HasResult = 0;
		//是否查询到结果
		public int HasResult
		{
			get{ return _HasResult; }
			set{ _HasResult=value; }
		}

		private CPara_250239()
		{
			//实例化参数属性集合
			this._propertycollection=ParaPropertyCollection.Instance();

			//实例化查询参数集合
			this._qurycollection=CQueryParaCollection.Instance();

			_list= new System.Collections.Hashtable() ;
			_column_list=new System.Collections.Hashtable() ;
			_arraylist=new ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PropID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("PropID"))
			{ 
				 _arraylist.Add("PropID");
			}
			if (! _column_list.ContainsKey("PropID"))
			{
				 _column_list.Add("PropID","自定义表或窗体ID");
			}
			if (! _list.ContainsKey("PropID"))
			{
				 _list.Add("PropID",new CTableColumn("PropID","","Int",1));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsPropForm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (! _arraylist.Contains("IsPropForm"))
			{ 
				 _arraylist.Add("IsPropForm");
			}
			if (! _column_list.ContainsKey("IsPropForm"))
			{
				 _column_list.Add("IsPropForm","是否自定义窗体");
			}
			if (! _list.ContainsKey("IsPropForm"))
			{
				 _list.Add("IsPropForm",new CTableColumn("IsPropForm","","Char",2));
			}

			// HasResult is InputOutput: its starting value of 0 goes in, and the parameter can
			// carry a value back.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HasResult",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("HasResult"))
			{ 
				 _arraylist.Add("HasResult");
			}
			if (! _column_list.ContainsKey("HasResult"))
			{
				 _column_list.Add("HasResult","是否查询到结果");
			}
			if (! _list.ContainsKey("HasResult"))
			{
				 _list.Add("HasResult",new CTableColumn("HasResult","","Int",3));
			}

		}

		public static CPara_250239 Instance()
		{
			return new CPara_250239();
		}
	}
}
