/*
 * Declares a parameter object carrying two string inputs, IDList and Status. The private
 * constructor registers metadata for each one in the inherited collections: a ParaProperty with
 * input direction and SQL type, an entry in the ordered name list, a display label, and a
 * CTableColumn descriptor. Callers obtain objects only through Instance.
 */
namespace PelteVio.Carry
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;


	using EvlaRa.DataLib;

	public  class CPara_130015: CParaBase
	{
		/// <summary>
		/// Both values default to empty strings rather than null.
		/// </summary>
		private string _IDList="" ;
		private string _Status="" ;

		private CPara_130015()
		{
			this._propertycollection =ParaPropertyCollection.Instance();
			this._qurycollection =CQueryParaCollection.Instance();
			this._list =new Hashtable ();
			this._column_list =new Hashtable ();
			this._arraylist =new ArrayList ();
			
			this._propertycollection.Add (new ParaProperty("IDList",ParameterDirection.Input ,SqlDbType.VarChar ));
			// Hashtable.Add throws on a duplicate key, so each registration is guarded by a lookup
			// first.
			if (!this._arraylist.Contains ("IDList")) 
			{
				this._arraylist.Add("IDList");
			}
			if(!this._column_list.ContainsKey("IDList"))
			{
				this._column_list.Add("IDList","出运计划IDList") ;
			}
			if (!this._list.ContainsKey("IDList")) 
			{
				this._list.Add("IDList",new CTableColumn("IDList","","VarChar",1));
			}
			// Registration order fixes the name list as IDList, then Status.
			this._propertycollection.Add (new ParaProperty("Status",ParameterDirection.Input ,SqlDbType.Char ));
			if (!this._arraylist.Contains ("Status")) 
			{
				this._arraylist.Add("Status");
			}
			if(!this._column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status","状态 ") ;
			}
			if (!this._list.ContainsKey("Status")) 
			{
				this._list.Add("Status",new CTableColumn("Status","","Char",3));
			}
	
		}
		public static CPara_130015 Instance()
		{
			// Returns a new object on every call.
			return new CPara_130015 ();
		} 
		
		#region Properties

		public string IDList
		{
			get
			{
				return this._IDList;
			}
			set
			{
				this._IDList = value;
			}
		}
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				this._Status = value;
			}
		}
		#endregion
	}
}
