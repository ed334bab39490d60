/*
 * Carries the three parameters of a command built around an integer Pop3ID: an edit mode, that ID
 * and a UIDLS value. The constructor registers each name as a ParaProperty and in the list,
 * caption and column tables with ordinals 1 to 3, and Instance returns a new object on every call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20055 : CParaBase
	{
		private int _EditMode;
		private int _Pop3ID;
		private string _UIDLS="";

		private CPara_20055()
		{
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
				
			this._propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			if (! this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			if (! this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			this._propertycollection.Add(new ParaProperty("Pop3ID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("Pop3ID"))
			{
				this._arraylist.Add("Pop3ID");
			}
			if (! this._column_list.ContainsKey("Pop3ID"))
			{
				this._column_list.Add("Pop3ID","id");
			}
			if (! this._list.ContainsKey("Pop3ID"))
			{
				this._list.Add("Pop3ID",new CTableColumn("Pop3ID","","Int",2));
			}
			// UIDLS is typed Text rather than VarChar, the only Text parameter in these classes,
			// so it can hold a long value; its default is the empty string.
			this._propertycollection.Add(new ParaProperty("UIDLS", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Text));
			if (! this._arraylist.Contains("UIDLS"))
			{
				this._arraylist.Add("UIDLS");
			}
			if (! this._column_list.ContainsKey("UIDLS"))
			{
				this._column_list.Add("UIDLS","UIDLS");
			}
			if (! this._list.ContainsKey("UIDLS"))
			{
				this._list.Add("UIDLS",new CTableColumn("UIDLS","","Text",3));
			}
		}
		/// <summary>
		/// No instance is cached, so every call repeats the registration in the constructor.
		/// </summary>
		public static CPara_20055 Instance()
		{
			CPara_20055 para = new CPara_20055();
			return para;
		}

		public int EditMode
		{
			get{ return this._EditMode;}
			set{ this._EditMode=value;}		
		}
		public int Pop3ID
		{
			get{ return this._Pop3ID;}
			set{ this._Pop3ID=value;}		
		}
		public string UIDLS
		{
			get{ return this._UIDLS;}
			set{ this._UIDLS=value;}		
		}
	}
}
