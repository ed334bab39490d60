/*
 * Holds one message-source field definition as twelve typed properties. The private constructor
 * registers a parameter of the same name for each property, in the same order. Each registration
 * goes into the property collection with its direction and SqlDbType, and into the ordered name
 * list, the caption table and the column table, whose CTableColumn ordinals run 1 to 12. ID is
 * registered as InputOutput and the other eleven as Input. String properties start as empty text
 * and FieldUse starts as the character '0'. Objects come only from the static Instance factory.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Desktop
{
	/// <summary>
	/// 桌面通用库-ParaCase---MessageSourceDefine
	/// </summary>
	public class CPara_260017:CParaBase
	{
		#region 成员变量

		/// <summary>
		/// Backs EditMode, which the constructor registers first, as an Int Input; the setter takes
		/// any int without checking it.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// 编辑模式
		/// </summary>
		public int EditMode
		{
		  get
		   { 
				return _EditMode;
		   }
		   set
		   { 
				_EditMode=value;
		   }
		}
		/// <summary>
		/// Backs ID, the one property whose registered parameter is InputOutput, so it is the only
		/// field set up to carry a value both in and out.
		/// </summary>
		private int _ID;
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
		  get
		   { 
				return _ID;
		   }
		   set
		   { 
				_ID=value;
		   }
		}
		/// <summary>
		/// Backs SourceID, registered as the third Int Input field.
		/// </summary>
		private int _SourceID;
		/// <summary>
		/// 信息来源ID
		/// </summary>
		public int SourceID
		{
		  get
		   { 
				return _SourceID;
		   }
		   set
		   { 
				_SourceID=value;
		   }
		}
		/// <summary>
		/// String backing fields are initialised to "" so an unset property reads as empty text,
		/// not null.
		/// </summary>
		private string _FieldName="";
		/// <summary>
		/// 字段名称
		/// </summary>
		public string FieldName
		{
		  get
		   { 
				return _FieldName;
		   }
		   set
		   { 
				_FieldName=value;
		   }
		}
		private string _FieldDesc="";
		/// <summary>
		/// 字段描述
		/// </summary>
		public string FieldDesc
		{
		  get
		   { 
				return _FieldDesc;
		   }
		   set
		   { 
				_FieldDesc=value;
		   }
		}
		/// <summary>
		/// DataType is stored as a plain int; no range or mapping is applied here.
		/// </summary>
		private int _DataType;
		/// <summary>
		/// 数据类型
		/// </summary>
		public int DataType
		{
		  get
		   { 
				return _DataType;
		   }
		   set
		   { 
				_DataType=value;
		   }
		}
		private int _FieldID;
		/// <summary>
		/// 参数ID
		/// </summary>
		public int FieldID
		{
		  get
		   { 
				return _FieldID;
		   }
		   set
		   { 
				_FieldID=value;
		   }
		}
		/// <summary>
		/// FieldValue is text even though DataType is numeric; the pair is stored as given with no
		/// conversion between them.
		/// </summary>
		private string _FieldValue="";
		/// <summary>
		/// 参数取值
		/// </summary>
		public string FieldValue
		{
		  get
		   { 
				return _FieldValue;
		   }
		   set
		   { 
				_FieldValue=value;
		   }
		}
		/// <summary>
		/// Starts as the character '0' and pairs with a Char parameter; other characters can be
		/// assigned freely.
		/// </summary>
		private char _FieldUse='0';
		/// <summary>
		/// 是否使用
		/// </summary>
		public char FieldUse
		{
		  get
		   { 
				return _FieldUse;
		   }
		   set
		   { 
				_FieldUse=value;
		   }
		}
		/// <summary>
		/// SortID is an Int Input; nothing here orders by it or checks it for duplicates.
		/// </summary>
		private int _SortID;
		/// <summary>
		/// SortID
		/// </summary>
		public int SortID
		{
		  get
		   { 
				return _SortID;
		   }
		   set
		   { 
				_SortID=value;
		   }
		}
		private string _DictName="";
		/// <summary>
		/// 字典名称
		/// </summary>
		public string DictName
		{
		  get
		   { 
				return _DictName;
		   }
		   set
		   { 
				_DictName=value;
		   }
		}
		/// <summary>
		/// Backs WebFlag, registered last, with ordinal 12.
		/// </summary>
		private int _WebFlag;
		/// <summary>
		/// WebFlag
		/// </summary>
		public int WebFlag
		{
		  get
		   { 
				return _WebFlag;
		   }
		   set
		   { 
				_WebFlag=value;
		   }
		}

		#endregion


		private CPara_260017()
		{
			_propertycollection =  ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// The name list and both hashtables are created new per object, so the guards below
			// only prevent repeats within this constructor.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist  = new ArrayList();

			// Registration order fixes the name-list order and the ordinals 1 to 12 in the column
			// table; inserting a field in the middle shifts every later ordinal.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// Where no Chinese caption exists, the column name itself serves as the caption,
				// as for EditMode, ID, SortID and WebFlag.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// ID alone uses InputOutput; every other parameter in this class is Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if( !_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","信息来源ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if(!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名称");
			}
			if(!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",4));
			}

			_propertycollection.Add(new ParaProperty("FieldDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("FieldDesc"))
			{
				_arraylist.Add("FieldDesc");
			}
			if(!_column_list.ContainsKey("FieldDesc"))
			{
				_column_list.Add("FieldDesc","字段描述");
			}
			if(!_list.ContainsKey("FieldDesc"))
			{
				_list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",5));
			}

			_propertycollection.Add(new ParaProperty("DataType",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("DataType"))
			{
				_arraylist.Add("DataType");
			}
			if(!_column_list.ContainsKey("DataType"))
			{
				_column_list.Add("DataType","数据类型");
			}
			if(!_list.ContainsKey("DataType"))
			{
				_list.Add("DataType",new CTableColumn("DataType","","Int",6));
			}

			_propertycollection.Add(new ParaProperty("FieldID",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("FieldID"))
			{
				_arraylist.Add("FieldID");
			}
			if(!_column_list.ContainsKey("FieldID"))
			{
				_column_list.Add("FieldID","参数ID");
			}
			if(!_list.ContainsKey("FieldID"))
			{
				_list.Add("FieldID",new CTableColumn("FieldID","","Int",7));
			}

			_propertycollection.Add(new ParaProperty("FieldValue",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("FieldValue"))
			{
				_arraylist.Add("FieldValue");
			}
			if(!_column_list.ContainsKey("FieldValue"))
			{
				_column_list.Add("FieldValue","参数取值");
			}
			if(!_list.ContainsKey("FieldValue"))
			{
				_list.Add("FieldValue",new CTableColumn("FieldValue","","VarChar",8));
			}

			// Char matches the char type of the FieldUse property, whose default is '0'.
			_propertycollection.Add(new ParaProperty("FieldUse",ParameterDirection.Input,SqlDbType.Char));
			if( !_arraylist.Contains("FieldUse"))
			{
				_arraylist.Add("FieldUse");
			}
			if(!_column_list.ContainsKey("FieldUse"))
			{
				_column_list.Add("FieldUse","是否使用");
			}
			if(!_list.ContainsKey("FieldUse"))
			{
				_list.Add("FieldUse",new CTableColumn("FieldUse","","Char",9));
			}

			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","SortID");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",10));
			}

			// DictName is VarChar and takes ordinal 11.
			_propertycollection.Add(new ParaProperty("DictName",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("DictName"))
			{
				_arraylist.Add("DictName");
			}
			if(!_column_list.ContainsKey("DictName"))
			{
				_column_list.Add("DictName","字典名称");
			}
			if(!_list.ContainsKey("DictName"))
			{
				_list.Add("DictName",new CTableColumn("DictName","","VarChar",11));
			}

			_propertycollection.Add(new ParaProperty("WebFlag",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("WebFlag"))
			{
				_arraylist.Add("WebFlag");
			}
			if(!_column_list.ContainsKey("WebFlag"))
			{
				_column_list.Add("WebFlag","WebFlag");
			}
			if(!_list.ContainsKey("WebFlag"))
			{
				_list.Add("WebFlag",new CTableColumn("WebFlag","","Int",12));
			}



		}


		/// <summary>
		/// Each call returns a separate object, so property values set on one instance are not
		/// shared with another.
		/// </summary>
		public static CPara_260017 Instance()
		{
			return new CPara_260017();
		}

	}


}
