/*
 * Holds six values (a name, a GUID string, three integer IDs and a condition text) and registers
 * each as an Input parameter with the base class. The private constructor fills fresh structures
 * in declaration order, numbering the CTableColumn entries 1 to 6, and Instance() returns a new
 * object on each call. PropertyName and TemplateID use the same names, SqlDbTypes, labels and
 * positions as in CPara_250150.
 */
namespace PelteVio.Public
{
	

	public class CPara_250151 : EvlaRa.DataLib.CParaBase
	{
		private string _PropertyName = "";
		/// <summary>
		/// GUID is held as plain text, not as System.Guid, and is registered as VarChar; it
		/// defaults to an empty string.
		/// </summary>
		private string _GUID = "";
		/// <summary>
		/// The three integer IDs default to 0 until a caller sets them.
		/// </summary>
		private int _ModuleID =0;
		private int _TemplateID =0;
		private int _MainID =0;
		/// <summary>
		/// WhereSql is a string passed as a VarChar parameter. This class stores it as given and
		/// runs no checks on it.
		/// </summary>
		private string _WhereSql = "";

		public string PropertyName
		{
			get
			{
				return this._PropertyName;
			}
			set
			{
				this._PropertyName = value;
			}
		}

		public string GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				this._GUID = value;
			}
		}

		public int ModuleID
		{
			get
			{
				return this._ModuleID;
			}
			set
			{
				this._ModuleID = value;
			}
		}

		public int TemplateID
		{
			get
			{
				return this._TemplateID;
			}
			set
			{
				this._TemplateID = value;
			}
		}

		public int MainID
		{
			get
			{
				return this._MainID;
			}
			set
			{
				this._MainID = value;
			}
		}

		public string WhereSql
		{
			get
			{
				return this._WhereSql;
			}
			set
			{
				this._WhereSql = value;
			}
		}

		/// <summary>
		/// Each field is registered with the same four steps as in the other parameter classes:
		/// ParaProperty, ordered name, label and CTableColumn. The last three steps are guarded
		/// against a repeated name.
		/// </summary>
		private CPara_250151()
		{
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PropertyName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("PropertyName"))
			{
				this._arraylist.Add("PropertyName");
			}
			if(!this._column_list.ContainsKey("PropertyName"))
			{
				this._column_list.Add("PropertyName","自定义表名");
			}
			if(!this._list.ContainsKey("PropertyName"))
			{
				this._list.Add("PropertyName",new EvlaRa.DataLib.CTableColumn("PropertyName","","VarChar",1));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("GUID"))
			{
				this._arraylist.Add("GUID");
			}
			if(!this._column_list.ContainsKey("GUID"))
			{
				// For GUID and MainID the label is the field name itself.
				this._column_list.Add("GUID","GUID");
			}
			if(!this._list.ContainsKey("GUID"))
			{
				this._list.Add("GUID",new EvlaRa.DataLib.CTableColumn("GUID","","VarChar",2));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ModuleID"))
			{
				this._arraylist.Add("ModuleID");
			}
			if(!this._column_list.ContainsKey("ModuleID"))
			{
				this._column_list.Add("ModuleID","自定义管理ID");
			}
			if(!this._list.ContainsKey("ModuleID"))
			{
				this._list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TemplateID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("TemplateID"))
			{
				this._arraylist.Add("TemplateID");
			}
			if(!this._column_list.ContainsKey("TemplateID"))
			{
				this._column_list.Add("TemplateID","模板ID");
			}
			if(!this._list.ContainsKey("TemplateID"))
			{
				this._list.Add("TemplateID",new EvlaRa.DataLib.CTableColumn("TemplateID","","Int",4));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("MainID"))
			{
				this._arraylist.Add("MainID");
			}
			if(!this._column_list.ContainsKey("MainID"))
			{
				this._column_list.Add("MainID","MainID");
			}
			if(!this._list.ContainsKey("MainID"))
			{
				this._list.Add("MainID",new EvlaRa.DataLib.CTableColumn("MainID","","Int",5));
			}
			// WhereSql is registered last, at CTableColumn position 6, so any field appended after
			// it would continue at 7.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WhereSql",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("WhereSql"))
			{
				this._arraylist.Add("WhereSql");
			}
			if(!this._column_list.ContainsKey("WhereSql"))
			{
				this._column_list.Add("WhereSql","查询条件");
			}
			if(!this._list.ContainsKey("WhereSql"))
			{
				this._list.Add("WhereSql",new EvlaRa.DataLib.CTableColumn("WhereSql","","VarChar",6));
			}
		}

		public static CPara_250151 Instance()
		{
			return new CPara_250151();
		}
	}
}
