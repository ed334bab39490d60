/*
 * Carries the five parameters of a command on a signature picture: an edit mode, the picture ID,
 * the ID of the HTML file it belongs to, the picture name and a file GUID. The constructor
 * registers each in the same four collections as the other parameter classes, with ordinals 1 to
 * 5, and Instance returns a fresh, fully registered object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20053 : CParaBase
	{
		private int _EditMode;
		private int _PicID;
		private int _ParentID;
		private string _PicName="";
		private string _FileGuid="";
		/// <summary>
		/// Private, so objects are built only through Instance; each one gets new name tables.
		/// </summary>
		private CPara_20053()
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
				this._column_list.Add("EditMode","操作类型");
			}
			if (! this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// PicID is the only InputOutput parameter in this class, so the command can return a
			// value through it; every other parameter here is Input-only.
			this._propertycollection.Add(new ParaProperty("PicID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("PicID"))
			{
				this._arraylist.Add("PicID");
			}
			if (! this._column_list.ContainsKey("PicID"))
			{
				this._column_list.Add("PicID","签名图片ID");
			}
			if (! this._list.ContainsKey("PicID"))
			{
				this._list.Add("PicID",new CTableColumn("PicID","","Int",2));
			}
			this._propertycollection.Add(new ParaProperty("ParentID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("ParentID"))
			{
				this._arraylist.Add("ParentID");
			}
			if (! this._column_list.ContainsKey("ParentID"))
			{
				this._column_list.Add("ParentID","所属html文件的ID");
			}
			if (! this._list.ContainsKey("ParentID"))
			{
				this._list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			}
			this._propertycollection.Add(new ParaProperty("PicName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (! this._arraylist.Contains("PicName"))
			{
				this._arraylist.Add("PicName");
			}
			if (! this._column_list.ContainsKey("PicName"))
			{
				this._column_list.Add("PicName","图片名称");
			}
			if (! this._list.ContainsKey("PicName"))
			{
				this._list.Add("PicName",new CTableColumn("PicName","","VarChar",4));
			}
			// Held as a string but registered as SqlDbType.Char; the property defaults to the
			// empty string.
			this._propertycollection.Add(new ParaProperty("FileGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (! this._arraylist.Contains("FileGuid"))
			{
				this._arraylist.Add("FileGuid");
			}
			if (! this._column_list.ContainsKey("FileGuid"))
			{
				this._column_list.Add("FileGuid","Guid");
			}
			if (! this._list.ContainsKey("FileGuid"))
			{
				this._list.Add("FileGuid",new CTableColumn("FileGuid","","Char",5));
			}
		}
		/// <summary>
		/// A new object per call, so settings on one instance never affect another.
		/// </summary>
		public static CPara_20053 Instance()
		{
			CPara_20053 para = new CPara_20053();
			return para;
		}

		public int EditMode
		{
			get{ return this._EditMode;}
			set{ this._EditMode=value;}		
		}
		public int PicID
		{
			get{ return this._PicID;}
			set{ this._PicID=value;}		
		}
		public int ParentID
		{
			get{ return this._ParentID;}
			set{ this._ParentID=value;}		
		}
		public string PicName
		{
			get{ return this._PicName;}
			set{ this._PicName=value;}		
		}
		public string FileGuid
		{
			get{ return this._FileGuid;}
			set{ this._FileGuid=value;}		
		}
	}
}
