/*
 * Describes the parameters of three stored procedures, one class each, all built on CParaBase.
 * Each private constructor makes new collections and then registers every parameter the same way.
 * It adds a ParaProperty with the parameter's direction and SqlDbType to _propertycollection,
 * appends the name to the ordered _arraylist, stores a text label in _column_list, and stores a
 * CTableColumn with a 1-based position in _list. The public properties only hold values in backing
 * fields. The static Instance() method is the only way to get an object, because every constructor
 * is private.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Product
{
    /// <summary>
    /// 函数参数
    /// </summary>

	#region int sp_InsertPartsSpecFromCode 查找目录/品名（车种/产品类型/品名）
    public class CPara_50139 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Starts as an empty string rather than null, so a caller that never sets the list still
		/// reads a non-null value from the getter.
		/// </summary>
		private string _PartsSpecIDList="";
		/// <summary>
		/// This is the only C# property in the class. The other twelve names registered in the
		/// constructor have no matching property here.
		/// </summary>
		public string PartsSpecIDList
		{
			get{ return _PartsSpecIDList;}
			set{ _PartsSpecIDList = value;}
		}

		///<summary>
		///构造函数，新增行属性
		///</summary>
		private CPara_50139()
		{
			//参数初始化
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			// The three tables below are created fresh for each object, so two instances never
			// share name lists or column maps.
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Every parameter block repeats four steps in the same order: ParaProperty, ordered
			// name, label, then CTableColumn. Keep all four when adding or removing a parameter so
			// the four collections stay in step.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsSpecIDList",System.Data.ParameterDirection.Input,SqlDbType.VarChar) );
			// ArrayList.Contains makes each name appear once, and the list keeps the registration
			// order. Here PartsSpecIDList is index 0.
			if( !_arraylist.Contains("PartsSpecIDList") )
			{
				_arraylist.Add("PartsSpecIDList");
			}
			// Hashtable.Add throws ArgumentException on a duplicate key. The ContainsKey guards
			// mean a repeated name is skipped instead of failing the constructor.
			if( !_column_list.ContainsKey("PartsSpecIDList") )
			{
				_column_list.Add("PartsSpecIDList","配件规格ID列表");
			}
			if( !_list.ContainsKey("PartsSpecIDList") )
			{
				// CTableColumn gets the name, an empty second value, the type written as text
				// matching the SqlDbType member, and the position. Here the position is 1 because
				// this is the first parameter registered.
				_list.Add("PartsSpecIDList",new EvlaRa.DataLib.CTableColumn("PartsSpecIDList","","VarChar",1));
			}		
			// PartsType is the first ReturnValue entry. Every entry from here to PartsRatio uses
			// that direction, so PartsSpecIDList is the class's only Input parameter.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsType",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int) );
			if( !_arraylist.Contains("PartsType") )
			{
				_arraylist.Add("PartsType");
			}
			if( !_column_list.ContainsKey("PartsType") )
			{
				_column_list.Add("PartsType","类型");
			}
			if( !_list.ContainsKey("PartsType") )
			{
				_list.Add("PartsType",new EvlaRa.DataLib.CTableColumn("PartsType","","Int",2));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int) );
			if( !_arraylist.Contains("ProductID") )
			{
				_arraylist.Add("ProductID");
			}
			if( !_column_list.ContainsKey("ProductID") )
			{
				_column_list.Add("ProductID","产品ID");
			}
			if( !_list.ContainsKey("ProductID") )
			{
				_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",3));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductSpecID",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int) );
			if( !_arraylist.Contains("ProductSpecID") )
			{
				_arraylist.Add("ProductSpecID");
			}
			if( !_column_list.ContainsKey("ProductSpecID") )
			{
				_column_list.Add("ProductSpecID","规格ID");
			}
			if( !_list.ContainsKey("ProductSpecID") )
			{
				_list.Add("ProductSpecID",new EvlaRa.DataLib.CTableColumn("ProductSpecID","","Int",4));
			}		
			// The type text "VarChar" in the CTableColumn below is written to match
			// SqlDbType.VarChar here. If one changes, the other must change with it.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			if( !_arraylist.Contains("GoodsCode") )
			{
				_arraylist.Add("GoodsCode");
			}
			if( !_column_list.ContainsKey("GoodsCode") )
			{
				_column_list.Add("GoodsCode","产品编码");
			}
			if( !_list.ContainsKey("GoodsCode") )
			{
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",5));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			if( !_arraylist.Contains("GoodsCName") )
			{
				_arraylist.Add("GoodsCName");
			}
			if( !_column_list.ContainsKey("GoodsCName") )
			{
				_column_list.Add("GoodsCName","中文名称");
			}
			if( !_list.ContainsKey("GoodsCName") )
			{
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",6));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar) );
			if( !_arraylist.Contains("SpecNo") )
			{
				_arraylist.Add("SpecNo");
			}
			if( !_column_list.ContainsKey("SpecNo") )
			{
				_column_list.Add("SpecNo","规格编号");
			}
			if( !_list.ContainsKey("SpecNo") )
			{
				_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",7));
			}		
			// IsProduce, SelfGuid and ParentGuid are registered as SqlDbType.Char with the text
			// "Char", at positions 8, 9 and 10.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsProduce",System.Data.ParameterDirection.ReturnValue,SqlDbType.Char) );
			if( !_arraylist.Contains("IsProduce") )
			{
				_arraylist.Add("IsProduce");
			}
			if( !_column_list.ContainsKey("IsProduce") )
			{
				_column_list.Add("IsProduce","是否生产");
			}
			if( !_list.ContainsKey("IsProduce") )
			{
				_list.Add("IsProduce",new EvlaRa.DataLib.CTableColumn("IsProduce","","Char",8));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SelfGuid",System.Data.ParameterDirection.ReturnValue,SqlDbType.Char) );
			if( !_arraylist.Contains("SelfGuid") )
			{
				_arraylist.Add("SelfGuid");
			}
			if( !_column_list.ContainsKey("SelfGuid") )
			{
				_column_list.Add("SelfGuid","配件规格本身GUID");
			}
			if( !_list.ContainsKey("SelfGuid") )
			{
				_list.Add("SelfGuid",new EvlaRa.DataLib.CTableColumn("SelfGuid","","Char",9));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentGuid",System.Data.ParameterDirection.ReturnValue,SqlDbType.Char) );
			if( !_arraylist.Contains("ParentGuid") )
			{
				_arraylist.Add("ParentGuid");
			}
			if( !_column_list.ContainsKey("ParentGuid") )
			{
				_column_list.Add("ParentGuid","配件上层规格GUID");
			}
			if( !_list.ContainsKey("ParentGuid") )
			{
				_list.Add("ParentGuid",new EvlaRa.DataLib.CTableColumn("ParentGuid","","Char",10));
			}		
			// LevelNum and ProductRatio are Int, at positions 11 and 12. The next block's Decimal
			// at 13 is the only decimal type in the file.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LevelNum",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int) );
			if( !_arraylist.Contains("LevelNum") )
			{
				_arraylist.Add("LevelNum");
			}
			if( !_column_list.ContainsKey("LevelNum") )
			{
				_column_list.Add("LevelNum","层次号");
			}
			if( !_list.ContainsKey("LevelNum") )
			{
				_list.Add("LevelNum",new EvlaRa.DataLib.CTableColumn("LevelNum","","Int",11));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductRatio",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int) );
			if( !_arraylist.Contains("ProductRatio") )
			{
				_arraylist.Add("ProductRatio");
			}
			if( !_column_list.ContainsKey("ProductRatio") )
			{
				_column_list.Add("ProductRatio","产品比例");
			}
			if( !_list.ContainsKey("ProductRatio") )
			{
				_list.Add("ProductRatio",new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",12));
			}		
			// PartsRatio is the last of the thirteen registrations. Its position 13 equals the
			// total number of names in _arraylist.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsRatio",System.Data.ParameterDirection.ReturnValue,SqlDbType.Decimal) );
			if( !_arraylist.Contains("PartsRatio") )
			{
				_arraylist.Add("PartsRatio");
			}
			if( !_column_list.ContainsKey("PartsRatio") )
			{
				_column_list.Add("PartsRatio","配件比例");
			}
			if( !_list.ContainsKey("PartsRatio") )
			{
				_list.Add("PartsRatio",new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",13));
			}		
		}

		/// <summary>
		/// Returns a new object on every call, each with its own collections. Because the
		/// constructor is private, this is the only way to create one.
		/// </summary>
		public static CPara_50139 Instance()
		{
			return new CPara_50139();
		}
	}
	#endregion

	#region int sp_UpdatePicManagement 文件图片修改保存
    /// <summary>
    /// Describes an EditMode and an ID integer input, followed by ten binary inputs ArtFile1 to
    /// ArtFile10 typed as SqlDbType.Image. That makes twelve Input parameters at positions 1 to 12.
    /// </summary>
    public class CPara_50141 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// The integer backing fields start at the C# default of 0 until a caller sets them.
		/// </summary>
		private int _EditMode;
		private int _ID;
		public int EditMode
		{
			get{ return _EditMode;}
			set{ _EditMode = value;}
		}

		public int ID
		{
			get{ return _ID;}
			set{ _ID = value;}
		}

		/// <summary>
		/// Each ArtFile backing field starts as a zero-length array, so its getter returns an empty
		/// array, not null, unless a caller assigns null.
		/// </summary>
		private byte[] _ArtFile1 = new byte[0];
		public byte[] ArtFile1
		{
			get{ return _ArtFile1;}
			set{ _ArtFile1 = value;}
		}

		private byte[] _ArtFile2 = new byte[0];
		public byte[] ArtFile2
		{
			get{ return _ArtFile2;}
			set{ _ArtFile2 = value;}
		}

		private byte[] _ArtFile3 = new byte[0];
		public byte[] ArtFile3
		{
			get{ return _ArtFile3;}
			set{ _ArtFile3 = value;}
		}

		private byte[] _ArtFile4 = new byte[0];
		public byte[] ArtFile4
		{
			get{ return _ArtFile4;}
			set{ _ArtFile4 = value;}
		}

		private byte[] _ArtFile5 = new byte[0];
		public byte[] ArtFile5
		{
			get{ return _ArtFile5;}
			set{ _ArtFile5 = value;}
		}

		private byte[] _ArtFile6 = new byte[0];
		public byte[] ArtFile6
		{
			get{ return _ArtFile6;}
			set{ _ArtFile6 = value;}
		}

		private byte[] _ArtFile7 = new byte[0];
		public byte[] ArtFile7
		{
			get{ return _ArtFile7;}
			set{ _ArtFile7 = value;}
		}

		private byte[] _ArtFile8 = new byte[0];
		public byte[] ArtFile8
		{
			get{ return _ArtFile8;}
			set{ _ArtFile8 = value;}
		}

		private byte[] _ArtFile9 = new byte[0];
		public byte[] ArtFile9
		{
			get{ return _ArtFile9;}
			set{ _ArtFile9 = value;}
		}

		private byte[] _ArtFile10 = new byte[0];
		public byte[] ArtFile10
		{
			get{ return _ArtFile10;}
			set{ _ArtFile10 = value;}
		}


		///<summary>
		///构造函数，新增行属性
		///</summary>
		private CPara_50141()
		{
			//参数初始化
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			// Each object gets new tables here, the same as in CPara_50139.
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// EditMode is position 1. Its label is the parameter name itself, unlike the others,
			// which store separate label text.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,SqlDbType.Int) );
			if( !_arraylist.Contains("EditMode") )
			{
				_arraylist.Add("EditMode");
			}
			if( !_column_list.ContainsKey("EditMode") )
			{
				_column_list.Add("EditMode","EditMode");
			}
			if( !_list.ContainsKey("EditMode") )
			{
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}		
			// ID is registered as Input here, so only the caller's value is described. The ID of
			// CPara_50143 is registered as InputOutput instead.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.Input,SqlDbType.Int) );
			if( !_arraylist.Contains("ID") )
			{
				_arraylist.Add("ID");
			}
			if( !_column_list.ContainsKey("ID") )
			{
				_column_list.Add("ID","产品ID");
			}
			if( !_list.ContainsKey("ID") )
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}		
			// ArtFile blocks run from 1 to 10. Each gets position N+2 because EditMode and ID take
			// positions 1 and 2. For example, ArtFile1 is 3 and ArtFile5 is 7.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArtFile1",System.Data.ParameterDirection.Input,SqlDbType.Image) );
			if( !_arraylist.Contains("ArtFile1") )
			{
				_arraylist.Add("ArtFile1");
			}
			if( !_column_list.ContainsKey("ArtFile1") )
			{
				_column_list.Add("ArtFile1","文件1");
			}
			if( !_list.ContainsKey("ArtFile1") )
			{
				// The type text "Image" matches SqlDbType.Image above, the same pairing every
				// ArtFile block uses.
				_list.Add("ArtFile1",new EvlaRa.DataLib.CTableColumn("ArtFile1","","Image",3));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArtFile2",System.Data.ParameterDirection.Input,SqlDbType.Image) );
			if( !_arraylist.Contains("ArtFile2") )
			{
				_arraylist.Add("ArtFile2");
			}
			if( !_column_list.ContainsKey("ArtFile2") )
			{
				_column_list.Add("ArtFile2","文件2");
			}
			if( !_list.ContainsKey("ArtFile2") )
			{
				_list.Add("ArtFile2",new EvlaRa.DataLib.CTableColumn("ArtFile2","","Image",4));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArtFile3",System.Data.ParameterDirection.Input,SqlDbType.Image) );
			if( !_arraylist.Contains("ArtFile3") )
			{
				_arraylist.Add("ArtFile3");
			}
			if( !_column_list.ContainsKey("ArtFile3") )
			{
				_column_list.Add("ArtFile3","文件3");
			}
			if( !_list.ContainsKey("ArtFile3") )
			{
				_list.Add("ArtFile3",new EvlaRa.DataLib.CTableColumn("ArtFile3","","Image",5));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArtFile4",System.Data.ParameterDirection.Input,SqlDbType.Image) );
			if( !_arraylist.Contains("ArtFile4") )
			{
				_arraylist.Add("ArtFile4");
			}
			if( !_column_list.ContainsKey("ArtFile4") )
			{
				_column_list.Add("ArtFile4","文件4");
			}
			if( !_list.ContainsKey("ArtFile4") )
			{
				_list.Add("ArtFile4",new EvlaRa.DataLib.CTableColumn("ArtFile4","","Image",6));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArtFile5",System.Data.ParameterDirection.Input,SqlDbType.Image) );
			if( !_arraylist.Contains("ArtFile5") )
			{
				_arraylist.Add("ArtFile5");
			}
			if( !_column_list.ContainsKey("ArtFile5") )
			{
				_column_list.Add("ArtFile5","文件5");
			}
			if( !_list.ContainsKey("ArtFile5") )
			{
				_list.Add("ArtFile5",new EvlaRa.DataLib.CTableColumn("ArtFile5","","Image",7));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArtFile6",System.Data.ParameterDirection.Input,SqlDbType.Image) );
			if( !_arraylist.Contains("ArtFile6") )
			{
				_arraylist.Add("ArtFile6");
			}
			if( !_column_list.ContainsKey("ArtFile6") )
			{
				_column_list.Add("ArtFile6","文件6");
			}
			if( !_list.ContainsKey("ArtFile6") )
			{
				_list.Add("ArtFile6",new EvlaRa.DataLib.CTableColumn("ArtFile6","","Image",8));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArtFile7",System.Data.ParameterDirection.Input,SqlDbType.Image) );
			if( !_arraylist.Contains("ArtFile7") )
			{
				_arraylist.Add("ArtFile7");
			}
			if( !_column_list.ContainsKey("ArtFile7") )
			{
				_column_list.Add("ArtFile7","文件7");
			}
			if( !_list.ContainsKey("ArtFile7") )
			{
				_list.Add("ArtFile7",new EvlaRa.DataLib.CTableColumn("ArtFile7","","Image",9));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArtFile8",System.Data.ParameterDirection.Input,SqlDbType.Image) );
			if( !_arraylist.Contains("ArtFile8") )
			{
				_arraylist.Add("ArtFile8");
			}
			if( !_column_list.ContainsKey("ArtFile8") )
			{
				_column_list.Add("ArtFile8","文件8");
			}
			if( !_list.ContainsKey("ArtFile8") )
			{
				_list.Add("ArtFile8",new EvlaRa.DataLib.CTableColumn("ArtFile8","","Image",10));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArtFile9",System.Data.ParameterDirection.Input,SqlDbType.Image) );
			if( !_arraylist.Contains("ArtFile9") )
			{
				_arraylist.Add("ArtFile9");
			}
			if( !_column_list.ContainsKey("ArtFile9") )
			{
				_column_list.Add("ArtFile9","文件9");
			}
			if( !_list.ContainsKey("ArtFile9") )
			{
				_list.Add("ArtFile9",new EvlaRa.DataLib.CTableColumn("ArtFile9","","Image",11));
			}		
			// ArtFile10 is the last registration, at position 12 (10 + 2), which equals the twelve
			// names in _arraylist.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArtFile10",System.Data.ParameterDirection.Input,SqlDbType.Image) );
			if( !_arraylist.Contains("ArtFile10") )
			{
				_arraylist.Add("ArtFile10");
			}
			if( !_column_list.ContainsKey("ArtFile10") )
			{
				_column_list.Add("ArtFile10","文件10");
			}
			if( !_list.ContainsKey("ArtFile10") )
			{
				_list.Add("ArtFile10",new EvlaRa.DataLib.CTableColumn("ArtFile10","","Image",12));
			}		
		}

		/// <summary>
		/// Returns a new CPara_50141 on every call. The private constructor leaves this as the only
		/// way to create one.
		/// </summary>
		public static CPara_50141 Instance()
		{
			return new CPara_50141();
		}
	}
	#endregion

	#region int sp_UpdateTableValue 按选择目录保存产品筛选条件
    /// <summary>
    /// Describes nine parameters, in the same order as its nine backing fields: integers EditMode,
    /// ID, TypeID, FilterType and SortID, plus VarChar texts for the field name, field label,
    /// filter name and filter content.
    /// </summary>
    public class CPara_50143 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Integer fields default to 0 and string fields to an empty string, so every getter
		/// returns a non-null value before any assignment.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _TypeID;
		private string _GoodsFieldName="";
		private string _GoodsFieldCaption="";
		private string _FilterName="";
		private int _FilterType;
		private string _FilterContent="";
		private int _SortID;
		public int EditMode
		{
			get{ return _EditMode;}
			set{ _EditMode = value;}
		}

		public int ID
		{
			get{ return _ID;}
			set{ _ID = value;}
		}

		public int TypeID
		{
			get{ return _TypeID;}
			set{ _TypeID = value;}
		}

		public string GoodsFieldName
		{
			get{ return _GoodsFieldName;}
			set{ _GoodsFieldName = value;}
		}

		public string GoodsFieldCaption
		{
			get{ return _GoodsFieldCaption;}
			set{ _GoodsFieldCaption = value;}
		}

		public string FilterName
		{
			get{ return _FilterName;}
			set{ _FilterName = value;}
		}

		public int FilterType
		{
			get{ return _FilterType;}
			set{ _FilterType = value;}
		}

		public string FilterContent
		{
			get{ return _FilterContent;}
			set{ _FilterContent = value;}
		}

		public int SortID
		{
			get{ return _SortID;}
			set{ _SortID = value;}
		}


		///<summary>
		///构造函数，新增行属性
		///</summary>
		private CPara_50143()
		{
			//参数初始化
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			// The tables are new for each object, so the ContainsKey guards below only skip a name
			// repeated within this one constructor.
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// EditMode is position 1 and Input. Its label repeats the name, the same as in
			// CPara_50141.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,SqlDbType.Int) );
			if( !_arraylist.Contains("EditMode") )
			{
				_arraylist.Add("EditMode");
			}
			if( !_column_list.ContainsKey("EditMode") )
			{
				_column_list.Add("EditMode","EditMode");
			}
			if( !_list.ContainsKey("EditMode") )
			{
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}		
			// ID uses ParameterDirection.InputOutput. In ADO.NET that means the value is sent to
			// the procedure and the procedure may replace it. This is the file's only InputOutput
			// registration.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,SqlDbType.Int) );
			if( !_arraylist.Contains("ID") )
			{
				_arraylist.Add("ID");
			}
			if( !_column_list.ContainsKey("ID") )
			{
				_column_list.Add("ID","自增ID");
			}
			if( !_list.ContainsKey("ID") )
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}		
			// TypeID is position 3. The positions that follow keep counting up by one in
			// registration order, through SortID at 9.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeID",System.Data.ParameterDirection.Input,SqlDbType.Int) );
			if( !_arraylist.Contains("TypeID") )
			{
				_arraylist.Add("TypeID");
			}
			if( !_column_list.ContainsKey("TypeID") )
			{
				_column_list.Add("TypeID","目录ID");
			}
			if( !_list.ContainsKey("TypeID") )
			{
				_list.Add("TypeID",new EvlaRa.DataLib.CTableColumn("TypeID","","Int",3));
			}		
			// GoodsFieldName, GoodsFieldCaption and FilterName are VarChar inputs at positions 4,
			// 5 and 6. Their "VarChar" text matches SqlDbType.VarChar.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsFieldName",System.Data.ParameterDirection.Input,SqlDbType.VarChar) );
			if( !_arraylist.Contains("GoodsFieldName") )
			{
				_arraylist.Add("GoodsFieldName");
			}
			if( !_column_list.ContainsKey("GoodsFieldName") )
			{
				_column_list.Add("GoodsFieldName","产品字段名");
			}
			if( !_list.ContainsKey("GoodsFieldName") )
			{
				_list.Add("GoodsFieldName",new EvlaRa.DataLib.CTableColumn("GoodsFieldName","","VarChar",4));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsFieldCaption",System.Data.ParameterDirection.Input,SqlDbType.VarChar) );
			if( !_arraylist.Contains("GoodsFieldCaption") )
			{
				_arraylist.Add("GoodsFieldCaption");
			}
			if( !_column_list.ContainsKey("GoodsFieldCaption") )
			{
				_column_list.Add("GoodsFieldCaption","产品字段中文名");
			}
			if( !_list.ContainsKey("GoodsFieldCaption") )
			{
				_list.Add("GoodsFieldCaption",new EvlaRa.DataLib.CTableColumn("GoodsFieldCaption","","VarChar",5));
			}		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FilterName",System.Data.ParameterDirection.Input,SqlDbType.VarChar) );
			if( !_arraylist.Contains("FilterName") )
			{
				_arraylist.Add("FilterName");
			}
			if( !_column_list.ContainsKey("FilterName") )
			{
				_column_list.Add("FilterName","筛选名称");
			}
			if( !_list.ContainsKey("FilterName") )
			{
				_list.Add("FilterName",new EvlaRa.DataLib.CTableColumn("FilterName","","VarChar",6));
			}		
			// FilterType is an Int input at position 7, between the VarChar FilterName and
			// FilterContent.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FilterType",System.Data.ParameterDirection.Input,SqlDbType.Int) );
			if( !_arraylist.Contains("FilterType") )
			{
				_arraylist.Add("FilterType");
			}
			if( !_column_list.ContainsKey("FilterType") )
			{
				_column_list.Add("FilterType","筛选类型");
			}
			if( !_list.ContainsKey("FilterType") )
			{
				_list.Add("FilterType",new EvlaRa.DataLib.CTableColumn("FilterType","","Int",7));
			}		
			// FilterContent is a VarChar input at position 8, with the matching "VarChar" text in
			// its CTableColumn.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FilterContent",System.Data.ParameterDirection.Input,SqlDbType.VarChar) );
			if( !_arraylist.Contains("FilterContent") )
			{
				_arraylist.Add("FilterContent");
			}
			if( !_column_list.ContainsKey("FilterContent") )
			{
				_column_list.Add("FilterContent","筛选条件");
			}
			if( !_list.ContainsKey("FilterContent") )
			{
				_list.Add("FilterContent",new EvlaRa.DataLib.CTableColumn("FilterContent","","VarChar",8));
			}		
			// SortID is the last registration, at position 9. That equals the nine names in
			// _arraylist and the nine backing fields declared above.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,SqlDbType.Int) );
			if( !_arraylist.Contains("SortID") )
			{
				_arraylist.Add("SortID");
			}
			if( !_column_list.ContainsKey("SortID") )
			{
				_column_list.Add("SortID","排序ID");
			}
			if( !_list.ContainsKey("SortID") )
			{
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",9));
			}		
		}

		/// <summary>
		/// Returns a new CPara_50143 on every call. The private constructor leaves this as the only
		/// way to create one, and each result has its own collections.
		/// </summary>
		public static CPara_50143 Instance()
		{
			return new CPara_50143();
		}
	}
	#endregion

}
