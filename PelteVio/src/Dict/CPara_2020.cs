/*
 * Defines a parameter object with eleven properties: two ints for the edit mode and ID, a name,
 * five decimal measurements, a memo, a sort number and a status. The private constructor registers
 * each property in order with the inherited CParaBase collections. For each one it creates a
 * ParaProperty with direction and SqlDbType, an entry in the ordered name list, a caption in
 * _column_list and a CTableColumn numbered by position. Instance is the only public way to create
 * the object and returns a freshly populated one on every call.
 */
using System;
using System.Data;
using System.Collections;


namespace PelteVio.Dict
{
	
	/// <summary>
	/// All five collections filled below are inherited from CParaBase. This class assigns them but
	/// declares none of its own.
	/// </summary>
	public class CPara_2020:EvlaRa.DataLib.CParaBase 
	{
		/// <summary>
		/// The text fields default to "", and the int and decimal fields default to 0, so an unset
		/// property never reads null.
		/// </summary>
		private string _Name="";
		private string _Memo="";
		private string _Status="";

		private int _EditMode;
		private int _ID;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}
		public string Name
		{
			get{return _Name;}
			set{_Name=value;}
		}
		/// <summary>
		/// CabiBulk, Weight, Len, Width and Height are decimals, and each is registered as
		/// SqlDbType.Decimal with type name "Decimal".
		/// </summary>
		private decimal _CabiBulk;
		public decimal CabiBulk
		{
			get{return _CabiBulk;}
			set{_CabiBulk=value;}
		}
		private decimal _Weight;
		public decimal Weight
		{
			get{return _Weight;}
			set{_Weight=value;}
		}
		private decimal _Len;
		public decimal Len
		{
			get{return _Len;}
			set{_Len=value;}
		}
		private decimal _Width;
		public decimal Width
		{
			get{return _Width;}
			set{_Width=value;}
		}
		private decimal _Height;
		public decimal Height
		{
			get{return _Height;}
			set{_Height=value;}
		}
		public string Memo
		{
			get{return _Memo;}
			set{_Memo=value;}
		}
		private int _SortID;
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
		public string Status
		{
			get{return _Status;}
			set{_Status=value;}
		}

		/// <summary>
		/// Private, so only Instance can call it. It first replaces all five inherited collections,
		/// then registers the properties. The block order sets each name's place in _arraylist and
		/// its CTableColumn position; for example, Height is the eighth block and gets position 8.
		/// </summary>
		private CPara_2020()
		{

			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			// _qurycollection is assigned but receives no entries in this class.
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			// _arraylist keeps names in registration order, which the two Hashtables do not, since
			// Hashtable enumeration order is unrelated to insertion order.
			_arraylist=new System.Collections.ArrayList();

			//参数定义声明
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int )); 
			// Hashtable.Add throws ArgumentException on an existing key, which these Contains and
			// ContainsKey checks avoid. A name repeated later in the constructor would be skipped
			// instead of throwing. Only the _propertycollection.Add call runs without such a
			// check.
			if (!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");				
			}
			if (!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");								
			}
			if (!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode" ,new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));				
			}
			// ID is registered with ParameterDirection.InputOutput, the only such entry here, so
			// in ADO.NET terms its parameter can return a value after execution. All other entries
			// are Input.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int )); 
			if (!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");				
			}
			if (!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");								
			}
			if (!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID" ,new EvlaRa.DataLib.CTableColumn("ID","","Int",2));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Name",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("Name"))
			{
				this._arraylist.Add("Name");				
			}
			if (!this._column_list.ContainsKey("Name"))
			{
				// The caption for Name is a Chinese string, while EditMode, ID and SortID use
				// their own property names as captions.
				this._column_list.Add("Name","货柜");								
			}
			if (!this._list.ContainsKey("Name"))
			{
				this._list.Add("Name" ,new EvlaRa.DataLib.CTableColumn("Name","","VarChar",3));				
			}
			// The five decimal fields take positions 4 through 8 in declaration order: CabiBulk 4,
			// Weight 5, Len 6, Width 7, Height 8.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CabiBulk",ParameterDirection.Input,System.Data.SqlDbType.Decimal )); 
			if (!this._arraylist.Contains("CabiBulk"))
			{
				this._arraylist.Add("CabiBulk");				
			}
			if (!this._column_list.ContainsKey("CabiBulk"))
			{
				this._column_list.Add("CabiBulk","容积");								
			}
			if (!this._list.ContainsKey("CabiBulk"))
			{
				// The second CTableColumn argument is empty for every field in this class, and the
				// type name repeats the SqlDbType name used above.
				this._list.Add("CabiBulk" ,new EvlaRa.DataLib.CTableColumn("CabiBulk","","Decimal",4));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Weight",ParameterDirection.Input,System.Data.SqlDbType.Decimal )); 
			if (!this._arraylist.Contains("Weight"))
			{
				this._arraylist.Add("Weight");				
			}
			if (!this._column_list.ContainsKey("Weight"))
			{
				this._column_list.Add("Weight","重量");								
			}
			if (!this._list.ContainsKey("Weight"))
			{
				this._list.Add("Weight" ,new EvlaRa.DataLib.CTableColumn("Weight","","Decimal",5));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Len",ParameterDirection.Input,System.Data.SqlDbType.Decimal )); 
			if (!this._arraylist.Contains("Len"))
			{
				this._arraylist.Add("Len");				
			}
			if (!this._column_list.ContainsKey("Len"))
			{
				this._column_list.Add("Len","长");								
			}
			if (!this._list.ContainsKey("Len"))
			{
				this._list.Add("Len" ,new EvlaRa.DataLib.CTableColumn("Len","","Decimal",6));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Width",ParameterDirection.Input,System.Data.SqlDbType.Decimal )); 
			if (!this._arraylist.Contains("Width"))
			{
				this._arraylist.Add("Width");				
			}
			if (!this._column_list.ContainsKey("Width"))
			{
				this._column_list.Add("Width","宽");								
			}
			if (!this._list.ContainsKey("Width"))
			{
				this._list.Add("Width" ,new EvlaRa.DataLib.CTableColumn("Width","","Decimal",7));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Height",ParameterDirection.Input,System.Data.SqlDbType.Decimal )); 
			if (!this._arraylist.Contains("Height"))
			{
				this._arraylist.Add("Height");				
			}
			if (!this._column_list.ContainsKey("Height"))
			{
				this._column_list.Add("Height","高");								
			}
			if (!this._list.ContainsKey("Height"))
			{
				this._list.Add("Height" ,new EvlaRa.DataLib.CTableColumn("Height","","Decimal",8));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("Memo"))
			{
				this._arraylist.Add("Memo");				
			}
			if (!this._column_list.ContainsKey("Memo"))
			{
				this._column_list.Add("Memo","备注");								
			}
			if (!this._list.ContainsKey("Memo"))
			{
				this._list.Add("Memo" ,new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",9));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int )); 
			if (!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");				
			}
			if (!this._column_list.ContainsKey("SortID"))
			{
				// SortID is registered tenth, so its position is 10, and its caption is its own
				// name.
				this._column_list.Add("SortID","SortID");								
			}
			if (!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID" ,new EvlaRa.DataLib.CTableColumn("SortID","","Int",10));				
			}
			// Status is a string property registered as SqlDbType.Char, with caption "IsDel"
			// rather than its own name. It is the last block, so it gets position 11, and
			// afterwards _arraylist holds eleven names.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",ParameterDirection.Input,System.Data.SqlDbType.Char )); 
			if (!this._arraylist.Contains("Status"))
			{
				this._arraylist.Add("Status");				
			}
			if (!this._column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status","IsDel");								
			}
			if (!this._list.ContainsKey("Status"))
			{
				this._list.Add("Status" ,new EvlaRa.DataLib.CTableColumn("Status","","Char",11));				
			}
		}

		/// <summary>
		/// Each call returns a new, fully registered instance, and no state is kept between calls.
		/// </summary>
		public static CPara_2020 Instance()
		{
			return new CPara_2020();
		}
	}
}
