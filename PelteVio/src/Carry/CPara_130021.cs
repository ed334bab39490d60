/*
 * Holds the input values for one carry-plan record operation and describes each of them as a typed
 * SQL parameter. The private constructor registers every property, in declaration order, in four
 * collections inherited from CParaBase: a ParaProperty with direction and SqlDbType, the name in
 * an ordered list, a name-to-label map and a name-to-CTableColumn map. Callers obtain an object
 * through Instance and then set the properties, so the registration tables exist before any value
 * is set.
 */
namespace PelteVio.Carry
{
	public class CPara_130021:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Property values default to 0 for ints and to the empty string for strings, so an unset
		/// property still holds a value; the setters store whatever is given, null included.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		private int _ID;
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		private int _CarryPlanId;
		public int CarryPlanId
		{
			get
			{
				return _CarryPlanId;
			}
			set
			{
				_CarryPlanId = value;
			}
		}
		private string _Shipper = "";
		public string Shipper
		{
			get
			{
				return _Shipper;
			}
			set
			{
				_Shipper = value;
			}
		}
		private string _Getter = "";
		public string Getter
		{
			get
			{
				return _Getter;
			}
			set
			{
				_Getter = value;
			}
		}
		private string _Consignee = "";
		public string Consignee
		{
			get
			{
				return _Consignee;
			}
			set
			{
				_Consignee = value;
			}
		}
		private string _NotifyParty = "";
		public string NotifyParty
		{
			get
			{
				return _NotifyParty;
			}
			set
			{
				_NotifyParty = value;
			}
		}
		private string _AttentionMemo = "";
		public string AttentionMemo
		{
			get
			{
				return _AttentionMemo;
			}
			set
			{
				_AttentionMemo = value;
			}
		}
		/// <summary>
		/// Creates fresh Hashtable and ArrayList instances for this object, so the Contains and
		/// ContainsKey guards below find nothing on first use. They only matter if a name were
		/// registered twice, where Hashtable.Add would otherwise throw ArgumentException; the
		/// ParaProperty adds are not guarded.
		/// </summary>
		private CPara_130021()
		{		
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			// EditMode gets its own name as its label, unlike the later properties, whose labels
			// are Chinese display text.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
			_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
			// The CTableColumn gets the name, an empty second argument, the SqlDbType name as a
			// string and a position number; the type string mirrors the ParaProperty added just
			// above it.
			_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode","", "Int", 1));
			}
			// ID is the only parameter in this class declared InputOutput, so a command built from
			// it can return a value into this parameter as well as send one.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
			_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
			_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","", "Int", 2));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryPlanId", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CarryPlanId"))
			{
_arraylist.Add("CarryPlanId");
			}
			if(!_column_list.ContainsKey("CarryPlanId"))
			{
			// From here on the label stored in _column_list is Chinese display text, while the key
			// stays the property name used in the other collections.
			_column_list.Add("CarryPlanId","单据");
			}
			if(!_list.ContainsKey("CarryPlanId"))
			{
			_list.Add("CarryPlanId", new EvlaRa.DataLib.CTableColumn("CarryPlanId","", "Int", 3));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Shipper", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Shipper"))
			{
_arraylist.Add("Shipper");
			}
			if(!_column_list.ContainsKey("Shipper"))
			{
			_column_list.Add("Shipper","发货人");
			}
			if(!_list.ContainsKey("Shipper"))
			{
			_list.Add("Shipper", new EvlaRa.DataLib.CTableColumn("Shipper","", "VarChar", 4));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Getter", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Getter"))
			{
_arraylist.Add("Getter");
			}
			if(!_column_list.ContainsKey("Getter"))
			{
			_column_list.Add("Getter","收货人");
			}
			if(!_list.ContainsKey("Getter"))
			{
			_list.Add("Getter", new EvlaRa.DataLib.CTableColumn("Getter","", "VarChar", 5));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Consignee", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Consignee"))
			{
_arraylist.Add("Consignee");
			}
			if(!_column_list.ContainsKey("Consignee"))
			{
			_column_list.Add("Consignee","委托人");
			}
			if(!_list.ContainsKey("Consignee"))
			{
			_list.Add("Consignee", new EvlaRa.DataLib.CTableColumn("Consignee","", "VarChar", 6));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NotifyParty", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("NotifyParty"))
			{
_arraylist.Add("NotifyParty");
			}
			if(!_column_list.ContainsKey("NotifyParty"))
			{
			_column_list.Add("NotifyParty","通知人");
			}
			if(!_list.ContainsKey("NotifyParty"))
			{
			_list.Add("NotifyParty", new EvlaRa.DataLib.CTableColumn("NotifyParty","", "VarChar", 7));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AttentionMemo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("AttentionMemo"))
			{
_arraylist.Add("AttentionMemo");
			}
			if(!_column_list.ContainsKey("AttentionMemo"))
			{
			_column_list.Add("AttentionMemo","注意事项");
			}
			if(!_list.ContainsKey("AttentionMemo"))
			{
			_list.Add("AttentionMemo", new EvlaRa.DataLib.CTableColumn("AttentionMemo","", "VarChar", 18));
			}


		}
		/// <summary>
		/// Returns a new object on every call rather than a shared one; because the constructor is
		/// private, this is the only way to create one outside the class.
		/// </summary>
		public static CPara_130021 Instance()
		{
		return new CPara_130021();
		}
		}
}
