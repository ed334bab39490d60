/*
 * Describes a 15-field parameter set in the same shape as CPara_150025: read-write properties over
 * private fields, and a private constructor that registers each field with the collections
 * inherited from CParaBase. Each field gets a ParaProperty with direction and SqlDbType, a place
 * in the ordered _arraylist, a caption in _column_list and a CTableColumn in _list. Instance()
 * builds a new object per call, and callers then set the properties. Four text flags go in as
 * Char, four dates as DateTime from string properties, four strings as VarChar and three fields as
 * Int.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
	/// <summary>
	/// 定时消息实体应用参数类
	/// </summary>
	public class CPara_150026:CParaBase
	{	
		#region 属性定义及赋值逻辑

		/// <summary>
		/// EditMode, like the other int fields, starts at 0 and is registered first as an Int
		/// input.
		/// </summary>
		private int _EditMode;

		/// <summary>
		/// 操作类型
		/// </summary>
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}

		/// <summary>
		/// ID is the only InputOutput parameter in this class, so it can return a value from the
		/// command as well as send one; its caption is the text RepeatMsgID, the same as a property
		/// name in CPara_150025.
		/// </summary>
		private int _ID;

		/// <summary>
		/// RepeatMsgID
		/// </summary>
		public int ID
		{
			get{return _ID;}
			set{_ID = value;}
		}

		private string _OpCode="";

		/// <summary>
		/// 操作员
		/// </summary>
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode = value;}
		}

		private string _Subject="";

		/// <summary>
		/// 主题
		/// </summary>
		public string Subject
		{
			get{return _Subject;}
			set{_Subject = value;}
		}

		/// <summary>
		/// Subject and Content are VarChar inputs, as are OpCode and RepeatParam.
		/// </summary>
		private string _Content="";

		/// <summary>
		/// 内容
		/// </summary>
		public string Content
		{
			get{return _Content;}
			set{_Content = value;}
		}

		/// <summary>
		/// RepeatMode is a string property registered as SqlDbType.Char; CalendarType,
		/// RemindContinue and Enable follow the same pattern.
		/// </summary>
		private string _RepeatMode="";

		/// <summary>
		/// 重复模式
		/// </summary>
		public string RepeatMode
		{
			get{return _RepeatMode;}
			set{_RepeatMode = value;}
		}

		private string _RepeatParam="";

		/// <summary>
		/// 重复参数
		/// </summary>
		public string RepeatParam
		{
			get{return _RepeatParam;}
			set{_RepeatParam = value;}
		}

		/// <summary>
		/// BeginDate and EndDate are text registered as DateTime and keep the literal 1999-1-1 when
		/// unset, as do RemindTime and DealDate.
		/// </summary>
		private string _BeginDate="1999-1-1";

		/// <summary>
		/// 起始日期
		/// </summary>
		public string BeginDate
		{
			get{return _BeginDate;}
			set{_BeginDate = value;}
		}

		private string _EndDate="1999-1-1";

		/// <summary>
		/// 截止日期
		/// </summary>
		public string EndDate
		{
			get{return _EndDate;}
			set{_EndDate = value;}
		}

		private string _CalendarType="";

		/// <summary>
		/// 日历类型
		/// </summary>
		public string CalendarType
		{
			get{return _CalendarType;}
			set{_CalendarType = value;}
		}

		private string _RemindTime="1999-1-1";

		/// <summary>
		/// 提醒时间
		/// </summary>
		public string RemindTime
		{
			get{return _RemindTime;}
			set{_RemindTime = value;}
		}

		/// <summary>
		/// AheadDay is the one Int field besides EditMode and ID and starts at 0 until set.
		/// </summary>
		private int _AheadDay;

		/// <summary>
		/// 提醒提前天数
		/// </summary>
		public int AheadDay
		{
			get{return _AheadDay;}
			set{_AheadDay = value;}
		}

		private string _RemindContinue="";

		/// <summary>
		/// 是否持续提醒
		/// </summary>
		public string RemindContinue
		{
			get{return _RemindContinue;}
			set{_RemindContinue = value;}
		}

		private string _Enable="";

		/// <summary>
		/// 是否启用
		/// </summary>
		public string Enable
		{
			get{return _Enable;}
			set{_Enable = value;}
		}

		private string _DealDate="1999-1-1";

		/// <summary>
		/// 处理日期
		/// </summary>
		public string DealDate
		{
			get{return _DealDate;}
			set{_DealDate = value;}
		}

		#endregion
			
		/// <summary>
		/// 构造应用参数类
		/// </summary>
		private CPara_150026()
		{
			// All five collections are assigned before the registration blocks that write into
			// them; the two Hashtables and the ArrayList are new per object.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list  =new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			// Each block adds the ParaProperty without a check, then uses Contains or ContainsKey
			// guards so a repeated name neither throws from Hashtable.Add nor appears twice in
			// _arraylist.
			this._propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}	
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","操作类型");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				// The last CTableColumn argument is a number tied to the block, 1 for EditMode and
				// 2 for ID, written by hand in each block rather than computed.
				this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			this._propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}	
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","RepeatMsgID");
			}
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			this._propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("OpCode"))
			{
				this._arraylist.Add("OpCode");
			}	
			if(!this._column_list.ContainsKey("OpCode"))
			{
				this._column_list.Add("OpCode","操作员");
			}
			if(!this._list.ContainsKey("OpCode"))
			{
				this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
			}
			this._propertycollection.Add(new ParaProperty("Subject",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("Subject"))
			{
				this._arraylist.Add("Subject");
			}	
			if(!this._column_list.ContainsKey("Subject"))
			{
				this._column_list.Add("Subject","主题");
			}
			if(!this._list.ContainsKey("Subject"))
			{
				this._list.Add("Subject",new CTableColumn("Subject","","VarChar",4));
			}
			this._propertycollection.Add(new ParaProperty("Content",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("Content"))
			{
				this._arraylist.Add("Content");
			}	
			if(!this._column_list.ContainsKey("Content"))
			{
				this._column_list.Add("Content","内容");
			}
			if(!this._list.ContainsKey("Content"))
			{
				this._list.Add("Content",new CTableColumn("Content","","VarChar",5));
			}
			// Char registrations pass the string Char to CTableColumn alongside SqlDbType.Char;
			// the two literals are separate, so changing a column's type means editing both.
			this._propertycollection.Add(new ParaProperty("RepeatMode",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("RepeatMode"))
			{
				this._arraylist.Add("RepeatMode");
			}	
			if(!this._column_list.ContainsKey("RepeatMode"))
			{
				this._column_list.Add("RepeatMode","重复模式");
			}
			if(!this._list.ContainsKey("RepeatMode"))
			{
				this._list.Add("RepeatMode",new CTableColumn("RepeatMode","","Char",6));
			}
			this._propertycollection.Add(new ParaProperty("RepeatParam",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("RepeatParam"))
			{
				this._arraylist.Add("RepeatParam");
			}	
			if(!this._column_list.ContainsKey("RepeatParam"))
			{
				this._column_list.Add("RepeatParam","重复参数");
			}
			if(!this._list.ContainsKey("RepeatParam"))
			{
				this._list.Add("RepeatParam",new CTableColumn("RepeatParam","","VarChar",7));
			}
			// BeginDate and EndDate are registered as separate DateTime inputs; nothing in this
			// class compares them, so any ordering between the two is left to callers.
			this._propertycollection.Add(new ParaProperty("BeginDate",ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("BeginDate"))
			{
				this._arraylist.Add("BeginDate");
			}	
			if(!this._column_list.ContainsKey("BeginDate"))
			{
				this._column_list.Add("BeginDate","起始日期");
			}
			if(!this._list.ContainsKey("BeginDate"))
			{
				this._list.Add("BeginDate",new CTableColumn("BeginDate","","DateTime",8));
			}
			this._propertycollection.Add(new ParaProperty("EndDate",ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("EndDate"))
			{
				this._arraylist.Add("EndDate");
			}	
			if(!this._column_list.ContainsKey("EndDate"))
			{
				this._column_list.Add("EndDate","截止日期");
			}
			if(!this._list.ContainsKey("EndDate"))
			{
				this._list.Add("EndDate",new CTableColumn("EndDate","","DateTime",9));
			}
			this._propertycollection.Add(new ParaProperty("CalendarType",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("CalendarType"))
			{
				this._arraylist.Add("CalendarType");
			}	
			if(!this._column_list.ContainsKey("CalendarType"))
			{
				this._column_list.Add("CalendarType","日历类型");
			}
			if(!this._list.ContainsKey("CalendarType"))
			{
				this._list.Add("CalendarType",new CTableColumn("CalendarType","","Char",10));
			}
			this._propertycollection.Add(new ParaProperty("RemindTime",ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("RemindTime"))
			{
				this._arraylist.Add("RemindTime");
			}	
			if(!this._column_list.ContainsKey("RemindTime"))
			{
				this._column_list.Add("RemindTime","提醒时间");
			}
			if(!this._list.ContainsKey("RemindTime"))
			{
				this._list.Add("RemindTime",new CTableColumn("RemindTime","","DateTime",11));
			}
			this._propertycollection.Add(new ParaProperty("AheadDay",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("AheadDay"))
			{
				this._arraylist.Add("AheadDay");
			}	
			if(!this._column_list.ContainsKey("AheadDay"))
			{
				this._column_list.Add("AheadDay","提醒提前天数");
			}
			if(!this._list.ContainsKey("AheadDay"))
			{
				this._list.Add("AheadDay",new CTableColumn("AheadDay","","Int",12));
			}
			// RemindContinue and Enable take Char like RepeatMode; the class stores whatever
			// string is set and checks neither its length nor its value.
			this._propertycollection.Add(new ParaProperty("RemindContinue",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("RemindContinue"))
			{
				this._arraylist.Add("RemindContinue");
			}	
			if(!this._column_list.ContainsKey("RemindContinue"))
			{
				this._column_list.Add("RemindContinue","是否持续提醒");
			}
			if(!this._list.ContainsKey("RemindContinue"))
			{
				this._list.Add("RemindContinue",new CTableColumn("RemindContinue","","Char",13));
			}
			this._propertycollection.Add(new ParaProperty("Enable",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("Enable"))
			{
				this._arraylist.Add("Enable");
			}	
			if(!this._column_list.ContainsKey("Enable"))
			{
				this._column_list.Add("Enable","是否启用");
			}
			if(!this._list.ContainsKey("Enable"))
			{
				this._list.Add("Enable",new CTableColumn("Enable","","Char",14));
			}
			// DealDate is the last block, so it ends _arraylist; moving any block changes that
			// order without changing its hand-written CTableColumn number.
			this._propertycollection.Add(new ParaProperty("DealDate",ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("DealDate"))
			{
				this._arraylist.Add("DealDate");
			}	
			if(!this._column_list.ContainsKey("DealDate"))
			{
				this._column_list.Add("DealDate","处理日期");
			}
			if(!this._list.ContainsKey("DealDate"))
			{
				this._list.Add("DealDate",new CTableColumn("DealDate","","DateTime",16));
			}
		}

		/// <summary>
		///  实例化应用参数类
		/// </summary>
		/// <returns></returns>
		public static CPara_150026 Instance()
		{
			// Returns a new object on every call, never a shared one, so property values on
			// separate instances stay independent; the private constructor leaves this as the only
			// way to create one from outside.
			return new CPara_150026();
		}

	}
}
