/*
 * Registers seventeen parameter descriptions for one call but holds values for only two of them,
 * ModuleID and OpCode, which are the only Input parameters. The other fifteen, ID and everything
 * from ItemGroupName through StatCustomGroupID, are registered with
 * ParameterDirection.ReturnValue, which in ADO.NET means no input value is sent for them. Creation
 * goes through Instance(). The private constructor fills the inherited collections with a
 * ParaProperty, an ordered name, a caption and a CTableColumn per parameter, numbered 1 to 17 in
 * registration order. ID is registered before the two inputs, so they take positions 2 and 3.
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
	///   数据对象类：CPara_250243
	/// </summary>
	public class CPara_250243 : CParaBase 
	{
		#region 字段定义

		//模块ID
		private int _ModuleID = 0;
	
		//操作员
		private string _OpCode = "" ;
	
		#endregion
		
		#region 属性访问
		
		/// <summary>
		/// ModuleID/模块ID
		/// </summary>
		public int ModuleID
		{
			// ModuleID is one of the two Input parameters. Its value is whatever the caller last
			// set, default 0, with no range check.
			get { return _ModuleID; }
			set{_ModuleID = value;}
		}


		/// <summary>
		/// OpCode/操作员
		/// </summary>
		public string OpCode
		{
			// OpCode starts as an empty string. The setter accepts null without a check.
			get { return _OpCode; }
			set{_OpCode = value;}
		}

		#endregion

		#region CTOR & Initialize

		/// <summary>
		/// constructor
		/// </summary>
		private CPara_250243()
		{
													
			// All five collections are created before the first registration, which calls methods
			// on them.
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			#region 添加参数属性到参数属性集合中
			
			//新增参数属性, ID
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.ReturnValue, SqlDbType.Int));

			// ID is first in the ordered name list even though it is a ReturnValue parameter. List
			// order does not separate inputs from results; only the ParaProperty direction does.
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}

			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "ID");
			}
			
			if(!_list.ContainsKey("ID"))
			{
			    // ID takes position 1. The count then rises with each registration, ending at 17
			    // for StatCustomGroupID.
			    _list.Add("ID", new CTableColumn("ID","","Int",1));
			}			
			
			//新增参数属性, 模块ID
			_propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));

			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}

			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID", "模块ID");
			}
			
			if(!_list.ContainsKey("ModuleID"))
			{
			    // ModuleID is the first Input parameter and takes position 2.
			    _list.Add("ModuleID", new CTableColumn("ModuleID","","Int",2));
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
			    // OpCode at position 3 is the last Input parameter. Every registration after it
			    // uses ReturnValue direction.
			    _list.Add("OpCode", new CTableColumn("OpCode","","VarChar",3));
			}			
			
			//新增参数属性, 项目分类
			_propertycollection.Add(new ParaProperty("ItemGroupName", ParameterDirection.ReturnValue, SqlDbType.VarChar));

			if(!_arraylist.Contains("ItemGroupName"))
			{
				_arraylist.Add("ItemGroupName");
			}

			if(!_column_list.ContainsKey("ItemGroupName"))
			{
				_column_list.Add("ItemGroupName", "项目分类");
			}
			
			if(!_list.ContainsKey("ItemGroupName"))
			{
			    // From here on, the type text given to each CTableColumn matches the SqlDbType of
			    // its ParaProperty: VarChar, Int or Char.
			    _list.Add("ItemGroupName", new CTableColumn("ItemGroupName","","VarChar",4));
			}			
			
			//新增参数属性, 项目名称
			_propertycollection.Add(new ParaProperty("StatItemName", ParameterDirection.ReturnValue, SqlDbType.VarChar));

			if(!_arraylist.Contains("StatItemName"))
			{
				_arraylist.Add("StatItemName");
			}

			if(!_column_list.ContainsKey("StatItemName"))
			{
				_column_list.Add("StatItemName", "项目名称");
			}
			
			if(!_list.ContainsKey("StatItemName"))
			{
			    _list.Add("StatItemName", new CTableColumn("StatItemName","","VarChar",5));
			}			
			
			//新增参数属性, 存储过程名称
			_propertycollection.Add(new ParaProperty("ProcedureName", ParameterDirection.ReturnValue, SqlDbType.VarChar));

			if(!_arraylist.Contains("ProcedureName"))
			{
				_arraylist.Add("ProcedureName");
			}

			if(!_column_list.ContainsKey("ProcedureName"))
			{
				_column_list.Add("ProcedureName", "存储过程名称");
			}
			
			if(!_list.ContainsKey("ProcedureName"))
			{
			    // ProcedureName is a VarChar ReturnValue at position 6. This class has no property
			    // for it.
			    _list.Add("ProcedureName", new CTableColumn("ProcedureName","","VarChar",6));
			}			
			
			//新增参数属性, 明细存储过程名称
			_propertycollection.Add(new ParaProperty("DetailProcedureName", ParameterDirection.ReturnValue, SqlDbType.VarChar));

			if(!_arraylist.Contains("DetailProcedureName"))
			{
				_arraylist.Add("DetailProcedureName");
			}

			if(!_column_list.ContainsKey("DetailProcedureName"))
			{
				_column_list.Add("DetailProcedureName", "明细存储过程名称");
			}
			
			if(!_list.ContainsKey("DetailProcedureName"))
			{
			    _list.Add("DetailProcedureName", new CTableColumn("DetailProcedureName","","VarChar",7));
			}			
			
			//新增参数属性, 显示模式
			_propertycollection.Add(new ParaProperty("DisplayMode", ParameterDirection.ReturnValue, SqlDbType.Int));

			if(!_arraylist.Contains("DisplayMode"))
			{
				_arraylist.Add("DisplayMode");
			}

			if(!_column_list.ContainsKey("DisplayMode"))
			{
				_column_list.Add("DisplayMode", "显示模式");
			}
			
			if(!_list.ContainsKey("DisplayMode"))
			{
			    // DisplayMode, at position 8, is one of the four Int ReturnValue parameters, with
			    // ID, CellFieldLength and SortID.
			    _list.Add("DisplayMode", new CTableColumn("DisplayMode","","Int",8));
			}			
			
			//新增参数属性, X轴字段
			_propertycollection.Add(new ParaProperty("SerialX", ParameterDirection.ReturnValue, SqlDbType.VarChar));

			if(!_arraylist.Contains("SerialX"))
			{
				_arraylist.Add("SerialX");
			}

			if(!_column_list.ContainsKey("SerialX"))
			{
				_column_list.Add("SerialX", "X轴字段");
			}
			
			if(!_list.ContainsKey("SerialX"))
			{
			    _list.Add("SerialX", new CTableColumn("SerialX","","VarChar",9));
			}			
			
			//新增参数属性, Y轴字段
			_propertycollection.Add(new ParaProperty("SerialY", ParameterDirection.ReturnValue, SqlDbType.VarChar));

			if(!_arraylist.Contains("SerialY"))
			{
				_arraylist.Add("SerialY");
			}

			if(!_column_list.ContainsKey("SerialY"))
			{
				_column_list.Add("SerialY", "Y轴字段");
			}
			
			if(!_list.ContainsKey("SerialY"))
			{
			    // SerialY takes position 10, directly after SerialX at 9, following registration
			    // order.
			    _list.Add("SerialY", new CTableColumn("SerialY","","VarChar",10));
			}			
			
			//新增参数属性, 单元格字段名称
			_propertycollection.Add(new ParaProperty("CellFieldName", ParameterDirection.ReturnValue, SqlDbType.VarChar));

			if(!_arraylist.Contains("CellFieldName"))
			{
				_arraylist.Add("CellFieldName");
			}

			if(!_column_list.ContainsKey("CellFieldName"))
			{
				_column_list.Add("CellFieldName", "单元格字段名称");
			}
			
			if(!_list.ContainsKey("CellFieldName"))
			{
			    _list.Add("CellFieldName", new CTableColumn("CellFieldName","","VarChar",11));
			}			
			
			//新增参数属性, 单元格字段长度
			_propertycollection.Add(new ParaProperty("CellFieldLength", ParameterDirection.ReturnValue, SqlDbType.Int));

			if(!_arraylist.Contains("CellFieldLength"))
			{
				_arraylist.Add("CellFieldLength");
			}

			if(!_column_list.ContainsKey("CellFieldLength"))
			{
				_column_list.Add("CellFieldLength", "单元格字段长度");
			}
			
			if(!_list.ContainsKey("CellFieldLength"))
			{
			    // CellFieldLength is an Int at position 12, while CellFieldName just before it is
			    // VarChar at 11.
			    _list.Add("CellFieldLength", new CTableColumn("CellFieldLength","","Int",12));
			}			
			
			//新增参数属性, 双击类型
			_propertycollection.Add(new ParaProperty("DetailProcType", ParameterDirection.ReturnValue, SqlDbType.Char));

			if(!_arraylist.Contains("DetailProcType"))
			{
				_arraylist.Add("DetailProcType");
			}

			if(!_column_list.ContainsKey("DetailProcType"))
			{
				_column_list.Add("DetailProcType", "双击类型");
			}
			
			if(!_list.ContainsKey("DetailProcType"))
			{
			    // DetailProcType and Status are the only Char parameters in this class; all the
			    // rest are Int or VarChar.
			    _list.Add("DetailProcType", new CTableColumn("DetailProcType","","Char",13));
			}			
			
			//新增参数属性, 说明
			_propertycollection.Add(new ParaProperty("Memo", ParameterDirection.ReturnValue, SqlDbType.VarChar));

			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}

			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo", "说明");
			}
			
			if(!_list.ContainsKey("Memo"))
			{
			    _list.Add("Memo", new CTableColumn("Memo","","VarChar",14));
			}			
			
			//新增参数属性, 排序号
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.ReturnValue, SqlDbType.Int));

			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}

			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID", "排序号");
			}
			
			if(!_list.ContainsKey("SortID"))
			{
			    // SortID is registered here as a ReturnValue at position 15.
			    _list.Add("SortID", new CTableColumn("SortID","","Int",15));
			}			
			
			//新增参数属性, 状态
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.ReturnValue, SqlDbType.Char));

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
			    _list.Add("Status", new CTableColumn("Status","","Char",16));
			}			
			
			
			//新增参数属性, StatCustomGroupID
			_propertycollection.Add(new ParaProperty("StatCustomGroupID", ParameterDirection.ReturnValue, SqlDbType.Int));

			if(!_arraylist.Contains("StatCustomGroupID"))
			{
				_arraylist.Add("StatCustomGroupID");
			}

			if(!_column_list.ContainsKey("StatCustomGroupID"))
			{
				// The caption for StatCustomGroupID is set only here; this class has no property
				// for that name.
				_column_list.Add("StatCustomGroupID", "自定义分组ID");
			}
			
			if(!_list.ContainsKey("StatCustomGroupID"))
			{
			    // StatCustomGroupID is registered last, at position 17. If the same name appeared
			    // again, the ContainsKey and Contains guards would keep only the first entry in
			    // the tables and name list.
			    _list.Add("StatCustomGroupID", new CTableColumn("StatCustomGroupID","","Int",17));
			}			

			#endregion
			
		}
		
		/// <summary>
		///   创建CPara_250243对象实例
		/// </summary>
		/// <returns>CPara_250243对象</returns>
		public static CPara_250243 Instance()
		{
			// Each call returns a new object with newly created ArrayList and Hashtables. No
			// instance is shared between callers.
			return new CPara_250243();
		}
		#endregion
	}
}
