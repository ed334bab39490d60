/*
 * Describes the parameter and column set for a message task: one integer input, MsgTaskType, and
 * fifteen ReturnValue fields covering the message ID, name, subject, content, trigger settings and
 * sort order. The private constructor fills the inherited collections in one fixed pass. For each
 * field it adds a typed ParaProperty, appends the name to an ordered list, maps the name to a
 * Chinese caption, and maps it to a CTableColumn holding its type text and a 1-based position.
 * Callers get objects only through Instance, which builds a new object and so reruns the
 * constructor on every call.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Linq;
using EvlaRa.DataLib;
 
 
namespace PelteVio.Message
{
	//消息任务定义
	public class CPara_150071 : CParaBase
	{
		//任务类型
		private int _MsgTaskType;
		/// <summary>
		/// Passes _MsgTaskType through unchanged in both directions; there is no range check, so
		/// any int is accepted.
		/// </summary>
		public int MsgTaskType
		{
 			get
 			{
                return _MsgTaskType;
 			}
			set
 			{
                this._MsgTaskType=value; 
            }
		}

			 
		/// <summary>
		/// Private so that objects are created only through Instance. The positions 1 to 16 given
		/// to each CTableColumn follow the order of the blocks below, and _arraylist receives the
		/// names in that same order. A field inserted in the middle must keep those numbers in
		/// step.
		/// </summary>
		private CPara_150071()
		{
			// The property and query collections come from their classes' Instance methods. The
			// three lookup containers below are created new here, so they start empty for every
			// object.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// MsgTaskType is the only field registered with ParameterDirection.Input; every later
			// entry uses ReturnValue. Each field takes the same four steps: a typed ParaProperty,
			// its name in _arraylist, its caption in _column_list, and its CTableColumn in _list.
			_propertycollection.Add(new ParaProperty("MsgTaskType",ParameterDirection.Input,SqlDbType.Int));
			// The containers were just created and each name appears once, so each check lets its
			// name through. The checks also keep a repeated name out, which matters because
			// Hashtable.Add throws on a duplicate key.
			if (!_arraylist.Contains("MsgTaskType"))
				_arraylist.Add("MsgTaskType");
			if (!_column_list.ContainsKey("MsgTaskType"))
			  _column_list.Add("MsgTaskType","任务类型");
			// The CTableColumn receives the field name, an empty second argument, the type as text
			// ("Int") and the position, which is 1 for this first field.
			if (!_list.ContainsKey("MsgTaskType"))
			  _list.Add("MsgTaskType",new CTableColumn("MsgTaskType","","Int",1));
			// Return fields start here. MsgID takes position 2, and each following block adds one,
			// ending at 16 for TriggerCompareText.
			_propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("MsgID"))
				_arraylist.Add("MsgID");
			if (!_column_list.ContainsKey("MsgID"))
			  _column_list.Add("MsgID","消息ID");
			if (!_list.ContainsKey("MsgID"))
			  _list.Add("MsgID",new CTableColumn("MsgID","","Int",2));
			_propertycollection.Add(new ParaProperty("MsgType",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("MsgType"))
				_arraylist.Add("MsgType");
			if (!_column_list.ContainsKey("MsgType"))
			  _column_list.Add("MsgType","消息类型");
			if (!_list.ContainsKey("MsgType"))
			  _list.Add("MsgType",new CTableColumn("MsgType","","Int",3));
			// String fields use SqlDbType.VarChar and the type text "VarChar". Neither the
			// ParaProperty nor the CTableColumn is given a size.
			_propertycollection.Add(new ParaProperty("MsgName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("MsgName"))
				_arraylist.Add("MsgName");
			if (!_column_list.ContainsKey("MsgName"))
			  _column_list.Add("MsgName","消息名称");
			if (!_list.ContainsKey("MsgName"))
			  _list.Add("MsgName",new CTableColumn("MsgName","","VarChar",4));
			_propertycollection.Add(new ParaProperty("Subject",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("Subject"))
				_arraylist.Add("Subject");
			if (!_column_list.ContainsKey("Subject"))
			  _column_list.Add("Subject","主题");
			if (!_list.ContainsKey("Subject"))
			  _list.Add("Subject",new CTableColumn("Subject","","VarChar",5));
			_propertycollection.Add(new ParaProperty("FuncID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("FuncID"))
				_arraylist.Add("FuncID");
			if (!_column_list.ContainsKey("FuncID"))
			  _column_list.Add("FuncID","功能ID");
			if (!_list.ContainsKey("FuncID"))
			  _list.Add("FuncID",new CTableColumn("FuncID","","Int",6));
			_propertycollection.Add(new ParaProperty("MsgContent",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("MsgContent"))
				_arraylist.Add("MsgContent");
			if (!_column_list.ContainsKey("MsgContent"))
			  _column_list.Add("MsgContent","消息内容");
			if (!_list.ContainsKey("MsgContent"))
			  _list.Add("MsgContent",new CTableColumn("MsgContent","","VarChar",7));
			_propertycollection.Add(new ParaProperty("MsgSQL",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("MsgSQL"))
				_arraylist.Add("MsgSQL");
			if (!_column_list.ContainsKey("MsgSQL"))
			  _column_list.Add("MsgSQL","内容来源");
			if (!_list.ContainsKey("MsgSQL"))
			  _list.Add("MsgSQL",new CTableColumn("MsgSQL","","VarChar",8));
			// IsAuto, IsUsed and Status are Char fields, both in their SqlDbType and in the type
			// text passed to CTableColumn.
			_propertycollection.Add(new ParaProperty("IsAuto",ParameterDirection.ReturnValue,SqlDbType.Char));
			if (!_arraylist.Contains("IsAuto"))
				_arraylist.Add("IsAuto");
			if (!_column_list.ContainsKey("IsAuto"))
			  _column_list.Add("IsAuto","是否自动发送");
			if (!_list.ContainsKey("IsAuto"))
			  _list.Add("IsAuto",new CTableColumn("IsAuto","","Char",9));
			_propertycollection.Add(new ParaProperty("IsUsed",ParameterDirection.ReturnValue,SqlDbType.Char));
			if (!_arraylist.Contains("IsUsed"))
				_arraylist.Add("IsUsed");
			if (!_column_list.ContainsKey("IsUsed"))
			  _column_list.Add("IsUsed","是否使用");
			if (!_list.ContainsKey("IsUsed"))
			  _list.Add("IsUsed",new CTableColumn("IsUsed","","Char",10));
			_propertycollection.Add(new ParaProperty("Description",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("Description"))
				_arraylist.Add("Description");
			if (!_column_list.ContainsKey("Description"))
			  _column_list.Add("Description","描述");
			if (!_list.ContainsKey("Description"))
			  _list.Add("Description",new CTableColumn("Description","","VarChar",11));
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.ReturnValue,SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
				_arraylist.Add("Status");
			if (!_column_list.ContainsKey("Status"))
			  _column_list.Add("Status","状态");
			if (!_list.ContainsKey("Status"))
			  _list.Add("Status",new CTableColumn("Status","","Char",12));
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
				_arraylist.Add("SortID");
			if (!_column_list.ContainsKey("SortID"))
			  _column_list.Add("SortID","排序号");
			if (!_list.ContainsKey("SortID"))
			  _list.Add("SortID",new CTableColumn("SortID","","Int",13));
			_propertycollection.Add(new ParaProperty("ProcName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("ProcName"))
				_arraylist.Add("ProcName");
			if (!_column_list.ContainsKey("ProcName"))
			  _column_list.Add("ProcName","存储过程名称");
			if (!_list.ContainsKey("ProcName"))
			  _list.Add("ProcName",new CTableColumn("ProcName","","VarChar",14));
			_propertycollection.Add(new ParaProperty("TriggerCondition",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("TriggerCondition"))
				_arraylist.Add("TriggerCondition");
			if (!_column_list.ContainsKey("TriggerCondition"))
			  _column_list.Add("TriggerCondition","触发条件");
			if (!_list.ContainsKey("TriggerCondition"))
			  _list.Add("TriggerCondition",new CTableColumn("TriggerCondition","","VarChar",15));
			// This is the last field, and its position of 16 equals the number of fields
			// registered.
			_propertycollection.Add(new ParaProperty("TriggerCompareText",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("TriggerCompareText"))
				_arraylist.Add("TriggerCompareText");
			if (!_column_list.ContainsKey("TriggerCompareText"))
			  _column_list.Add("TriggerCompareText","触发比较文本");
			if (!_list.ContainsKey("TriggerCompareText"))
			  _list.Add("TriggerCompareText",new CTableColumn("TriggerCompareText","","VarChar",16));
		}
		
		/// <summary>
		/// Returns a new object on every call rather than a cached one. Each caller therefore gets
		/// its own _MsgTaskType value and its own freshly filled lookup containers.
		/// </summary>
		public static CPara_150071 Instance()
		{
			return new CPara_150071 ();
		}
	}
}
