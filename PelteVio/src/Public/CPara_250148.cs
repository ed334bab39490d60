/*
 * Describes a three-parameter set to the base class. FieldType and TableName are held in
 * properties and registered as Input. FieldName is registered with ParameterDirection.ReturnValue
 * and has no property or backing field in this class. The private constructor fills fresh
 * structures in the order FieldType, TableName, FieldName, numbering the CTableColumn entries 1 to
 * 3, and Instance() returns a new object on each call.
 */
namespace PelteVio.Public
{
	

	public class CPara_250148 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Defaults are 0 and an empty string until a caller sets them.
		/// </summary>
		private int _FieldType =0;
		private string _TableName = "";

		public int FieldType
		{
			get
			{
				return this._FieldType;
			}
			set
			{
				this._FieldType = value;
			}
		}

		public string TableName
		{
			get
			{
				return this._TableName;
			}
			set
			{
				this._TableName = value;
			}
		}

		private CPara_250148()
		{
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("FieldType"))
			{
				this._arraylist.Add("FieldType");
			}
			if(!this._column_list.ContainsKey("FieldType"))
			{
				this._column_list.Add("FieldType","字段类型");
			}
			if(!this._list.ContainsKey("FieldType"))
			{
				this._list.Add("FieldType",new EvlaRa.DataLib.CTableColumn("FieldType","","Int",1));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("TableName"))
			{
				this._arraylist.Add("TableName");
			}
			if(!this._column_list.ContainsKey("TableName"))
			{
				this._column_list.Add("TableName","表名称");
			}
			if(!this._list.ContainsKey("TableName"))
			{
				this._list.Add("TableName",new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",2));
			}
			// In ADO.NET a ReturnValue parameter receives the value handed back by the command and
			// is not sent as input, so this class holds no value for it.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("FieldName"))
			{
				this._arraylist.Add("FieldName");
			}
			if(!this._column_list.ContainsKey("FieldName"))
			{
				this._column_list.Add("FieldName","字段名称");
			}
			if(!this._list.ContainsKey("FieldName"))
			{
				this._list.Add("FieldName",new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",3));
			}
		}

		public static CPara_250148 Instance()
		{
			return new CPara_250148();
		}
	}
}
