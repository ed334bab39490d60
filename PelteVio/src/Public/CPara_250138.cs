/*
 * Describes the eight values of one parameter set, EditMode through DocDictName, as typed
 * properties plus metadata kept in the base class collections. The private constructor registers
 * each value in four places, in one fixed order. These are a ParaProperty with its SQL type and
 * direction, the name in _arraylist, a label in _column_list, and a CTableColumn with a 1-based
 * position in _list. Instance is the only way to get an object, and every call builds a new one
 * with all values at their defaults.
 */
namespace PelteVio.Public
{
	public class CPara_250138:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		/// <summary>
		/// The string fields start as "" rather than null, so a caller that never sets
		/// PropertyName, ItemValue or DocDictName reads an empty value.
		/// </summary>
		private string _PropertyName="";
		public string PropertyName
		{
			get{return _PropertyName;}
			set{_PropertyName=value;}
		}
		private int _MainID;
		public int MainID
		{
			get{return _MainID;}
			set{_MainID=value;}
		}
		private int _TemplateID;
		public int TemplateID
		{
			get{return _TemplateID;}
			set{_TemplateID=value;}
		}
		private int _ItemID;
		public int ItemID
		{
			get{return _ItemID;}
			set{_ItemID=value;}
		}
		private string _ItemValue="";
		public string ItemValue
		{
			get{return _ItemValue;}
			set{_ItemValue=value;}
		}
		/// <summary>
		/// Starts as the character '0', not the null character, and is registered below as
		/// SqlDbType.Char with type text Char.
		/// </summary>
		private char _ItemChecked='0';
		public char ItemChecked
		{
			get{return _ItemChecked;}
			set{_ItemChecked=value;}
		}
		private string _DocDictName="";
		public string DocDictName
		{
			get{return _DocDictName;}
			set{_DocDictName=value;}
		}
		/// <summary>
		/// Private, so objects come only from Instance. Each region repeats the same four
		/// registrations for one value. The last CTableColumn argument runs 1 to 8 in region order,
		/// the same order the names enter _arraylist.
		/// </summary>
		private CPara_250138()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Both Hashtables are new for each object, so labels and columns added here belong to
			// this instance alone.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			#region EditMode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The Contains and ContainsKey checks keep a name from being listed twice.
			// Hashtable.Add throws ArgumentException on an existing key, so without the checks a
			// repeated region would make the constructor fail.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// EditMode uses its own name as its label. Other values get their own label text;
				// MainID, for example, is labelled BillID.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			#endregion
			#region PropertyName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PropertyName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("PropertyName"))
			{
				_arraylist.Add("PropertyName");
			}
			if(!_column_list.ContainsKey("PropertyName"))
			{
				_column_list.Add("PropertyName","自定义表名");
			}
			if(!_list.ContainsKey("PropertyName"))
			{
				_list.Add("PropertyName",new EvlaRa.DataLib.CTableColumn("PropertyName","","VarChar",2));
			}
			#endregion
			#region MainID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MainID"))
			{
				_arraylist.Add("MainID");
			}
			if(!_column_list.ContainsKey("MainID"))
			{
				_column_list.Add("MainID","BillID");
			}
			if(!_list.ContainsKey("MainID"))
			{
				_list.Add("MainID",new EvlaRa.DataLib.CTableColumn("MainID","","Int",3));
			}
			#endregion
			#region TemplateID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TemplateID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("TemplateID"))
			{
				_arraylist.Add("TemplateID");
			}
			if(!_column_list.ContainsKey("TemplateID"))
			{
				_column_list.Add("TemplateID","模板ID");
			}
			if(!_list.ContainsKey("TemplateID"))
			{
				_list.Add("TemplateID",new EvlaRa.DataLib.CTableColumn("TemplateID","","Int",4));
			}
			#endregion
			#region ItemID
			// ItemID is the only value here registered as InputOutput. As an ADO.NET parameter it
			// can carry a value back from the database call as well as send one; every other value
			// is Input only.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ItemID"))
			{
				_arraylist.Add("ItemID");
			}
			if(!_column_list.ContainsKey("ItemID"))
			{
				_column_list.Add("ItemID","跟单项目ID");
			}
			if(!_list.ContainsKey("ItemID"))
			{
				_list.Add("ItemID",new EvlaRa.DataLib.CTableColumn("ItemID","","Int",5));
			}
			#endregion
			#region ItemValue
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ItemValue"))
			{
				_arraylist.Add("ItemValue");
			}
			if(!_column_list.ContainsKey("ItemValue"))
			{
				_column_list.Add("ItemValue","跟单项目值");
			}
			if(!_list.ContainsKey("ItemValue"))
			{
				_list.Add("ItemValue",new EvlaRa.DataLib.CTableColumn("ItemValue","","VarChar",6));
			}
			#endregion
			#region ItemChecked
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemChecked",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("ItemChecked"))
			{
				_arraylist.Add("ItemChecked");
			}
			if(!_column_list.ContainsKey("ItemChecked"))
			{
				_column_list.Add("ItemChecked","是否使用了");
			}
			if(!_list.ContainsKey("ItemChecked"))
			{
				_list.Add("ItemChecked",new EvlaRa.DataLib.CTableColumn("ItemChecked","","Char",7));
			}
			#endregion
			#region DocDictName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DocDictName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("DocDictName"))
			{
				_arraylist.Add("DocDictName");
			}
			if(!_column_list.ContainsKey("DocDictName"))
			{
				_column_list.Add("DocDictName","跟单项目字典");
			}
			if(!_list.ContainsKey("DocDictName"))
			{
				_list.Add("DocDictName",new EvlaRa.DataLib.CTableColumn("DocDictName","","VarChar",8));
			}
			#endregion
		}

		/// <summary>
		/// Returns a new object on each call, not a shared one, so properties set on one result do
		/// not show up on another.
		/// </summary>
		public static CPara_250138 Instance()
		{	
			return new CPara_250138();
		}
	
	}
}
