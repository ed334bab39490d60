/*
 * Holds values for ten parameters (EditMode, WorkingHoursID, WorkingName, WorkingType,
 * WorkingTime, StartTime, EndTime, LateBy, EarlyBy and Status) and registers a matching
 * description for each when built. Instance() is the only creation path. The private constructor
 * fills the inherited collections with a ParaProperty, an ordered name, a caption and a
 * CTableColumn numbered 1 to 10 in registration order. Three of the values are kept as strings
 * even though their parameters are registered as SqlDbType.DateTime. The setters only assign
 * fields and leave the collections unchanged.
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
	///   数据对象类：CPara_250245
	/// </summary>
	public class CPara_250245 : CParaBase 
	{
		#region 字段定义

		//操作模式
		private int _EditMode = 0;
	
		//班次编号
		private int _WorkingHoursID = 0;
	
		//班次名称
		private string _WorkingName = "" ;
	
		//班次类型
		private int _WorkingType = 0;
	
		//班次时间
		private string _WorkingTime = "1999-1-1" ;
	
		//考勤开始时间
		private string _StartTime = "1999-1-1" ;
	
		//考勤结束时间
		private string _EndTime = "1999-1-1" ;
	
		//允许迟到时长
		private int _LateBy = 0;
	
		//允许早退时长
		private int _EarlyBy = 0;
	
		//状态
		private string _Status = "" ;
	
		#endregion
		
		#region 属性访问
		
		/// <summary>
		/// EditMode/操作模式
		/// </summary>
		public int EditMode
		{
			// An int with no range check; the default is 0.
			get { return _EditMode; }
			set{_EditMode = value;}
		}


		/// <summary>
		/// WorkingHoursID/班次编号
		/// </summary>
		public int WorkingHoursID
		{
			// WorkingHoursID is the only InputOutput parameter here; the other nine are Input.
			get { return _WorkingHoursID; }
			set{_WorkingHoursID = value;}
		}


		/// <summary>
		/// WorkingName/班次名称
		/// </summary>
		public string WorkingName
		{
			// Starts as an empty string. The setter stores null if null is assigned.
			get { return _WorkingName; }
			set{_WorkingName = value;}
		}


		/// <summary>
		/// WorkingType/班次类型
		/// </summary>
		public int WorkingType
		{
			get { return _WorkingType; }
			set{_WorkingType = value;}
		}


		/// <summary>
		/// WorkingTime/班次时间
		/// </summary>
		public string WorkingTime
		{
			// WorkingTime is a string whose default is date text rather than empty, in line with
			// its DateTime registration. The setter does not check that new text is a valid date.
			get { return _WorkingTime; }
			set{_WorkingTime = value;}
		}


		/// <summary>
		/// StartTime/考勤开始时间
		/// </summary>
		public string StartTime
		{
			// StartTime and EndTime share the same date-text default and, like WorkingTime, accept
			// any string.
			get { return _StartTime; }
			set{_StartTime = value;}
		}


		/// <summary>
		/// EndTime/考勤结束时间
		/// </summary>
		public string EndTime
		{
			get { return _EndTime; }
			set{_EndTime = value;}
		}


		/// <summary>
		/// LateBy/允许迟到时长
		/// </summary>
		public int LateBy
		{
			// LateBy and EarlyBy are plain ints registered as Int. Their setters accept zero and
			// negative values alike.
			get { return _LateBy; }
			set{_LateBy = value;}
		}


		/// <summary>
		/// EarlyBy/允许早退时长
		/// </summary>
		public int EarlyBy
		{
			get { return _EarlyBy; }
			set{_EarlyBy = value;}
		}


		/// <summary>
		/// Status/状态
		/// </summary>
		public string Status
		{
			// Status is held as a string but registered as SqlDbType.Char at position 10. The
			// setter does not limit its length.
			get { return _Status; }
			set{_Status = value;}
		}


		#endregion

		#region CTOR & Initialize

		/// <summary>
		/// constructor
		/// </summary>
		private CPara_250245()
		{
													
			// The five collections must exist before the first registration below calls Contains,
			// ContainsKey or Add on them.
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			#region 添加参数属性到参数属性集合中
			
			//新增参数属性, 操作模式
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));

			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}

			if(!_column_list.ContainsKey("EditMode"))
			{
				// For EditMode the caption is the parameter name itself; the other nine parameters
				// get a separate label.
				_column_list.Add("EditMode", "EditMode");
			}
			
			if(!_list.ContainsKey("EditMode"))
			{
			    _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}			
			
			//新增参数属性, 班次编号
			_propertycollection.Add(new ParaProperty("WorkingHoursID", ParameterDirection.InputOutput, SqlDbType.Int));

			if(!_arraylist.Contains("WorkingHoursID"))
			{
				_arraylist.Add("WorkingHoursID");
			}

			if(!_column_list.ContainsKey("WorkingHoursID"))
			{
				_column_list.Add("WorkingHoursID", "班次编号");
			}
			
			if(!_list.ContainsKey("WorkingHoursID"))
			{
			    // WorkingHoursID takes position 2. The numbering follows registration order,
			    // starting with EditMode at 1.
			    _list.Add("WorkingHoursID", new CTableColumn("WorkingHoursID","","Int",2));
			}			
			
			//新增参数属性, 班次名称
			_propertycollection.Add(new ParaProperty("WorkingName", ParameterDirection.Input, SqlDbType.VarChar));

			if(!_arraylist.Contains("WorkingName"))
			{
				_arraylist.Add("WorkingName");
			}

			if(!_column_list.ContainsKey("WorkingName"))
			{
				_column_list.Add("WorkingName", "班次名称");
			}
			
			if(!_list.ContainsKey("WorkingName"))
			{
			    _list.Add("WorkingName", new CTableColumn("WorkingName","","VarChar",3));
			}			
			
			//新增参数属性, 班次类型
			_propertycollection.Add(new ParaProperty("WorkingType", ParameterDirection.Input, SqlDbType.Int));

			if(!_arraylist.Contains("WorkingType"))
			{
				_arraylist.Add("WorkingType");
			}

			if(!_column_list.ContainsKey("WorkingType"))
			{
				_column_list.Add("WorkingType", "班次类型");
			}
			
			if(!_list.ContainsKey("WorkingType"))
			{
			    _list.Add("WorkingType", new CTableColumn("WorkingType","","Int",4));
			}			
			
			//新增参数属性, 班次时间
			_propertycollection.Add(new ParaProperty("WorkingTime", ParameterDirection.Input, SqlDbType.DateTime));

			// WorkingTime, StartTime and EndTime are the only DateTime registrations, at positions
			// 5, 6 and 7.
			if(!_arraylist.Contains("WorkingTime"))
			{
				_arraylist.Add("WorkingTime");
			}

			if(!_column_list.ContainsKey("WorkingTime"))
			{
				_column_list.Add("WorkingTime", "班次时间");
			}
			
			if(!_list.ContainsKey("WorkingTime"))
			{
			    // The CTableColumn type text "DateTime" matches the SqlDbType.DateTime used in the
			    // ParaProperty for the same name.
			    _list.Add("WorkingTime", new CTableColumn("WorkingTime","","DateTime",5));
			}			
			
			//新增参数属性, 考勤开始时间
			_propertycollection.Add(new ParaProperty("StartTime", ParameterDirection.Input, SqlDbType.DateTime));

			if(!_arraylist.Contains("StartTime"))
			{
				_arraylist.Add("StartTime");
			}

			if(!_column_list.ContainsKey("StartTime"))
			{
				_column_list.Add("StartTime", "考勤开始时间");
			}
			
			if(!_list.ContainsKey("StartTime"))
			{
			    _list.Add("StartTime", new CTableColumn("StartTime","","DateTime",6));
			}			
			
			//新增参数属性, 考勤结束时间
			_propertycollection.Add(new ParaProperty("EndTime", ParameterDirection.Input, SqlDbType.DateTime));

			if(!_arraylist.Contains("EndTime"))
			{
				_arraylist.Add("EndTime");
			}

			if(!_column_list.ContainsKey("EndTime"))
			{
				_column_list.Add("EndTime", "考勤结束时间");
			}
			
			if(!_list.ContainsKey("EndTime"))
			{
			    _list.Add("EndTime", new CTableColumn("EndTime","","DateTime",7));
			}			
			
			//新增参数属性, 允许迟到时长
			_propertycollection.Add(new ParaProperty("LateBy", ParameterDirection.Input, SqlDbType.Int));

			if(!_arraylist.Contains("LateBy"))
			{
				_arraylist.Add("LateBy");
			}

			if(!_column_list.ContainsKey("LateBy"))
			{
				_column_list.Add("LateBy", "允许迟到时长");
			}
			
			if(!_list.ContainsKey("LateBy"))
			{
			    // LateBy takes position 8 and EarlyBy 9, directly before Status.
			    _list.Add("LateBy", new CTableColumn("LateBy","","Int",8));
			}			
			
			//新增参数属性, 允许早退时长
			_propertycollection.Add(new ParaProperty("EarlyBy", ParameterDirection.Input, SqlDbType.Int));

			if(!_arraylist.Contains("EarlyBy"))
			{
				_arraylist.Add("EarlyBy");
			}

			if(!_column_list.ContainsKey("EarlyBy"))
			{
				_column_list.Add("EarlyBy", "允许早退时长");
			}
			
			if(!_list.ContainsKey("EarlyBy"))
			{
			    _list.Add("EarlyBy", new CTableColumn("EarlyBy","","Int",9));
			}			
			
			//新增参数属性, 状态
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));

			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}

			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status", "状态");
			}
			
			if(!_list.ContainsKey("Status"))
			{
			    // Status is registered last, at position 10. A parameter added after it would take
			    // 11 and appear last in the ordered name list.
			    _list.Add("Status", new CTableColumn("Status","","Char",10));
			}			
			
			
			#endregion
			
		}
		
		/// <summary>
		///   创建CPara_250245对象实例
		/// </summary>
		/// <returns>CPara_250245对象</returns>
		public static CPara_250245 Instance()
		{
			// Every call returns a new object with its own newly created ArrayList and Hashtables.
			return new CPara_250245();
		}
		#endregion
	}
}
