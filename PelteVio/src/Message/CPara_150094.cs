/*
 * Builds the parameter and column metadata for a message-table query. OpCode is the one Input
 * parameter, and eighteen message columns follow with ReturnValue direction. The private
 * constructor writes four entries per column into the inherited collections: a typed ParaProperty,
 * the name in an ordered list, a caption, and a CTableColumn with a hand-set ordinal. The column
 * set and captions are the same as in CPara_150092, but here the ordinals run without a gap from 1
 * to 19. Instance is the only way to obtain an object, and it constructs a new one on every call.
 */
using System.Data;
namespace PelteVio.Message
{
	/// <summary>
	/// 过程消息表查询过滤列
	/// </summary>	
	public class CPara_150094 : EvlaRa.DataLib.CParaBase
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
				// Accepts any string, null included, without validation.
				_OpCode = value;
			}
		}
		/// <summary>
		/// Starts as an empty string, so a new instance never reports a null OpCode unless a caller
		/// sets one.
		/// </summary>
		private string _OpCode="";
			

		/// <summary>
		/// 构造函数
		/// </summary>	
		private CPara_150094()
		{
			// These assignments come first because every block that follows adds to these
			// collections.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Maps each column name to its CTableColumn descriptor.
			_list = new System.Collections.Hashtable();
			// Maps each column name to its display caption, such as 消息ID for MsgID.
			_column_list= new System.Collections.Hashtable();
			// Records names in insertion order, OpCode first and ParaValues last, because the two
			// Hashtables give no ordering.
			_arraylist= new System.Collections.ArrayList();

			// The only Input-direction registration in this class; the eighteen entries after it
			// all use ReturnValue.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			// The check keeps a name from being listed twice. For the first OpCode on a fresh list
			// it always passes.
			if(!_arraylist.Contains((object)"OpCode"))
			{
				_arraylist.Add((object)"OpCode");
			}
			// Hashtable.Add throws on a duplicate key, so this check lets a repeated name be
			// skipped rather than abort the constructor.
			if(!_column_list.ContainsKey((object)"OpCode"))
			{
				_column_list.Add((object)"OpCode", (object)"用户");
			}
			if(!_list.ContainsKey((object)"OpCode"))
			{
				// The trailing 1 is the ordinal. The type string VarChar mirrors the SqlDbType
				// passed to ParaProperty, and every block in this class keeps its pair matched the
				// same way.
				_list.Add((object)"OpCode",(object)(new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 1)));
			}
			// Every block from here repeats the same four writes with ReturnValue direction.
			// Adding a column means adding all four and choosing the next ordinal by hand.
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
				// Ordinal 2 follows OpCode's 1. Moving a block reorders _arraylist but leaves its
				// ordinal unchanged, since each number is a literal.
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
			// IsAuto and the IsUsed block after it are the only Char columns in this class.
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
				// ProcName takes 13, directly after Description's 12, so this class has no gap
				// where CPara_150092 jumps to 15.
				_list.Add((object)"ProcName",(object)(new EvlaRa.DataLib.CTableColumn("ProcName", "", "VarChar", 13)));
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
				// The ordinals keep counting by one: TriggerCondition 14, TriggerCompareText 15,
				// AutoTaskID 16.
				_list.Add((object)"TriggerCondition",(object)(new EvlaRa.DataLib.CTableColumn("TriggerCondition", "", "VarChar", 14)));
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
				_list.Add((object)"TriggerCompareText",(object)(new EvlaRa.DataLib.CTableColumn("TriggerCompareText", "", "VarChar", 15)));
			}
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
				// AutoTaskID is returned here with ReturnValue direction, not taken as an input.
				_list.Add((object)"AutoTaskID",(object)(new EvlaRa.DataLib.CTableColumn("AutoTaskID", "", "Int", 16)));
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
				_list.Add((object)"OpList",(object)(new EvlaRa.DataLib.CTableColumn("OpList", "", "VarChar", 17)));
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
				_list.Add((object)"AutoMode",(object)(new EvlaRa.DataLib.CTableColumn("AutoMode", "", "Int", 18)));
			}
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
				// ParaValues ends the list with ordinal 19, equal to its position among the
				// nineteen registered names.
				_list.Add((object)"ParaValues",(object)(new EvlaRa.DataLib.CTableColumn("ParaValues", "", "VarChar", 19)));
			}
		}
		/// <summary>
		/// Returns a new instance each time through the private constructor, so no OpCode value
		/// carries over from one call to the next.
		/// </summary>
		public static CPara_150094 Instance()
		{
			return (new CPara_150094());
		}
	}
}
