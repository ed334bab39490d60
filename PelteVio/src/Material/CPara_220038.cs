/*
 * Declares nine command parameters that link a material type, department and user to four
 * permission flags. Each is registered in the constructor with an ADO.NET direction and SqlDbType,
 * an ordered name entry, a display label and a CTableColumn numbered 1 to 9. EditMode and the ID,
 * MaterialTypeID, OrganizeID and UserID integers take ordinals 1 to 5, and the four Char flags
 * take 6 to 9. ID is the only InputOutput parameter; the rest are Input. Nothing is added to
 * _qurycollection, which keeps whatever its factory returned. Instances come only from Instance.
 */
namespace PelteVio.Material
{
	/// <summary>
	///Data Class for T_Material
	/// 在数据层用到的参数类型
	///参数类型包括：
	/// Input：输入参数属性
	/// InputOutput：输入和输出参数属性
	/// Output：输出参数属性
	/// RetrunValue：返回值参数属性
	/// </summary>
	public class CPara_220038:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
	  
		private int _ID;

		private int _MaterialTypeID;

		private int _OrganizeID;

		private int _UserID;
		
		/// <summary>
		/// The four permission flags are chars defaulting to '0' rather than bools. Each is
		/// registered as SqlDbType.Char, so a caller sets a single character on each.
		/// </summary>
		private char _CanCreate='0';

		private char _CanEdit='0';

		private char _CanDelete='0';

		private char _CanBrowse='0';
		
		
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value;}
		}
		
		public int ID
		{
			get{ return _ID; }
			set{ _ID = value;}
		}
		public int MaterialTypeID
		{
			get{return _MaterialTypeID;}
			set{_MaterialTypeID=value;}
		}
		public int OrganizeID
		{
			get{return _OrganizeID;}
			set{_OrganizeID=value;}
		}
		public int UserID
		{
			get{return _UserID;}
			set{_UserID=value;}
		}
		public char CanCreate
		{
			get{return _CanCreate;}
			set{_CanCreate=value;}
		}
		public char CanEdit
		{
			get{return _CanEdit;}
			set{_CanEdit=value;}
		}
		public char CanDelete
		{
			get{return _CanDelete;}
			set{_CanDelete=value;}
		}
		public char CanBrowse
		{
			get{return _CanBrowse;}
			set{_CanBrowse=value;}
		}

		/// <summary>
		/// Builds the registrations in ordinal order, so the position of each block fixes its
		/// CTableColumn number. Adding a flag means giving it ordinal 10 or renumbering later
		/// entries.
		/// </summary>
		private CPara_220038()
		{
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// These three collections are new for every instance, so the Contains and ContainsKey
			// guards only take effect if a name appears twice in this constructor. In that case
			// they keep Hashtable.Add from throwing.
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("EditMode"))
				this._arraylist.Add("EditMode");
			// EditMode's display label is its own name; every later parameter except ID gets a
			// separate label string.
			if(!this._column_list.ContainsKey("EditMode"))
				this._column_list.Add("EditMode","EditMode");
			if(!this._list.ContainsKey("EditMode"))
				this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
		
			// ID is registered as InputOutput, so the value set on the ID property goes in and the
			// same parameter can return a value.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
				this._arraylist.Add("ID");
			if(!this._column_list.ContainsKey("ID"))
				this._column_list.Add("ID","ID");
			if(!this._list.ContainsKey("ID"))
				this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));

			// The three integer keys, MaterialTypeID, OrganizeID and UserID, take ordinals 3, 4
			// and 5, all as Int inputs.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MaterialTypeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("MaterialTypeID"))
				this._arraylist.Add("MaterialTypeID");
			if(!this._column_list.ContainsKey("MaterialTypeID"))
				this._column_list.Add("MaterialTypeID","目录ID");
			if(!this._list.ContainsKey("MaterialTypeID"))
				this._list.Add("MaterialTypeID",new EvlaRa.DataLib.CTableColumn("MaterialTypeID","","Int",3));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OrganizeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("OrganizeID"))
				this._arraylist.Add("OrganizeID");
			if(!this._column_list.ContainsKey("OrganizeID"))
				this._column_list.Add("OrganizeID","部门ID");
			if(!this._list.ContainsKey("OrganizeID"))
				this._list.Add("OrganizeID",new EvlaRa.DataLib.CTableColumn("OrganizeID","","Int",4));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UserID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("UserID"))
				this._arraylist.Add("UserID");
			if(!this._column_list.ContainsKey("UserID"))
				this._column_list.Add("UserID","用户ID");
			if(!this._list.ContainsKey("UserID"))
				this._list.Add("UserID",new EvlaRa.DataLib.CTableColumn("UserID","","Int",5));
			
			// CanCreate begins the flag block at ordinal 6. CanEdit, CanDelete and CanBrowse
			// follow at 7, 8 and 9, each a Char input.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanCreate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("CanCreate"))
				this._arraylist.Add("CanCreate");
			if(!this._column_list.ContainsKey("CanCreate"))
				this._column_list.Add("CanCreate","是否能新建");
			if(!this._list.ContainsKey("CanCreate"))
				this._list.Add("CanCreate",new EvlaRa.DataLib.CTableColumn("CanCreate","","Char",6));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanEdit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("CanEdit"))
				this._arraylist.Add("CanEdit");
			if(!this._column_list.ContainsKey("CanEdit"))
				this._column_list.Add("CanEdit","是否能编辑");
			if(!this._list.ContainsKey("CanEdit"))
				this._list.Add("CanEdit",new EvlaRa.DataLib.CTableColumn("CanEdit","","Char",7));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanDelete",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("CanDelete"))
				this._arraylist.Add("CanDelete");
			if(!this._column_list.ContainsKey("CanDelete"))
				this._column_list.Add("CanDelete","是否能删除");
			if(!this._list.ContainsKey("CanDelete"))
				this._list.Add("CanDelete",new EvlaRa.DataLib.CTableColumn("CanDelete","","Char",8));
		
			// CanBrowse is the last registration, ordinal 9, which equals the number of parameters
			// and properties in this class.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanBrowse",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("CanBrowse"))
				this._arraylist.Add("CanBrowse");
			if(!this._column_list.ContainsKey("CanBrowse"))
				this._column_list.Add("CanBrowse","是否能浏览");
			if(!this._list.ContainsKey("CanBrowse"))
				this._list.Add("CanBrowse",new EvlaRa.DataLib.CTableColumn("CanBrowse","","Char",9));

		}

		/// <summary>
		/// Each call returns a new object with its local collections filled by the constructor.
		/// </summary>
		public static CPara_220038 Instance()
		{
			return new CPara_220038();
		}

	}
}
