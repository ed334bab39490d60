/*
 * Describes the parameters and columns for a query over a message table. OpCode is the single
 * input, and eighteen other columns are registered as return values. For each column, the private
 * constructor fills four inherited collections in step: a ParaProperty with its direction and
 * SqlDbType, the name in an ordered ArrayList, a display caption keyed by name, and a CTableColumn
 * carrying a type name and an ordinal. Instances come only from Instance, which builds a fresh
 * object on every call. The OpCode property holds the caller's value beside that metadata.
 */
using System.Data;
namespace PelteVio.Message
{
	/// <summary>
	/// 过程消息表查询过滤列
	/// </summary>	
	public class CPara_150092 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// 针对每个表添加查询非全部字段，而需要的特殊字段
		/// </summary>
		
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				// Stores any value, null included, with no trimming or length check.
				_OpCode = value;
			}
		}
		/// <summary>
		/// Initialized to an empty string, so reading OpCode on a fresh instance gives an empty
		/// string rather than null.
		/// </summary>
		private string _OpCode="";
			

		/// <summary>
		/// 构造函数
		/// </summary>	
		private CPara_150092()
		{
			// The inherited collections are assigned before anything else because every
			// registration block below writes into them.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Keyed by column name; each value is the CTableColumn descriptor built for that
			// column.
			_list = new System.Collections.Hashtable();
			// Keyed by column name; each value is the display caption for the column, for example
			// OpCode maps to 用户.
			_column_list= new System.Collections.Hashtable();
			// Keeps column names in registration order, which a Hashtable does not preserve; here
			// the order runs from OpCode to ParaValues.
			_arraylist= new System.Collections.ArrayList();

			// OpCode is the only entry in this class registered with Input direction; every other
			// column below uses ReturnValue.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			// The guard turns a repeated name into a no-op. ArrayList.Contains compares with
			// Equals, so string content decides, not reference. On a freshly created list the
			// check always passes for the first name.
			if(!_arraylist.Contains((object)"OpCode"))
			{
				_arraylist.Add((object)"OpCode");
			}
			// Hashtable.Add throws ArgumentException when the key already exists, so this check
			// makes a duplicate name a skip instead of a failure partway through construction.
			if(!_column_list.ContainsKey((object)"OpCode"))
			{
				_column_list.Add((object)"OpCode", (object)"用户");
			}
			if(!_list.ContainsKey((object)"OpCode"))
			{
				// The last argument is the column's ordinal, 1 here. The type string VarChar
				// matches the SqlDbType passed to the ParaProperty above, and every block in this
				// constructor keeps that pairing.
				_list.Add((object)"OpCode",(object)(new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 1)));
			}
			// From here on each column uses ReturnValue direction. A new column needs all four
			// writes, in this same order, or the four collections fall out of step with one
			// another.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgTaskType", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains((object)"MsgTaskType"))
			{
				_arraylist.Add((object)"MsgTaskType");
			}
			if(!_column_list.ContainsKey((object)"MsgTaskType"))
			{
				_column_list.Add((object)"MsgTaskType", (object)"任务类型");
			}
			if(!_list.ContainsKey((object)"MsgTaskType"))
			{
				// Ordinal 2 follows OpCode's 1. The ordinals are written by hand, so moving a
				// block changes its position in _arraylist but not its ordinal.
				_list.Add((object)"MsgTaskType",(object)(new EvlaRa.DataLib.CTableColumn("MsgTaskType", "", "Int", 2)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains((object)"MsgID"))
			{
				_arraylist.Add((object)"MsgID");
			}
			if(!_column_list.ContainsKey((object)"MsgID"))
			{
				_column_list.Add((object)"MsgID", (object)"消息ID");
			}
			if(!_list.ContainsKey((object)"MsgID"))
			{
				_list.Add((object)"MsgID",(object)(new EvlaRa.DataLib.CTableColumn("MsgID", "", "Int", 3)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgType", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains((object)"MsgType"))
			{
				_arraylist.Add((object)"MsgType");
			}
			if(!_column_list.ContainsKey((object)"MsgType"))
			{
				_column_list.Add((object)"MsgType", (object)"消息类型");
			}
			if(!_list.ContainsKey((object)"MsgType"))
			{
				_list.Add((object)"MsgType",(object)(new EvlaRa.DataLib.CTableColumn("MsgType", "", "Int", 4)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"MsgName"))
			{
				_arraylist.Add((object)"MsgName");
			}
			if(!_column_list.ContainsKey((object)"MsgName"))
			{
				_column_list.Add((object)"MsgName", (object)"消息名称");
			}
			if(!_list.ContainsKey((object)"MsgName"))
			{
				_list.Add((object)"MsgName",(object)(new EvlaRa.DataLib.CTableColumn("MsgName", "", "VarChar", 5)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Subject", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"Subject"))
			{
				_arraylist.Add((object)"Subject");
			}
			if(!_column_list.ContainsKey((object)"Subject"))
			{
				_column_list.Add((object)"Subject", (object)"主题");
			}
			if(!_list.ContainsKey((object)"Subject"))
			{
				_list.Add((object)"Subject",(object)(new EvlaRa.DataLib.CTableColumn("Subject", "", "VarChar", 6)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FuncID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains((object)"FuncID"))
			{
				_arraylist.Add((object)"FuncID");
			}
			if(!_column_list.ContainsKey((object)"FuncID"))
			{
				_column_list.Add((object)"FuncID", (object)"功能ID");
			}
			if(!_list.ContainsKey((object)"FuncID"))
			{
				_list.Add((object)"FuncID",(object)(new EvlaRa.DataLib.CTableColumn("FuncID", "", "Int", 7)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgContent", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"MsgContent"))
			{
				_arraylist.Add((object)"MsgContent");
			}
			if(!_column_list.ContainsKey((object)"MsgContent"))
			{
				_column_list.Add((object)"MsgContent", (object)"消息内容");
			}
			if(!_list.ContainsKey((object)"MsgContent"))
			{
				_list.Add((object)"MsgContent",(object)(new EvlaRa.DataLib.CTableColumn("MsgContent", "", "VarChar", 8)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgSQL", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"MsgSQL"))
			{
				_arraylist.Add((object)"MsgSQL");
			}
			if(!_column_list.ContainsKey((object)"MsgSQL"))
			{
				_column_list.Add((object)"MsgSQL", (object)"内容来源");
			}
			if(!_list.ContainsKey((object)"MsgSQL"))
			{
				_list.Add((object)"MsgSQL",(object)(new EvlaRa.DataLib.CTableColumn("MsgSQL", "", "VarChar", 9)));
			}
			// IsAuto and IsUsed are the only Char columns here, and each is paired with the type
			// string Char in its CTableColumn.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsAuto", ParameterDirection.ReturnValue, SqlDbType.Char));
			if(!_arraylist.Contains((object)"IsAuto"))
			{
				_arraylist.Add((object)"IsAuto");
			}
			if(!_column_list.ContainsKey((object)"IsAuto"))
			{
				_column_list.Add((object)"IsAuto", (object)"是否自动发送");
			}
			if(!_list.ContainsKey((object)"IsAuto"))
			{
				_list.Add((object)"IsAuto",(object)(new EvlaRa.DataLib.CTableColumn("IsAuto", "", "Char", 10)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsUsed", ParameterDirection.ReturnValue, SqlDbType.Char));
			if(!_arraylist.Contains((object)"IsUsed"))
			{
				_arraylist.Add((object)"IsUsed");
			}
			if(!_column_list.ContainsKey((object)"IsUsed"))
			{
				_column_list.Add((object)"IsUsed", (object)"是否使用");
			}
			if(!_list.ContainsKey((object)"IsUsed"))
			{
				_list.Add((object)"IsUsed",(object)(new EvlaRa.DataLib.CTableColumn("IsUsed", "", "Char", 11)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Description", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"Description"))
			{
				_arraylist.Add((object)"Description");
			}
			if(!_column_list.ContainsKey((object)"Description"))
			{
				_column_list.Add((object)"Description", (object)"描述");
			}
			if(!_list.ContainsKey((object)"Description"))
			{
				// Description gets ordinal 12, the end of the unbroken run that starts at OpCode's
				// 1.
				_list.Add((object)"Description",(object)(new EvlaRa.DataLib.CTableColumn("Description", "", "VarChar", 12)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProcName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"ProcName"))
			{
				_arraylist.Add((object)"ProcName");
			}
			if(!_column_list.ContainsKey((object)"ProcName"))
			{
				_column_list.Add((object)"ProcName", (object)"存储过程名称");
			}
			if(!_list.ContainsKey((object)"ProcName"))
			{
				// ProcName takes ordinal 15 rather than 13, so 13 and 14 are not used in this
				// class. The remaining columns continue from 16 through 21.
				_list.Add((object)"ProcName",(object)(new EvlaRa.DataLib.CTableColumn("ProcName", "", "VarChar", 15)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TriggerCondition", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"TriggerCondition"))
			{
				_arraylist.Add((object)"TriggerCondition");
			}
			if(!_column_list.ContainsKey((object)"TriggerCondition"))
			{
				_column_list.Add((object)"TriggerCondition", (object)"触发条件");
			}
			if(!_list.ContainsKey((object)"TriggerCondition"))
			{
				_list.Add((object)"TriggerCondition",(object)(new EvlaRa.DataLib.CTableColumn("TriggerCondition", "", "VarChar", 16)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TriggerCompareText", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"TriggerCompareText"))
			{
				_arraylist.Add((object)"TriggerCompareText");
			}
			if(!_column_list.ContainsKey((object)"TriggerCompareText"))
			{
				_column_list.Add((object)"TriggerCompareText", (object)"触发比较文本");
			}
			if(!_list.ContainsKey((object)"TriggerCompareText"))
			{
				_list.Add((object)"TriggerCompareText",(object)(new EvlaRa.DataLib.CTableColumn("TriggerCompareText", "", "VarChar", 17)));
			}
			// In this class AutoTaskID is only a returned column, with ordinal 18 because of the
			// earlier gap.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoTaskID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains((object)"AutoTaskID"))
			{
				_arraylist.Add((object)"AutoTaskID");
			}
			if(!_column_list.ContainsKey((object)"AutoTaskID"))
			{
				_column_list.Add((object)"AutoTaskID", (object)"自动任务ID");
			}
			if(!_list.ContainsKey((object)"AutoTaskID"))
			{
				_list.Add((object)"AutoTaskID",(object)(new EvlaRa.DataLib.CTableColumn("AutoTaskID", "", "Int", 18)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpList", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"OpList"))
			{
				_arraylist.Add((object)"OpList");
			}
			if(!_column_list.ContainsKey((object)"OpList"))
			{
				_column_list.Add((object)"OpList", (object)"对象列表");
			}
			if(!_list.ContainsKey((object)"OpList"))
			{
				_list.Add((object)"OpList",(object)(new EvlaRa.DataLib.CTableColumn("OpList", "", "VarChar", 19)));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoMode", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains((object)"AutoMode"))
			{
				_arraylist.Add((object)"AutoMode");
			}
			if(!_column_list.ContainsKey((object)"AutoMode"))
			{
				_column_list.Add((object)"AutoMode", (object)"提醒消息提醒模式");
			}
			if(!_list.ContainsKey((object)"AutoMode"))
			{
				_list.Add((object)"AutoMode",(object)(new EvlaRa.DataLib.CTableColumn("AutoMode", "", "Int", 20)));
			}
			// ParaValues is the nineteenth and last registered name, and its ordinal is 21, two
			// above its position because ordinals 13 and 14 are skipped.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParaValues", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"ParaValues"))
			{
				_arraylist.Add((object)"ParaValues");
			}
			if(!_column_list.ContainsKey((object)"ParaValues"))
			{
				_column_list.Add((object)"ParaValues", (object)"提醒消息参数取值");
			}
			if(!_list.ContainsKey((object)"ParaValues"))
			{
				_list.Add((object)"ParaValues",(object)(new EvlaRa.DataLib.CTableColumn("ParaValues", "", "VarChar", 21)));
			}
		}
		/// <summary>
		/// Each call runs the private constructor again. Callers therefore get a new object with
		/// its own OpCode and newly built Hashtables and ArrayList, never one shared between calls.
		/// </summary>
		public static CPara_150092 Instance()
		{
			return (new CPara_150092());
		}
	}
}
