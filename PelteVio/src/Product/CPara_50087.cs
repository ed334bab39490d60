/*
 * Defines an eight-entry parameter set: an edit mode, a record ID, a field name, a condition code
 * and value, a colour, a status and a sort key. The private constructor records each entry's
 * direction and SQL type, appends its name to the ordered list, and maps it to a caption and to a
 * CTableColumn with positions 1 to 8. ID is the only entry registered as InputOutput, so it is the
 * one slot marked to carry a value both ways. Instance() builds and registers a fresh object per
 * call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
	///<summary>
	///CPara_50087
	///</summary>
	public class CPara_50087 : CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}

		/// <summary>
		/// ID is registered InputOutput below, but the property itself is an ordinary read-write
		/// int that starts at 0.
		/// </summary>
		private int _ID;
		public int ID
		{
			get{return _ID;}
			set{_ID = value;}
		}

		private string _FieldName = "";
		public string FieldName
		{
			get{return _FieldName;}
			set{_FieldName = value;}
		}

		private int _FieldCondition;
		public int FieldCondition
		{
			get{return _FieldCondition;}
			set{_FieldCondition = value;}
		}

		private string _FieldValue = "";
		public string FieldValue
		{
			get{return _FieldValue;}
			set{_FieldValue = value;}
		}

		private int _Color;
		public int Color
		{
			get{return _Color;}
			set{_Color = value;}
		}

		private string _Status = "";
		public string Status
		{
			get{return _Status;}
			set{_Status = value;}
		}

		private int _SortID;
		public int SortID
		{
			get{return _SortID;}
			set{_SortID = value;}
		}

		/// <summary>
		/// The names in these blocks are string literals that repeat the property names, and the
		/// compiler does not check them against each other. Renaming a property means editing all
		/// four occurrences of its string in its block to keep them matching.
		/// </summary>
		private CPara_50087 ()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();

			#region _propertycollection
			_propertycollection.Add( new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(! _column_list.ContainsKey("EditMode"))
			{
				// EditMode and ID use their own names as captions, while the other six entries use
				// Chinese captions.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			 // In ADO.NET, the InputOutput direction means the value is sent and may also come
			 // back. The code here only sets the direction; the property has no logic of its own
			 // to pick up a returned value.
			 _propertycollection.Add( new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(! _arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(! _column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			 // FieldName and FieldValue are VarChar while Status is Char, and the CTableColumn
			 // type text follows the same split.
			 _propertycollection.Add( new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(! _arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if(! _column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名称");
			}
			if(!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",3));
			}
			 _propertycollection.Add( new ParaProperty("FieldCondition",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("FieldCondition"))
			{
				_arraylist.Add("FieldCondition");
			}
			if(! _column_list.ContainsKey("FieldCondition"))
			{
				_column_list.Add("FieldCondition","字段条件");
			}
			if(!_list.ContainsKey("FieldCondition"))
			{
				_list.Add("FieldCondition",new CTableColumn("FieldCondition","","Int",4));
			}
			 _propertycollection.Add( new ParaProperty("FieldValue",ParameterDirection.Input,SqlDbType.VarChar));
			if(! _arraylist.Contains("FieldValue"))
			{
				_arraylist.Add("FieldValue");
			}
			if(! _column_list.ContainsKey("FieldValue"))
			{
				_column_list.Add("FieldValue","字段值");
			}
			if(!_list.ContainsKey("FieldValue"))
			{
				_list.Add("FieldValue",new CTableColumn("FieldValue","","VarChar",5));
			}
			 _propertycollection.Add( new ParaProperty("Color",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("Color"))
			{
				_arraylist.Add("Color");
			}
			if(! _column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color","颜色");
			}
			if(!_list.ContainsKey("Color"))
			{
				_list.Add("Color",new CTableColumn("Color","","Int",6));
			}
			 _propertycollection.Add( new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(! _arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(! _column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",7));
			}
			 _propertycollection.Add( new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(! _column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",8));
			}
			#endregion
		}

		/// <summary>
		/// Each call returns a newly built and registered object.
		/// </summary>
		public static CPara_50087 Instance()
		{
			return new CPara_50087();
		}
	}
}
