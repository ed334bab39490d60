/*
 * Registers two input parameters, OpCode and AutoTaskID, each with a caption and a column
 * descriptor, and exposes both as settable properties. For each name the private constructor fills
 * the inherited collections in the same four-step order, and Instance returns a new object on
 * every call.
 */
using System.Data;
namespace PelteVio.Message
{
	/// <summary>
	/// 过程消息表查询过滤列
	/// </summary>	
	public class CPara_150095 : EvlaRa.DataLib.CParaBase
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
				_OpCode = value;
			}
		}
		private string _OpCode="";
		
		public int AutoTaskID
		{
			get
			{
				return _AutoTaskID;
			}
			set
			{
				_AutoTaskID = value;
			}
		}
		/// <summary>
		/// Holds 0 until a caller sets it, because int fields start at zero.
		/// </summary>
		private int _AutoTaskID;
		

		/// <summary>
		/// 构造函数
		/// </summary>	
		private CPara_150095()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list= new System.Collections.Hashtable();
			_arraylist= new System.Collections.ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains((object)"OpCode"))
			{
				_arraylist.Add((object)"OpCode");
			}
			if(!_column_list.ContainsKey((object)"OpCode"))
			{
				_column_list.Add((object)"OpCode", (object)"用户");
			}
			if(!_list.ContainsKey((object)"OpCode"))
			{
				// OpCode carries ordinal 2 here and AutoTaskID 3; no entry takes ordinal 1.
				_list.Add((object)"OpCode",(object)(new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 2)));
			}
			// AutoTaskID is registered with Input direction here, unlike in CPara_150092 and
			// CPara_150094, so both registered names are inputs.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoTaskID", ParameterDirection.Input, SqlDbType.Int));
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
				_list.Add((object)"AutoTaskID",(object)(new EvlaRa.DataLib.CTableColumn("AutoTaskID", "", "Int", 3)));
			}
		}
		public static CPara_150095 Instance()
		{
			return (new CPara_150095());
		}
	}
}
