/*
 * Defines a parameter object for a call with five Input parameters, built on CParaBase. Its
 * captions describe a custom table name, a custom management ID, a bill ID, a Guid and a query
 * condition. The private constructor registers each parameter's name, direction and SqlDbType, and
 * records it in the inherited name list, caption table and CTableColumn table at positions 1 to 5.
 * The properties only store values. Instance returns a new object on every call, and unlike the
 * other classes here there is no EditMode or InputOutput ID.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	//#region CPara_250203 参数实体类
        /// <summary>
	/// CPara_250203 参数实体类
	/// 创建时间:2008-1-25 18:08:35
	/// </summary>
	public class CPara_250203: CParaBase
	{

		//#region 组件层变量

		private string _PropertyName = "";
		
		/// <summary>
		/// ModuleID is an int defaulting to 0, registered as SqlDbType.Int and captioned 自定义管理ID.
		/// </summary>
		private int _ModuleID = 0;
		
		/// <summary>
		/// MainID is captioned "BillID" in _column_list, so the caption and the property name
		/// differ.
		/// </summary>
		private int _MainID = 0;
		
		private string _Guid = "";
		
		/// <summary>
		/// WhereSql holds text passed as a VarChar parameter, captioned 查询条件; it defaults to empty.
		/// </summary>
		private string _WhereSql = "";

		//#endregion 组件层变量


		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_250203()
		{
			// The inherited collections are set before the registrations below. The fresh
			// Hashtables and ArrayList start empty, so the guards only skip a name repeated in
			// this constructor.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			_list               = new System.Collections.Hashtable();
			_column_list        = new System.Collections.Hashtable();
			
			_arraylist          = new System.Collections.ArrayList();

			//#region 设置参数在当前类中的属性



			this._propertycollection.Add( new ParaProperty("PropertyName", ParameterDirection.Input,SqlDbType.VarChar)) ;
			// Every parameter follows four steps: add a ParaProperty, append its name to
			// _arraylist, map it to a caption in _column_list, and map it to a CTableColumn with
			// its 1-based position. PropertyName takes position 1.
			if(!this._arraylist.Contains(@"PropertyName")) this._arraylist.Add(@"PropertyName");			        
			if(!_column_list.ContainsKey("PropertyName")) _column_list.Add("PropertyName","自定义表名");
			if(!_list.ContainsKey("PropertyName")) _list.Add("PropertyName", new CTableColumn("PropertyName", @"", "VarChar",1));     			

			this._propertycollection.Add( new ParaProperty("ModuleID", ParameterDirection.Input,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"ModuleID")) this._arraylist.Add(@"ModuleID");			        
			if(!_column_list.ContainsKey("ModuleID")) _column_list.Add("ModuleID","自定义管理ID");
			if(!_list.ContainsKey("ModuleID")) _list.Add("ModuleID", new CTableColumn("ModuleID", @"", "Int",2));     			

			this._propertycollection.Add( new ParaProperty("MainID", ParameterDirection.Input,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"MainID")) this._arraylist.Add(@"MainID");			        
			// _column_list maps key "MainID" to caption "BillID"; CTableColumn gets type "Int" and
			// position 3.
			if(!_column_list.ContainsKey("MainID")) _column_list.Add("MainID","BillID");
			if(!_list.ContainsKey("MainID")) _list.Add("MainID", new CTableColumn("MainID", @"", "Int",3));     			

			this._propertycollection.Add( new ParaProperty("Guid", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"Guid")) this._arraylist.Add(@"Guid");			        
			if(!_column_list.ContainsKey("Guid")) _column_list.Add("Guid","Guid");
			if(!_list.ContainsKey("Guid")) _list.Add("Guid", new CTableColumn("Guid", @"", "VarChar",4));     			

			this._propertycollection.Add( new ParaProperty("WhereSql", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"WhereSql")) this._arraylist.Add(@"WhereSql");			        
			if(!_column_list.ContainsKey("WhereSql")) _column_list.Add("WhereSql","查询条件");
			// WhereSql is the last registration, at position 5; a new parameter would take
			// position 6.
			if(!_list.ContainsKey("WhereSql")) _list.Add("WhereSql", new CTableColumn("WhereSql", @"", "VarChar",5));     			


			//#endregion 设置参数在当前类中的属性



		}//end constructor

		/// <summary>
		/// 获取类CPara_250203的一个实例
		/// </summary>
		/// <returns>类CPara_250203的一个实例</returns>
        public static CPara_250203 Instance()
		{
            // Each call creates a separate object with its own tables. The constructor is private,
            // so this is the only way to get one from outside.
            return new CPara_250203();
		}//end create Instance

		//#region 属性操作

		/// <summary> 
		/// 自定义表名
		/// </summary> 
		public string PropertyName
		{
			set
			{
                if (_PropertyName != value)
				{                    
                    _PropertyName = value;
                }
			}
			get
			{
                return this._PropertyName;
			}
		}
		
		/// <summary> 
		/// 自定义管理ID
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
		/// BillID
		/// </summary> 
		public int MainID
		{
			set
			{
                if (_MainID != value)
				{                    
                    _MainID = value;
                }
			}
			get
			{
                return this._MainID;
			}
		}
		
		/// <summary> 
		/// Guid
		/// </summary> 
		public string Guid
		{
			set
			{
                if (_Guid != value)
				{                    
                    _Guid = value;
                }
			}
			get
			{
                return this._Guid;
			}
		}
		
		/// <summary> 
		/// 查询条件
		/// </summary> 
		public string WhereSql
		{
			set
			{
                if (_WhereSql != value)
				{                    
                    // String != compares contents, so an equal value leaves the field unchanged; a
                    // null value replaces the empty default.
                    _WhereSql = value;
                }
			}
			get
			{
                return this._WhereSql;
			}
		}

		//#endregion 属性操作


	}//end class CPara_250203
        //#endregion CPara_250203 参数实体类
}
