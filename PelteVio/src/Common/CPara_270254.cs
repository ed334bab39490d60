/*
 * Describes one record's parameter set with fifteen named fields, and stores a value for each
 * field. The private constructor is reached only through Instance. It registers every field in
 * four base-class collections: a parameter property giving its SQL direction and type, an ordered
 * name list, a map from name to label, and a column descriptor numbered 1 to 15 in registration
 * order. The properties then read and write backing fields that start at zero, at an empty string
 * or at an empty byte array.
 */
namespace PelteVio.Common
{
	//说明书信息单据
	public class CPara_270254:EvlaRa.DataLib.CParaBase
	{
		#region constructor
		/// <summary>
		/// Registration order sets the ordinals: each block passes the next number, from 1 to 15,
		/// to its CTableColumn. Adding a field means adding all four registrations and continuing
		/// the sequence, so the name list and the ordinals stay aligned.
		/// </summary>
		private CPara_270254()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Keyed by property name, each value is a CTableColumn that holds the name, the SQL
			// type spelled as a string, and its position.
			_list=new System.Collections.Hashtable();
			// Maps each property name to a display label. EditMode and ID map to themselves, while
			// RecGuid maps to "GUID".
			_column_list=new System.Collections.Hashtable();
			// Hashtable enumeration does not follow insertion order, so this list is the only one
			// of the three that keeps the fields in registration order.
			_arraylist=new System.Collections.ArrayList();
			//-- EditMode --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// Each ContainsKey or Contains guard keeps one entry per name. If a name were
			// registered twice, the first mapping would stay and the second would be skipped
			// without error.
			if (!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if (!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
			// The type string passed to CTableColumn matches the SqlDbType name given to
			// ParaProperty, here "Int" and Int. A field whose type changes needs both updated
			// together.
			if (!_list.ContainsKey("EditMode")){_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode", "","Int", 1));}
			//-- ID --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID")){_arraylist.Add("ID");}
			if (!_column_list.ContainsKey("ID")){_column_list.Add("ID","ID");}
			if (!_list.ContainsKey("ID")){_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID", "","Int", 2));}
			//-- RecGuid --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("RecGuid")){_arraylist.Add("RecGuid");}
			if (!_column_list.ContainsKey("RecGuid")){_column_list.Add("RecGuid","GUID");}
			if (!_list.ContainsKey("RecGuid")){_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid", "","Char", 3));}
			//-- MainGuid --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("MainGuid")){_arraylist.Add("MainGuid");}
			if (!_column_list.ContainsKey("MainGuid")){_column_list.Add("MainGuid","主表GUID");}
			if (!_list.ContainsKey("MainGuid")){_list.Add("MainGuid",new EvlaRa.DataLib.CTableColumn("MainGuid", "","Char", 4));}
			//-- ModuleID --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID")){_arraylist.Add("ModuleID");}
			if (!_column_list.ContainsKey("ModuleID")){_column_list.Add("ModuleID","模块号");}
			if (!_list.ContainsKey("ModuleID")){_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID", "","Int", 5));}
			//-- BillID --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("BillID")){_arraylist.Add("BillID");}
			if (!_column_list.ContainsKey("BillID")){_column_list.Add("BillID","单据ID");}
			if (!_list.ContainsKey("BillID")){_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID", "","Int", 6));}
			//-- TemplateID --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TemplateID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("TemplateID")){_arraylist.Add("TemplateID");}
			if (!_column_list.ContainsKey("TemplateID")){_column_list.Add("TemplateID","模板ID");}
			if (!_list.ContainsKey("TemplateID")){_list.Add("TemplateID",new EvlaRa.DataLib.CTableColumn("TemplateID", "","Int", 7));}
			//-- MainType --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("MainType")){_arraylist.Add("MainType");}
			if (!_column_list.ContainsKey("MainType")){_column_list.Add("MainType","主表类型");}
			if (!_list.ContainsKey("MainType")){_list.Add("MainType",new EvlaRa.DataLib.CTableColumn("MainType", "","Int", 8));}
			//-- ItemType --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ItemType")){_arraylist.Add("ItemType");}
			if (!_column_list.ContainsKey("ItemType")){_column_list.Add("ItemType","说明类型");}
			if (!_list.ContainsKey("ItemType")){_list.Add("ItemType",new EvlaRa.DataLib.CTableColumn("ItemType", "","Int", 9));}
			//-- ItemName --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ItemName")){_arraylist.Add("ItemName");}
			if (!_column_list.ContainsKey("ItemName")){_column_list.Add("ItemName","说明项目");}
			if (!_list.ContainsKey("ItemName")){_list.Add("ItemName",new EvlaRa.DataLib.CTableColumn("ItemName", "","VarChar", 10));}
			//-- ItemValue --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemValue", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ItemValue")){_arraylist.Add("ItemValue");}
			if (!_column_list.ContainsKey("ItemValue")){_column_list.Add("ItemValue","说明内容");}
			if (!_list.ContainsKey("ItemValue")){_list.Add("ItemValue",new EvlaRa.DataLib.CTableColumn("ItemValue", "","VarChar", 11));}
			//-- ItemMemo --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemMemo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ItemMemo")){_arraylist.Add("ItemMemo");}
			if (!_column_list.ContainsKey("ItemMemo")){_column_list.Add("ItemMemo","备注");}
			if (!_list.ContainsKey("ItemMemo")){_list.Add("ItemMemo",new EvlaRa.DataLib.CTableColumn("ItemMemo", "","VarChar", 12));}
			//-- ItemPicture --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemPicture", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Image));
			if (!_arraylist.Contains("ItemPicture")){_arraylist.Add("ItemPicture");}
			if (!_column_list.ContainsKey("ItemPicture")){_column_list.Add("ItemPicture","说明图片");}
			if (!_list.ContainsKey("ItemPicture")){_list.Add("ItemPicture",new EvlaRa.DataLib.CTableColumn("ItemPicture", "","Image", 13));}
			//-- SortID --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
			if (!_column_list.ContainsKey("SortID")){_column_list.Add("SortID","排序");}
			if (!_list.ContainsKey("SortID")){_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID", "","Int", 14));}
			//-- Status --
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("Status")){_arraylist.Add("Status");}
			if (!_column_list.ContainsKey("Status")){_column_list.Add("Status","状态");}
			if (!_list.ContainsKey("Status")){_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status", "","Char", 15));}
			
		}
		
		/// <summary>
		/// Each call builds a new object with freshly created lists and maps, and none is cached.
		/// Values set on one instance are not seen through another.
		/// </summary>
		public static CPara_270254 Instance()
		{
			return new CPara_270254();
		}
		#endregion
		#region properties
		
		/// <summary>
		/// Like every property here, the setter stores the value without validation. For example,
		/// EditMode accepts any int, including zero and negatives.
		/// </summary>
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }			
		}
		
		/// <summary>
		/// Paired with the InputOutput registration, this property holds both the value sent and
		/// any value written back to the object afterward.
		/// </summary>
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }			
		}
		
		public string RecGuid
		{
			get { return _RecGuid; }
			set { _RecGuid = value; }			
		}
		
		public string MainGuid
		{
			get { return _MainGuid; }
			set { _MainGuid = value; }			
		}
		
		public int ModuleID
		{
			get { return _ModuleID; }
			set { _ModuleID = value; }			
		}
		
		public int BillID
		{
			get { return _BillID; }
			set { _BillID = value; }			
		}
		
		public int TemplateID
		{
			get { return _TemplateID; }
			set { _TemplateID = value; }			
		}
		
		public int MainType
		{
			get { return _MainType; }
			set { _MainType = value; }			
		}
		
		public int ItemType
		{
			get { return _ItemType; }
			set { _ItemType = value; }			
		}
		
		public string ItemName
		{
			get { return _ItemName; }
			set { _ItemName = value; }			
		}
		
		public string ItemValue
		{
			get { return _ItemValue; }
			set { _ItemValue = value; }			
		}
		
		public string ItemMemo
		{
			get { return _ItemMemo; }
			set { _ItemMemo = value; }			
		}
		
		/// <summary>
		/// The setter stores whatever array reference it receives, including null. The backing
		/// field starts as a zero-length array, so a read before any set returns length 0 rather
		/// than null.
		/// </summary>
		public byte[] ItemPicture
		{
			get { return _ItemPicture; }
			set { _ItemPicture = value; }			
		}
		
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }			
		}
		
		public string Status
		{
			get { return _Status; }
			set { _Status = value; }			
		}
		

		#endregion
		#region fileds
		/// <summary>
		/// Int fields default to 0, which is also what an unset EditMode, ID or SortID holds.
		/// </summary>
		private int _EditMode;
		private int _ID;
		/// <summary>
		/// String fields start as empty strings rather than null, so a caller can read Length or
		/// compare them before assigning anything.
		/// </summary>
		private string _RecGuid="";
		private string _MainGuid="";
		private int _ModuleID;
		private int _BillID;
		private int _TemplateID;
		private int _MainType;
		private int _ItemType;
		private string _ItemName="";
		private string _ItemValue="";
		private string _ItemMemo="";
		/// <summary>
		/// The field starts as an empty array rather than null, so code reading ItemPicture.Length
		/// on a new instance gets 0 without a null check.
		/// </summary>
		private byte[] _ItemPicture=new byte[0];
		private int _SortID;
		private string _Status="";
		#endregion
	}
}
