/*
 * Holds an edit mode, a GUID string and a bill ID, and registers them with the base class in that
 * order at positions 1 to 3. The GUID parameter is registered as InputOutput under the name
 * "_GUID", and the other two as Input. Instance() returns a new object on each call.
 */
namespace PelteVio.Public
{
	

	public class CPara_250152 : EvlaRa.DataLib.CParaBase
	{
		private int _EditMode =0;
		/// <summary>
		/// The backing field has two leading underscores because the public property is itself
		/// named _GUID. The registered parameter name follows the property name.
		/// </summary>
		private string __GUID = "";
		/// <summary>
		/// BillID is text here, not an int, and is registered as VarChar.
		/// </summary>
		private string _BillID = "";

		public int EditMode
		{
			get
			{
				return this._EditMode;
			}
			set
			{
				this._EditMode = value;
			}
		}

		public string _GUID
		{
			get
			{
				return this.__GUID;
			}
			set
			{
				this.__GUID = value;
			}
		}

		public string BillID
		{
			get
			{
				return this._BillID;
			}
			set
			{
				this._BillID = value;
			}
		}

		private CPara_250152()
		{
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			// The parameter name "_GUID" matches the property name exactly, underscore included.
			// InputOutput lets a value be written back into this parameter after a command runs.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("_GUID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("_GUID"))
			{
				this._arraylist.Add("_GUID");
			}
			if(!this._column_list.ContainsKey("_GUID"))
			{
				// In this class every label is the same text as the field name.
				this._column_list.Add("_GUID","_GUID");
			}
			if(!this._list.ContainsKey("_GUID"))
			{
				this._list.Add("_GUID",new EvlaRa.DataLib.CTableColumn("_GUID","","VarChar",2));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("BillID"))
			{
				this._arraylist.Add("BillID");
			}
			if(!this._column_list.ContainsKey("BillID"))
			{
				this._column_list.Add("BillID","BillID");
			}
			if(!this._list.ContainsKey("BillID"))
			{
				this._list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","VarChar",3));
			}
		}

		public static CPara_250152 Instance()
		{
			return new CPara_250152();
		}
	}
}
