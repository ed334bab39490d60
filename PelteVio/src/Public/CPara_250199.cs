/*
 * Defines a parameter object for a call with thirteen parameters, built on CParaBase. The private
 * constructor registers each parameter's name, ADO.NET direction and SqlDbType in the inherited
 * property collection. It also records each parameter in three inherited lookups: a name list, a
 * name-to-caption table and a name-to-CTableColumn table. The public properties only hold values
 * in private fields. Callers get an object through Instance, which builds a new one on every call,
 * and then set properties. The registration order fixes the positions 1 to 13 passed to each
 * CTableColumn and the order of names in _arraylist.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	//#region CPara_250199 参数实体类
        /// <summary>
	/// CPara_250199 参数实体类
	/// 创建时间:2008-1-25 16:23:25
	/// </summary>
	public class CPara_250199: CParaBase
	{

		//#region 组件层变量

		private int _EditMode = 0;
		
		/// <summary>
		/// Backs ID, one of only two parameters here registered as ParameterDirection.InputOutput,
		/// the ADO.NET direction for a value that is sent and can also come back from the command.
		/// </summary>
		private int _ID = 0;
		
		private int _ModuleID = 0;
		
		/// <summary>
		/// Backs BoxID, the other parameter registered as InputOutput; every remaining parameter in
		/// this class is Input only.
		/// </summary>
		private int _BoxID = 0;
		
		private string _Taskname = "";
		
		private int _ImportKind = 0;
		
		private string _ImportDesc = "";
		
		/// <summary>
		/// Holds a single char defaulting to '0', registered as SqlDbType.Char; its caption
		/// describes whether detail conditions are added, but the setter accepts any char.
		/// </summary>
		private char _bGetProCondition = '0';
		
		private string _OpCode = "";
		
		private string _OpName = "";
		
		/// <summary>
		/// Stored as text with the default "1999-1-1", although the CreateTime parameter is
		/// registered as SqlDbType.DateTime and its CTableColumn type string is "DateTime".
		/// </summary>
		private string _CreateTime = "1999-1-1";
		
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
		private CPara_250199()
		{
			// The inherited collections are assigned first, before any registration below uses
			// them. _list, _column_list and _arraylist are created new here, so the Contains and
			// ContainsKey guards start from empty and can only skip a name repeated within this
			// constructor. The other two collections come from their own types' Instance methods.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			_list               = new System.Collections.Hashtable();
			_column_list        = new System.Collections.Hashtable();
			
			_arraylist          = new System.Collections.ArrayList();

			//#region 设置参数在当前类中的属性



			this._propertycollection.Add( new ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int)) ;
			// Every parameter follows the same four steps: add a ParaProperty, append the name to
			// _arraylist, map the name to a caption in _column_list, and map it to a CTableColumn
			// whose last argument is its 1-based position. EditMode uses its own name as caption
			// and takes position 1.
			if(!this._arraylist.Contains(@"EditMode")) this._arraylist.Add(@"EditMode");			        
			if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", @"", "Int",1));     			

			// ID is registered InputOutput and takes position 2; its caption is again its own
			// name.
			this._propertycollection.Add( new ParaProperty("ID", ParameterDirection.InputOutput,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"ID")) this._arraylist.Add(@"ID");			        
			if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", @"", "Int",2));     			

			this._propertycollection.Add( new ParaProperty("ModuleID", ParameterDirection.Input,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"ModuleID")) this._arraylist.Add(@"ModuleID");			        
			// _column_list keys are property names and values are captions; for example, key
			// "ModuleID" maps to 模块. The CTableColumn type argument is the string "Int", which
			// matches the SqlDbType.Int given above it.
			if(!_column_list.ContainsKey("ModuleID")) _column_list.Add("ModuleID","模块");
			if(!_list.ContainsKey("ModuleID")) _list.Add("ModuleID", new CTableColumn("ModuleID", @"", "Int",3));     			

			this._propertycollection.Add( new ParaProperty("BoxID", ParameterDirection.InputOutput,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"BoxID")) this._arraylist.Add(@"BoxID");			        
			if(!_column_list.ContainsKey("BoxID")) _column_list.Add("BoxID","箱子ID");
			if(!_list.ContainsKey("BoxID")) _list.Add("BoxID", new CTableColumn("BoxID", @"", "Int",4));     			

			// Taskname is the first VarChar parameter, at position 5; its CTableColumn type string
			// "VarChar" mirrors SqlDbType.VarChar.
			this._propertycollection.Add( new ParaProperty("Taskname", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"Taskname")) this._arraylist.Add(@"Taskname");			        
			if(!_column_list.ContainsKey("Taskname")) _column_list.Add("Taskname","任务名称");
			if(!_list.ContainsKey("Taskname")) _list.Add("Taskname", new CTableColumn("Taskname", @"", "VarChar",5));     			

			this._propertycollection.Add( new ParaProperty("ImportKind", ParameterDirection.Input,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"ImportKind")) this._arraylist.Add(@"ImportKind");			        
			if(!_column_list.ContainsKey("ImportKind")) _column_list.Add("ImportKind","导入选择");
			if(!_list.ContainsKey("ImportKind")) _list.Add("ImportKind", new CTableColumn("ImportKind", @"", "Int",6));     			

			this._propertycollection.Add( new ParaProperty("ImportDesc", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"ImportDesc")) this._arraylist.Add(@"ImportDesc");			        
			if(!_column_list.ContainsKey("ImportDesc")) _column_list.Add("ImportDesc","导入说明");
			if(!_list.ContainsKey("ImportDesc")) _list.Add("ImportDesc", new CTableColumn("ImportDesc", @"", "VarChar",7));     			

			this._propertycollection.Add( new ParaProperty("bGetProCondition", ParameterDirection.Input,SqlDbType.Char)) ;
			if(!this._arraylist.Contains(@"bGetProCondition")) this._arraylist.Add(@"bGetProCondition");			        
			// bGetProCondition takes position 8 and is registered as Char in both the ParaProperty
			// and the CTableColumn.
			if(!_column_list.ContainsKey("bGetProCondition")) _column_list.Add("bGetProCondition","是否加入明细的条件");
			if(!_list.ContainsKey("bGetProCondition")) _list.Add("bGetProCondition", new CTableColumn("bGetProCondition", @"", "Char",8));     			

			this._propertycollection.Add( new ParaProperty("OpCode", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"OpCode")) this._arraylist.Add(@"OpCode");			        
			// OpCode and OpName, on the next block, receive the identical caption 配置人. A lookup by
			// caption text cannot tell them apart, but lookups by key are unaffected.
			if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","配置人");
			if(!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", @"", "VarChar",9));     			

			this._propertycollection.Add( new ParaProperty("OpName", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"OpName")) this._arraylist.Add(@"OpName");			        
			if(!_column_list.ContainsKey("OpName")) _column_list.Add("OpName","配置人");
			if(!_list.ContainsKey("OpName")) _list.Add("OpName", new CTableColumn("OpName", @"", "VarChar",10));     			

			// CreateTime is registered as DateTime here, although the matching property is a
			// string.
			this._propertycollection.Add( new ParaProperty("CreateTime", ParameterDirection.Input,SqlDbType.DateTime)) ;
			if(!this._arraylist.Contains(@"CreateTime")) this._arraylist.Add(@"CreateTime");			        
			if(!_column_list.ContainsKey("CreateTime")) _column_list.Add("CreateTime","配置时间");
			if(!_list.ContainsKey("CreateTime")) _list.Add("CreateTime", new CTableColumn("CreateTime", @"", "DateTime",11));     			

			this._propertycollection.Add( new ParaProperty("SortID", ParameterDirection.Input,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"SortID")) this._arraylist.Add(@"SortID");			        
			if(!_column_list.ContainsKey("SortID")) _column_list.Add("SortID","排序ID");
			if(!_list.ContainsKey("SortID")) _list.Add("SortID", new CTableColumn("SortID", @"", "Int",12));     			

			// Status is the last registration, at position 13. A parameter appended after it would
			// take position 14 and needs all four steps to stay consistent with the others.
			this._propertycollection.Add( new ParaProperty("Status", ParameterDirection.Input,SqlDbType.Char)) ;
			if(!this._arraylist.Contains(@"Status")) this._arraylist.Add(@"Status");			        
			if(!_column_list.ContainsKey("Status")) _column_list.Add("Status","状态");
			if(!_list.ContainsKey("Status")) _list.Add("Status", new CTableColumn("Status", @"", "Char",13));     			


			//#endregion 设置参数在当前类中的属性



		}//end constructor

		/// <summary>
		/// 获取类CPara_250199的一个实例
		/// </summary>
		/// <returns>类CPara_250199的一个实例</returns>
        public static CPara_250199 Instance()
		{
            // Each call returns a separate object with its own freshly built tables. Because the
            // constructor is private, this is the only way code outside the class can create one.
            return new CPara_250199();
		}//end create Instance

		//#region 属性操作

		/// <summary> 
		/// EditMode
		/// </summary> 
		public int EditMode
		{
			set
			{
                // The inequality test only skips assigning an equal value and has no other effect,
                // so each setter in this class behaves like plain assignment.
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
		/// 模块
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
		/// 箱子ID
		/// </summary> 
		public int BoxID
		{
			set
			{
                if (_BoxID != value)
				{                    
                    _BoxID = value;
                }
			}
			get
			{
                return this._BoxID;
			}
		}
		
		/// <summary> 
		/// 任务名称
		/// </summary> 
		public string Taskname
		{
			set
			{
                // For strings, != compares contents, so an equal string leaves the field as it is.
                // A null value differs from "" and is stored, replacing the empty default.
                if (_Taskname != value)
				{                    
                    _Taskname = value;
                }
			}
			get
			{
                return this._Taskname;
			}
		}
		
		/// <summary> 
		/// 导入选择
		/// </summary> 
		public int ImportKind
		{
			set
			{
                if (_ImportKind != value)
				{                    
                    _ImportKind = value;
                }
			}
			get
			{
                return this._ImportKind;
			}
		}
		
		/// <summary> 
		/// 导入说明
		/// </summary> 
		public string ImportDesc
		{
			set
			{
                if (_ImportDesc != value)
				{                    
                    _ImportDesc = value;
                }
			}
			get
			{
                return this._ImportDesc;
			}
		}
		
		/// <summary> 
		/// 是否加入明细的条件
		/// </summary> 
		public char bGetProCondition
		{
			set
			{
                // The comparison is between chars, so setting '0' again leaves the default
                // unchanged.
                if (_bGetProCondition != value)
				{                    
                    _bGetProCondition = value;
                }
			}
			get
			{
                return this._bGetProCondition;
			}
		}
		
		/// <summary> 
		/// 配置人
		/// </summary> 
		public string OpCode
		{
			set
			{
                if (_OpCode != value)
				{                    
                    _OpCode = value;
                }
			}
			get
			{
                return this._OpCode;
			}
		}
		
		/// <summary> 
		/// 配置人
		/// </summary> 
		public string OpName
		{
			set
			{
                if (_OpName != value)
				{                    
                    _OpName = value;
                }
			}
			get
			{
                return this._OpName;
			}
		}
		
		/// <summary> 
		/// 配置时间
		/// </summary> 
		public string CreateTime
		{
			set
			{
                // Any text is accepted here; no date format is checked before it is stored.
                if (_CreateTime != value)
				{                    
                    _CreateTime = value;
                }
			}
			get
			{
                return this._CreateTime;
			}
		}
		
		/// <summary> 
		/// 排序ID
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


	}//end class CPara_250199
        //#endregion CPara_250199 参数实体类
}
