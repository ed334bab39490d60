/*
 * Describes the seven parameters of one data call (EditMode, ID, CrossTableID, FieldName, Remark,
 * SortID and OrderStyle) and holds a value for each in a typed property. Instances come only from
 * Instance(), because the constructor is private. The constructor fills the collections inherited
 * from CParaBase in a fixed order. For each parameter it adds a ParaProperty with its direction
 * and SQL type, then the name in an ordered list, then a caption keyed by name, then a
 * CTableColumn numbered 1 to 7 in registration order. The property setters only assign their
 * backing field and never touch those collections.
 */
namespace PelteVio.Public

{
	using System;
	using System.Web;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
		
	using EvlaRa.DataLib;		
	
	/// <summary>
	///   数据对象类：CPara_250241
	/// </summary>
	public class CPara_250241 : CParaBase 
	{
		#region 字段定义

		//操作模式
		private int _EditMode = 0;
	
		//自增ID
		private int _ID = 0;
	
		//主表ID
		private int _CrossTableID = 0;
	
		//字段名称
		private string _FieldName = "" ;
	
		//备注
		private string _Remark = "" ;
	
		//排序ID
		private int _SortID = 0;

		//排序方式
		private string _OrderStyle = "" ;
	
		#endregion
		
		#region 属性访问
		
		/// <summary>
		/// EditMode/操作模式
		/// </summary>
		public int EditMode
		{
			// Registered as an Int Input parameter. The setter stores any integer without checking
			// its range.
			get { return _EditMode; }
			set{_EditMode = value;}
		}


		/// <summary>
		/// ID/自增ID
		/// </summary>
		public int ID
		{
			// ID is the only parameter in this class registered as InputOutput; all the others are
			// Input. Reading this property returns the last value set here, or the default 0.
			get { return _ID; }
			set{_ID = value;}
		}


		/// <summary>
		/// CrossTableID/主表ID
		/// </summary>
		public int CrossTableID
		{
			get { return _CrossTableID; }
			set{_CrossTableID = value;}
		}


		/// <summary>
		/// FieldName/字段名称
		/// </summary>
		public string FieldName
		{
			// String values start as an empty string rather than null. The setter does not check
			// its input, so a null assigned here is stored as null.
			get { return _FieldName; }
			set{_FieldName = value;}
		}


		/// <summary>
		/// Remark/备注
		/// </summary>
		public string Remark
		{
			get { return _Remark; }
			set{_Remark = value;}
		}


		/// <summary>
		/// SortID/排序ID
		/// </summary>
		public int SortID
		{
			get { return _SortID; }
			set{_SortID = value;}
		}

        /// <summary>
        /// OrderStyle/排序方式
        /// </summary>
        public string OrderStyle
        {
            // OrderStyle is registered last, as a VarChar Input parameter, and takes position 7.
            get { return _OrderStyle; }
            set { _OrderStyle = value; }
        }

	
		#endregion

		#region CTOR & Initialize

		/// <summary>
		/// constructor
		/// </summary>
		private CPara_250241()
		{
													
			// The five collections must be assigned before any registration below runs. Otherwise
			// the first Contains, ContainsKey or Add call would hit a null reference.
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			#region 添加参数属性到参数属性集合中
			
			//新增参数属性, 操作模式
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));

			// The ArrayList keeps names in registration order, so EditMode is first and OrderStyle
			// last. ArrayList.Contains compares strings by value, so a name repeated in this
			// constructor would be listed once.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}

			if(!_column_list.ContainsKey("EditMode"))
			{
				// Hashtable.Add throws ArgumentException when the key already exists. Each caption
				// and column entry is therefore guarded by ContainsKey.
				_column_list.Add("EditMode", "操作模式");
			}
			
			if(!_list.ContainsKey("EditMode"))
			{
			    // The last CTableColumn argument follows registration order: EditMode 1, ID 2, and
			    // so on up to OrderStyle 7. A parameter appended after OrderStyle would take 8.
			    _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}			
			
			//新增参数属性, 自增ID
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));

			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}

			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "自增ID");
			}
			
			if(!_list.ContainsKey("ID"))
			{
			    _list.Add("ID", new CTableColumn("ID","","Int",2));
			}			
			
			//新增参数属性, 主表ID
			_propertycollection.Add(new ParaProperty("CrossTableID", ParameterDirection.Input, SqlDbType.Int));

			if(!_arraylist.Contains("CrossTableID"))
			{
				_arraylist.Add("CrossTableID");
			}

			if(!_column_list.ContainsKey("CrossTableID"))
			{
				_column_list.Add("CrossTableID", "主表ID");
			}
			
			if(!_list.ContainsKey("CrossTableID"))
			{
			    _list.Add("CrossTableID", new CTableColumn("CrossTableID","","Int",3));
			}			
			
			//新增参数属性, 字段名称
			_propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.Input, SqlDbType.VarChar));

			if(!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}

			if(!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName", "字段名称");
			}
			
			if(!_list.ContainsKey("FieldName"))
			{
			    // The type text passed to CTableColumn matches the SqlDbType in the ParaProperty
			    // above it, here VarChar for FieldName.
			    _list.Add("FieldName", new CTableColumn("FieldName","","VarChar",4));
			}			
			
			//新增参数属性, 备注
			_propertycollection.Add(new ParaProperty("Remark", ParameterDirection.Input, SqlDbType.VarChar));

			if(!_arraylist.Contains("Remark"))
			{
				_arraylist.Add("Remark");
			}

			if(!_column_list.ContainsKey("Remark"))
			{
				_column_list.Add("Remark", "备注");
			}
			
			if(!_list.ContainsKey("Remark"))
			{
			    _list.Add("Remark", new CTableColumn("Remark","","VarChar",5));
			}			
			
			//新增参数属性, 排序ID
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));

			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}

			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID", "排序ID");
			}
			
			if(!_list.ContainsKey("SortID"))
			{
			    _list.Add("SortID", new CTableColumn("SortID","","Int",6));
			}			


            //新增参数属性, 排序方式
            _propertycollection.Add(new ParaProperty("OrderStyle", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("OrderStyle"))
            {
                _arraylist.Add("OrderStyle");
            }

            if (!_column_list.ContainsKey("OrderStyle"))
            {
                _column_list.Add("OrderStyle", "排序方式");
            }

            if (!_list.ContainsKey("OrderStyle"))
            {
                _list.Add("OrderStyle", new CTableColumn("OrderStyle", "", "VarChar", 7));
            }


			#endregion
			
		}
		
		/// <summary>
		///   创建CPara_250241对象实例
		/// </summary>
		/// <returns>CPara_250241对象</returns>
		public static CPara_250241 Instance()
		{
			// Every call runs the private constructor again, so each instance gets a newly created
			// ArrayList and two new Hashtables. Nothing is cached between calls.
			return new CPara_250241();
		}
		#endregion
	}
}
