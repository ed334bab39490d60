/*
 * Holds values for six parameters (EditMode, StatCustomGroupID, CustomGroupName, StatisticsItemID,
 * OpCode and IsCrossItem) and registers a matching description for each when built. Instance() is
 * the only way to create one. The private constructor fills the inherited collections with, for
 * each parameter, a ParaProperty, an ordered name entry, a caption and a CTableColumn numbered 1
 * to 6 in registration order. The setters only store values and leave those collections unchanged.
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
	///   数据对象类：CPara_250242
	/// </summary>
	public class CPara_250242 : CParaBase 
	{
		#region 字段定义

		//操作模式
		private int _EditMode = 0;
	
		//分组设置ID
		private int _StatCustomGroupID = 0;
	
		//分组名称
		private string _CustomGroupName = "" ;
	
		//统计项目ID
		private int _StatisticsItemID = 0;
	
		//操作员
		private string _OpCode = "" ;
	
		//是否交叉统计项目
		private int _IsCrossItem = 0;
	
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
		/// StatCustomGroupID/分组设置ID
		/// </summary>
		public int StatCustomGroupID
		{
			// StatCustomGroupID is the one InputOutput parameter in this class; every other
			// parameter is registered as Input.
			get { return _StatCustomGroupID; }
			set{_StatCustomGroupID = value;}
		}


		/// <summary>
		/// CustomGroupName/分组名称
		/// </summary>
		public string CustomGroupName
		{
			// Starts as an empty string. The setter accepts null without any check.
			get { return _CustomGroupName; }
			set{_CustomGroupName = value;}
		}


		/// <summary>
		/// StatisticsItemID/统计项目ID
		/// </summary>
		public int StatisticsItemID
		{
			get { return _StatisticsItemID; }
			set{_StatisticsItemID = value;}
		}


		/// <summary>
		/// OpCode/操作员
		/// </summary>
		public string OpCode
		{
			get { return _OpCode; }
			set{_OpCode = value;}
		}


		/// <summary>
		/// IsCrossItem/是否交叉统计项目
		/// </summary>
		public int IsCrossItem
		{
			// Registered as SqlDbType.Int, and the setter does not restrict the value to any
			// range.
			get { return _IsCrossItem; }
			set{_IsCrossItem = value;}
		}


		#endregion

		#region CTOR & Initialize

		/// <summary>
		/// constructor
		/// </summary>
		private CPara_250242()
		{
													
			// These assignments must come before the registrations below, which all call methods
			// on these five collections.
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
				// For EditMode the caption stored is the parameter name itself. The other five
				// parameters get a separate label.
				_column_list.Add("EditMode", "EditMode");
			}
			
			if(!_list.ContainsKey("EditMode"))
			{
			    // Position 1 goes to EditMode, and positions then follow the order in which
			    // parameters are registered here.
			    _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}			
			
			//新增参数属性, 分组设置ID
			_propertycollection.Add(new ParaProperty("StatCustomGroupID", ParameterDirection.InputOutput, SqlDbType.Int));

			if(!_arraylist.Contains("StatCustomGroupID"))
			{
				_arraylist.Add("StatCustomGroupID");
			}

			if(!_column_list.ContainsKey("StatCustomGroupID"))
			{
				_column_list.Add("StatCustomGroupID", "分组设置ID");
			}
			
			if(!_list.ContainsKey("StatCustomGroupID"))
			{
			    // StatCustomGroupID takes position 2. Its CTableColumn type text, Int, matches the
			    // SqlDbType it was registered with.
			    _list.Add("StatCustomGroupID", new CTableColumn("StatCustomGroupID","","Int",2));
			}			
			
			//新增参数属性, 分组名称
			_propertycollection.Add(new ParaProperty("CustomGroupName", ParameterDirection.Input, SqlDbType.VarChar));

			if(!_arraylist.Contains("CustomGroupName"))
			{
				_arraylist.Add("CustomGroupName");
			}

			if(!_column_list.ContainsKey("CustomGroupName"))
			{
				_column_list.Add("CustomGroupName", "分组名称");
			}
			
			if(!_list.ContainsKey("CustomGroupName"))
			{
			    _list.Add("CustomGroupName", new CTableColumn("CustomGroupName","","VarChar",3));
			}			
			
			//新增参数属性, 统计项目ID
			_propertycollection.Add(new ParaProperty("StatisticsItemID", ParameterDirection.Input, SqlDbType.Int));

			if(!_arraylist.Contains("StatisticsItemID"))
			{
				_arraylist.Add("StatisticsItemID");
			}

			if(!_column_list.ContainsKey("StatisticsItemID"))
			{
				_column_list.Add("StatisticsItemID", "统计项目ID");
			}
			
			if(!_list.ContainsKey("StatisticsItemID"))
			{
			    _list.Add("StatisticsItemID", new CTableColumn("StatisticsItemID","","Int",4));
			}			
			
			//新增参数属性, 操作员
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));

			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}

			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode", "操作员");
			}
			
			if(!_list.ContainsKey("OpCode"))
			{
			    // OpCode is the only VarChar parameter besides CustomGroupName and sits at
			    // position 5.
			    _list.Add("OpCode", new CTableColumn("OpCode","","VarChar",5));
			}			
			
			//新增参数属性, 是否交叉统计项目
			_propertycollection.Add(new ParaProperty("IsCrossItem", ParameterDirection.Input, SqlDbType.Int));

			if(!_arraylist.Contains("IsCrossItem"))
			{
				_arraylist.Add("IsCrossItem");
			}

			if(!_column_list.ContainsKey("IsCrossItem"))
			{
				_column_list.Add("IsCrossItem", "是否交叉统计项目");
			}
			
			if(!_list.ContainsKey("IsCrossItem"))
			{
			    // IsCrossItem is registered last, at position 6. A parameter added after it would
			    // take 7 and appear last in the ordered name list.
			    _list.Add("IsCrossItem", new CTableColumn("IsCrossItem","","Int",6));
			}			
			
			
			#endregion
			
		}
		
		/// <summary>
		///   创建CPara_250242对象实例
		/// </summary>
		/// <returns>CPara_250242对象</returns>
		public static CPara_250242 Instance()
		{
			// Each call builds a new object with its own newly created ArrayList and Hashtables.
			return new CPara_250242();
		}
		#endregion
	}
}
