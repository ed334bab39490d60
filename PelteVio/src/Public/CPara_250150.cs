/*
 * Holds PropertyName and TemplateID and registers both with the base class as Input, PropertyName
 * as VarChar and TemplateID as Int. The private constructor fills fresh structures, and Instance()
 * returns a new object on each call.
 */
namespace PelteVio.Public
{
	

	public class CPara_250150 : EvlaRa.DataLib.CParaBase
	{
		private string _PropertyName = "";
		private int _TemplateID =0;

		/// <summary>
		/// Both properties only store and return their backing fields; the defaults are an empty
		/// string and 0.
		/// </summary>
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

		private CPara_250150()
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
				// TemplateID takes CTableColumn position 4, not 2, so the positions in this class
				// are 1 and 4. This matches the position TemplateID has in CPara_250151, where
				// PropertyName is also 1.
				this._list.Add("TemplateID",new EvlaRa.DataLib.CTableColumn("TemplateID","","Int",4));
			}
		}

		public static CPara_250150 Instance()
		{
			return new CPara_250150();
		}
	}
}
