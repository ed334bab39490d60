/*
 * Defines a parameter object for a call with eight parameters, built on CParaBase. Its captions
 * describe an object type, an object name, an object description and an object statement. The
 * private constructor registers each parameter with name, direction and SqlDbType, and records it
 * in the inherited name list, caption table and CTableColumn table at positions 1 to 8. The
 * properties only store values in private fields. Instance returns a new object on each call. ID
 * is registered InputOutput, and SQLText is the one parameter registered as SqlDbType.NText.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	//#region CPara_250204 参数实体类
        /// <summary>
	/// CPara_250204 参数实体类
	/// 创建时间:2008-1-25 15:39:30
	/// </summary>
	public class CPara_250204: CParaBase
	{

		//#region 组件层变量

		private int _EditMode = 0;
		
		/// <summary>
		/// Backs ID, the only parameter in this class registered as ParameterDirection.InputOutput.
		/// </summary>
		private int _ID = 0;
		
		/// <summary>
		/// Kind is an int defaulting to 0, captioned 对象类型; the code puts no limit on its range.
		/// </summary>
		private int _Kind = 0;
		
		private string _ObjName = "";
		
		private string _ObjDesc = "";
		
		/// <summary>
		/// SQLText is a string defaulting to empty, registered as SqlDbType.NText rather than
		/// VarChar.
		/// </summary>
		private string _SQLText = "";
		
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
		private CPara_250204()
		{
			// The inherited collections are assigned before any registration. The new Hashtables
			// and ArrayList start empty, so the guards below only skip a name repeated in this
			// constructor.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			_list               = new System.Collections.Hashtable();
			_column_list        = new System.Collections.Hashtable();
			
			_arraylist          = new System.Collections.ArrayList();

			//#region 设置参数在当前类中的属性



			this._propertycollection.Add( new ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int)) ;
			// Every parameter follows four steps: add a ParaProperty, append the name to
			// _arraylist, map name to caption in _column_list, and map name to a CTableColumn with
			// its 1-based position. EditMode takes position 1 with its own name as caption.
			if(!this._arraylist.Contains(@"EditMode")) this._arraylist.Add(@"EditMode");			        
			if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", @"", "Int",1));     			

			// ID is registered InputOutput at position 2, captioned with its own name.
			this._propertycollection.Add( new ParaProperty("ID", ParameterDirection.InputOutput,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"ID")) this._arraylist.Add(@"ID");			        
			if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", @"", "Int",2));     			

			this._propertycollection.Add( new ParaProperty("Kind", ParameterDirection.Input,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"Kind")) this._arraylist.Add(@"Kind");			        
			if(!_column_list.ContainsKey("Kind")) _column_list.Add("Kind","对象类型");
			if(!_list.ContainsKey("Kind")) _list.Add("Kind", new CTableColumn("Kind", @"", "Int",3));     			

			this._propertycollection.Add( new ParaProperty("ObjName", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"ObjName")) this._arraylist.Add(@"ObjName");			        
			if(!_column_list.ContainsKey("ObjName")) _column_list.Add("ObjName","对象名");
			if(!_list.ContainsKey("ObjName")) _list.Add("ObjName", new CTableColumn("ObjName", @"", "VarChar",4));     			

			this._propertycollection.Add( new ParaProperty("ObjDesc", ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!this._arraylist.Contains(@"ObjDesc")) this._arraylist.Add(@"ObjDesc");			        
			if(!_column_list.ContainsKey("ObjDesc")) _column_list.Add("ObjDesc","对象描述");
			if(!_list.ContainsKey("ObjDesc")) _list.Add("ObjDesc", new CTableColumn("ObjDesc", @"", "VarChar",5));     			

			// SQLText takes position 6; both the ParaProperty and the CTableColumn type string say
			// NText, keeping the two registrations in agreement.
			this._propertycollection.Add( new ParaProperty("SQLText", ParameterDirection.Input,SqlDbType.NText)) ;
			if(!this._arraylist.Contains(@"SQLText")) this._arraylist.Add(@"SQLText");			        
			if(!_column_list.ContainsKey("SQLText")) _column_list.Add("SQLText","对象语句");
			if(!_list.ContainsKey("SQLText")) _list.Add("SQLText", new CTableColumn("SQLText", @"", "NText",6));     			

			this._propertycollection.Add( new ParaProperty("SortID", ParameterDirection.Input,SqlDbType.Int)) ;
			if(!this._arraylist.Contains(@"SortID")) this._arraylist.Add(@"SortID");			        
			// SortID is captioned 排序 and takes position 7.
			if(!_column_list.ContainsKey("SortID")) _column_list.Add("SortID","排序");
			if(!_list.ContainsKey("SortID")) _list.Add("SortID", new CTableColumn("SortID", @"", "Int",7));     			

			this._propertycollection.Add( new ParaProperty("Status", ParameterDirection.Input,SqlDbType.Char)) ;
			if(!this._arraylist.Contains(@"Status")) this._arraylist.Add(@"Status");			        
			if(!_column_list.ContainsKey("Status")) _column_list.Add("Status","状态");
			// Status is the last registration, at position 8; a parameter appended after it would
			// take 9 and needs all four steps.
			if(!_list.ContainsKey("Status")) _list.Add("Status", new CTableColumn("Status", @"", "Char",8));     			


			//#endregion 设置参数在当前类中的属性



		}//end constructor

		/// <summary>
		/// 获取类CPara_250204的一个实例
		/// </summary>
		/// <returns>类CPara_250204的一个实例</returns>
        public static CPara_250204 Instance()
		{
            // Each call returns a separate object with its own tables; the private constructor
            // leaves this as the only creation path from outside.
            return new CPara_250204();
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
                // class works as plain assignment.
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
		/// 对象类型
		/// </summary> 
		public int Kind
		{
			set
			{
                if (_Kind != value)
				{                    
                    _Kind = value;
                }
			}
			get
			{
                return this._Kind;
			}
		}
		
		/// <summary> 
		/// 对象名
		/// </summary> 
		public string ObjName
		{
			set
			{
                if (_ObjName != value)
				{                    
                    _ObjName = value;
                }
			}
			get
			{
                return this._ObjName;
			}
		}
		
		/// <summary> 
		/// 对象描述
		/// </summary> 
		public string ObjDesc
		{
			set
			{
                if (_ObjDesc != value)
				{                    
                    _ObjDesc = value;
                }
			}
			get
			{
                return this._ObjDesc;
			}
		}
		
		/// <summary> 
		/// 对象语句
		/// </summary> 
		public string SQLText
		{
			set
			{
                // String != compares contents, so setting the same statement text again changes
                // nothing; null is stored in place of the empty default.
                if (_SQLText != value)
				{                    
                    _SQLText = value;
                }
			}
			get
			{
                return this._SQLText;
			}
		}
		
		/// <summary> 
		/// 排序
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


	}//end class CPara_250204
        //#endregion CPara_250204 参数实体类
}
