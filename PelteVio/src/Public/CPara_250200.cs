/*
 * Defines a parameter object for a call with nine parameters, built on CParaBase. Its captions
 * name a module, a destination table, a product field, a destination field and a source field. The
 * private constructor registers each parameter with name, direction and SqlDbType. It also records
 * each one in the inherited name list, the caption table and the CTableColumn table, numbering
 * them 1 to 9 in registration order. The properties only store values in private fields. Instance
 * builds a new object on each call, and callers then set the properties they need.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	//#region CPara_250200 参数实体类
        /// <summary>
	/// CPara_250200 参数实体类
	/// 创建时间:2008-1-25 17:10:52
	/// </summary>
	public class CPara_250200: CParaBase
	{

		//#region 组件层变量

		private int _EditMode = 0;
		
		/// <summary>
		/// Backs ID, the only parameter in this class registered as ParameterDirection.InputOutput;
		/// the other eight are Input.
		/// </summary>
		private int _ID = 0;
		
		private int _ModuleID = 0;
		
		/// <summary>
		/// DestTableName and the three field-name strings below all default to empty text and are
		/// registered as SqlDbType.VarChar.
		/// </summary>
		private string _DestTableName = "";
		
		private string _DestProductField = "";
		
		private string _DestFieldName = "";
		
		private string _SourceFieldName = "";
		
		private int _SortID = 0;
		
		/// <summary>
		/// Status is a string defaulting to empty, while its parameter is registered as
		/// SqlDbType.Char.
		/// </summary>
		private string _Status = "";

		//#endregion 组件层变量


		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_250200()
		{
			// The inherited collections are set before any registration uses them. The two
			// Hashtables and the ArrayList are new and empty, so the guards below only skip a name
			// repeated within this constructor.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			_list               = new System.Collections.Hashtable();
			_column_list        = new System.Collections.Hashtable();
			
			_arraylist          = new System.Collections.ArrayList();

			//#region 设置参数在当前类中的属性



			this._propertycollection.Add( new ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int)) ;
			// Every parameter follows four steps: add a ParaProperty, append the name to
			// _arraylist, map name to caption in _column_list, and map name to a CTableColumn
			// carrying its 1-based position. EditMode takes position 1 with its own name as
			// caption.
			if(!this._arraylist.Contains(@"EditMode")) this._arraylist.Add(@"EditMode");			        
			if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", @"", "Int",1));     			

			// ID is registered InputOutput and takes position 2; its caption is its own name.
			this._propertycollection.Add( new ParaProperty("ID", ParameterDirection.InputOutput,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"ID")) this._arraylist.Add(@"ID");			        
			if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", @"", "Int",2));     			

			this._propertycollection.Add( new ParaProperty("ModuleID", ParameterDirection.Input,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"ModuleID")) this._arraylist.Add(@"ModuleID");			        
			// The caption for ModuleID here is 模块号, which is the text returned when _column_list
			// is read with key "ModuleID".
			if(!_column_list.ContainsKey("ModuleID")) _column_list.Add("ModuleID","模块号");
			if(!_list.ContainsKey("ModuleID")) _list.Add("ModuleID", new CTableColumn("ModuleID", @"", "Int",3));     			

			// DestTableName is the first VarChar entry, at position 4; the type string "VarChar"
			// passed to CTableColumn mirrors SqlDbType.VarChar.
			this._propertycollection.Add( new ParaProperty("DestTableName", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"DestTableName")) this._arraylist.Add(@"DestTableName");			        
			if(!_column_list.ContainsKey("DestTableName")) _column_list.Add("DestTableName","目标自定义表名");
			if(!_list.ContainsKey("DestTableName")) _list.Add("DestTableName", new CTableColumn("DestTableName", @"", "VarChar",4));     			

			this._propertycollection.Add( new ParaProperty("DestProductField", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"DestProductField")) this._arraylist.Add(@"DestProductField");			        
			if(!_column_list.ContainsKey("DestProductField")) _column_list.Add("DestProductField","目标表产品字段名");
			if(!_list.ContainsKey("DestProductField")) _list.Add("DestProductField", new CTableColumn("DestProductField", @"", "VarChar",5));     			

			this._propertycollection.Add( new ParaProperty("DestFieldName", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"DestFieldName")) this._arraylist.Add(@"DestFieldName");			        
			if(!_column_list.ContainsKey("DestFieldName")) _column_list.Add("DestFieldName","目标字段名");
			if(!_list.ContainsKey("DestFieldName")) _list.Add("DestFieldName", new CTableColumn("DestFieldName", @"", "VarChar",6));     			

			// SourceFieldName takes position 7, after the three destination entries at positions 4
			// to 6.
			this._propertycollection.Add( new ParaProperty("SourceFieldName", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"SourceFieldName")) this._arraylist.Add(@"SourceFieldName");			        
			if(!_column_list.ContainsKey("SourceFieldName")) _column_list.Add("SourceFieldName","来源字段名");
			if(!_list.ContainsKey("SourceFieldName")) _list.Add("SourceFieldName", new CTableColumn("SourceFieldName", @"", "VarChar",7));     			

			this._propertycollection.Add( new ParaProperty("SortID", ParameterDirection.Input,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"SortID")) this._arraylist.Add(@"SortID");			        
			// SortID is captioned 顺序 and takes position 8.
			if(!_column_list.ContainsKey("SortID")) _column_list.Add("SortID","顺序");
			if(!_list.ContainsKey("SortID")) _list.Add("SortID", new CTableColumn("SortID", @"", "Int",8));     			

			this._propertycollection.Add( new ParaProperty("Status", ParameterDirection.Input,SqlDbType.Char)) ;
			if(!this._arraylist.Contains(@"Status")) this._arraylist.Add(@"Status");			        
			if(!_column_list.ContainsKey("Status")) _column_list.Add("Status","状态");
			// Status is the last registration, at position 9. A parameter added after it would
			// take 10 and needs all four steps.
			if(!_list.ContainsKey("Status")) _list.Add("Status", new CTableColumn("Status", @"", "Char",9));     			


			//#endregion 设置参数在当前类中的属性



		}//end constructor

		/// <summary>
		/// 获取类CPara_250200的一个实例
		/// </summary>
		/// <returns>类CPara_250200的一个实例</returns>
        public static CPara_250200 Instance()
		{
            // Each call returns a separate object with its own tables. The private constructor
            // makes this the only creation path for code outside the class.
            return new CPara_250200();
		}//end create Instance

		//#region 属性操作

		/// <summary> 
		/// EditMode
		/// </summary> 
		public int EditMode
		{
			set
			{
                // The inequality test only skips assigning an equal value, so each setter in this
                // class acts as plain assignment.
                if (_EditMode != value)
				{                    
                    _EditMode = value;
                }
			}
			get
			{
                return this._EditMode;
			}
		}
		
		/// <summary> 
		/// ID
		/// </summary> 
		public int ID
		{
			set
			{
                if (_ID != value)
				{                    
                    _ID = value;
                }
			}
			get
			{
                return this._ID;
			}
		}
		
		/// <summary> 
		/// 模块号
		/// </summary> 
		public int ModuleID
		{
			set
			{
                if (_ModuleID != value)
				{                    
                    _ModuleID = value;
                }
			}
			get
			{
                return this._ModuleID;
			}
		}
		
		/// <summary> 
		/// 目标自定义表名
		/// </summary> 
		public string DestTableName
		{
			set
			{
                // String != compares contents, so an equal string changes nothing. A null value
                // differs from "" and is stored as null.
                if (_DestTableName != value)
				{                    
                    _DestTableName = value;
                }
			}
			get
			{
                return this._DestTableName;
			}
		}
		
		/// <summary> 
		/// 目标表产品字段名
		/// </summary> 
		public string DestProductField
		{
			set
			{
                if (_DestProductField != value)
				{                    
                    _DestProductField = value;
                }
			}
			get
			{
                return this._DestProductField;
			}
		}
		
		/// <summary> 
		/// 目标字段名
		/// </summary> 
		public string DestFieldName
		{
			set
			{
                if (_DestFieldName != value)
				{                    
                    _DestFieldName = value;
                }
			}
			get
			{
                return this._DestFieldName;
			}
		}
		
		/// <summary> 
		/// 来源字段名
		/// </summary> 
		public string SourceFieldName
		{
			set
			{
                if (_SourceFieldName != value)
				{                    
                    _SourceFieldName = value;
                }
			}
			get
			{
                return this._SourceFieldName;
			}
		}
		
		/// <summary> 
		/// 顺序
		/// </summary> 
		public int SortID
		{
			set
			{
                if (_SortID != value)
				{                    
                    _SortID = value;
                }
			}
			get
			{
                return this._SortID;
			}
		}
		
		/// <summary> 
		/// 状态
		/// </summary> 
		public string Status
		{
			set
			{
                if (_Status != value)
				{                    
                    _Status = value;
                }
			}
			get
			{
                return this._Status;
			}
		}

		//#endregion 属性操作


	}//end class CPara_250200
        //#endregion CPara_250200 参数实体类
}
