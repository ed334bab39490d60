/*
 * Holds one record of mail-client settings as 35 typed fields and describes each of them to the
 * EvlaRa.DataLib parameter framework it inherits from. Callers get an object through the static
 * Instance method, which runs the private constructor. The constructor fills the inherited
 * collections with one entry per setting, in declaration order. For each setting it adds a
 * ParaProperty carrying the name, an input direction and a SqlDbType, appends the name to an
 * ordered list, maps the name to a caption, and maps the name to a CTableColumn with a type name
 * and a position from 1 to 35. The public properties only read and write the backing fields, so
 * the values pass through the properties while the collections hold the description of each
 * setting.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Mail 
{
	/// <summary>
	/// The constructor assigns _propertycollection, _qurycollection, _list, _column_list and
	/// _arraylist, which come from CParaBase. Each entry is keyed by a string literal equal to the
	/// matching property's name, so renaming a property leaves its registrations under the old name
	/// unless the literals in the constructor change too.
	/// </summary>
	public class CPara_20045 : EvlaRa.DataLib.CParaBase 
	{
		  /// <summary>
		  /// Int fields with no initializer start at 0; EditMode is registered first, at position
		  /// 1, and uses its own name as its caption.
		  /// </summary>
		  private int _EditMode;
		  private int _TagReadnum;
		  private int _TagReadType;
		  private int _BoxLocalType;
		  /// <summary>
		  /// Char flags start as the character '0', not the null character an unassigned char field
		  /// would hold; every char field in this class has the same '0' initializer.
		  /// </summary>
		  private char _AutoRec = '0';
		  private char _AutoRecOther = '0';
		  /// <summary>
		  /// Interval-style numbers such as this one are plain ints with no unit attached in either
		  /// the field or its registration.
		  /// </summary>
		  private int _AutoRecNum;
		  private char _AutoSend = '0';
		  private int _AutoSendNum;
		  private char _AutoSendStart = '0';
		  private char _AutoRecStart = '0';
		  private char _AutoSave = '0';
		  private int _AutoSaveNum;
		  private char _AutoAddTrace = '0';
		  private char _CancelTraceAfterRe = '0';
		  private int _Tracedays;
		  private char _AutoSendedMerger = '0';
		  private char _Notify = '0';
		  private int _NotiType;
		  /// <summary>
		  /// String fields start as empty strings rather than null, so reading NotifyContent,
		  /// CheckOnExit, ReAutoSmtp or OpCode before any assignment yields an empty string.
		  /// </summary>
		  private string _NotifyContent = "";
		  private char _CanDragTree = '0';
		  private int _DefSignNew;
		  private int _DefSignRe;
		  private int _DefSignFw;
		  private int _DefSmtp;
		  private char _PlayMsg = '0';
		  private string _CheckOnExit = "";
		  private string _ReAutoSmtp = "";
		  private int _DefModalNew;
		  private int _DefModalRe;
		  private int _DefModalFW;
		  private char _BccMergeByToAddr = '0';
		  private char _MergeToChild = '0';
		  private char _RefreshWhenRec = '0';
		  private string _OpCode = "";
		  
		 
		/// <summary>
		/// Each property below is a plain pass-through to its field with no range check or
		/// conversion, so any int is stored as given, including zero and negatives.
		/// </summary>
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		public int TagReadnum
		{
			get { return _TagReadnum; }
			set { _TagReadnum = value; }
		}
		public int TagReadType
		{
			get { return _TagReadType; }
			set { _TagReadType = value; }
		}
		public int BoxLocalType
		{
			get { return _BoxLocalType; }
			set { _BoxLocalType = value; }
		}
		/// <summary>
		/// Char settings accept any character; nothing in this class restricts them to '0' or to
		/// any other fixed set of values.
		/// </summary>
		public char AutoRec
		{
			get { return _AutoRec; }
			set { _AutoRec = value; }
		}
		public char AutoRecOther
		{
			get { return _AutoRecOther; }
			set { _AutoRecOther = value; }
		}
		/// <summary>
		/// Registered as Int at position 7, right after the two char receive flags at positions 5
		/// and 6.
		/// </summary>
		public int AutoRecNum
		{
			get { return _AutoRecNum; }
			set { _AutoRecNum = value; }
		}
		public char AutoSend
		{
			get { return _AutoSend; }
			set { _AutoSend = value; }
		}
		public int AutoSendNum
		{
			get { return _AutoSendNum; }
			set { _AutoSendNum = value; }
		}
		public char AutoSendStart
		{
			get { return _AutoSendStart; }
			set { _AutoSendStart = value; }
		}
		public char AutoRecStart
		{
			get { return _AutoRecStart; }
			set { _AutoRecStart = value; }
		}
		public char AutoSave
		{
			get { return _AutoSave; }
			set { _AutoSave = value; }
		}
		public int AutoSaveNum
		{
			get { return _AutoSaveNum; }
			set { _AutoSaveNum = value; }
		}
		public char AutoAddTrace
		{
			get { return _AutoAddTrace; }
			set { _AutoAddTrace = value; }
		}
		public char CancelTraceAfterRe
		{
			get { return _CancelTraceAfterRe; }
			set { _CancelTraceAfterRe = value; }
		}
		/// <summary>
		/// Stored as int and registered as Int at position 16; no lower bound is applied, so 0 or a
		/// negative day count passes through unchanged.
		/// </summary>
		public int Tracedays
		{
			get { return _Tracedays; }
			set { _Tracedays = value; }
		}
		public char AutoSendedMerger
		{
			get { return _AutoSendedMerger; }
			set { _AutoSendedMerger = value; }
		}
		public char Notify
		{
			get { return _Notify; }
			set { _Notify = value; }
		}
		public int NotiType
		{
			get { return _NotiType; }
			set { _NotiType = value; }
		}
		/// <summary>
		/// Assigning null stores null and replaces the empty-string default, since the setter
		/// copies the value as given.
		/// </summary>
		public string NotifyContent
		{
			get { return _NotifyContent; }
			set { _NotifyContent = value; }
		}
		public char CanDragTree
		{
			get { return _CanDragTree; }
			set { _CanDragTree = value; }
		}
		/// <summary>
		/// DefSignNew, DefSignRe and DefSignFw are three parallel int settings, registered
		/// consecutively at positions 22, 23 and 24.
		/// </summary>
		public int DefSignNew
		{
			get { return _DefSignNew; }
			set { _DefSignNew = value; }
		}
		public int DefSignRe
		{
			get { return _DefSignRe; }
			set { _DefSignRe = value; }
		}
		public int DefSignFw
		{
			get { return _DefSignFw; }
			set { _DefSignFw = value; }
		}
		/// <summary>
		/// Registered as Int at position 25, between the signature settings and the PlayMsg flag.
		/// </summary>
		public int DefSmtp
		{
			get { return _DefSmtp; }
			set { _DefSmtp = value; }
		}
		public char PlayMsg
		{
			get { return _PlayMsg; }
			set { _PlayMsg = value; }
		}
		public string CheckOnExit
		{
			get { return _CheckOnExit; }
			set { _CheckOnExit = value; }
		}
		public string ReAutoSmtp
		{
			get { return _ReAutoSmtp; }
			set { _ReAutoSmtp = value; }
		}
		/// <summary>
		/// DefModalNew, DefModalRe and DefModalFW are registered as Int at positions 29, 30 and 31,
		/// mirroring the three signature settings.
		/// </summary>
		public int DefModalNew
		{
			get { return _DefModalNew; }
			set { _DefModalNew = value; }
		}
		public int DefModalRe
		{
			get { return _DefModalRe; }
			set { _DefModalRe = value; }
		}
		public int DefModalFW
		{
			get { return _DefModalFW; }
			set { _DefModalFW = value; }
		}
		/// <summary>
		/// Char flag registered at position 32, followed by MergeToChild at 33 and RefreshWhenRec
		/// at 34.
		/// </summary>
		public char BccMergeByToAddr
		{
			get { return _BccMergeByToAddr; }
			set { _BccMergeByToAddr = value; }
		}
		public char MergeToChild
		{
			get { return _MergeToChild; }
			set { _MergeToChild = value; }
		}
		public char RefreshWhenRec
		{
			get { return _RefreshWhenRec; }
			set { _RefreshWhenRec = value; }
		}
		/// <summary>
		/// Last setting both in field order and in registration, at position 35.
		/// </summary>
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		
		/// <summary>
		/// Private, so outside code gets objects only through Instance. Each call builds new
		/// Hashtable and ArrayList objects for this object, while the two property collections come
		/// from their own Instance methods.
		/// </summary>
		private CPara_20045()
		{
			// The three local tables are created before the first registration block, because
			// every block writes into all of them.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each property name to a CTableColumn, _column_list maps it to a caption,
			// and _arraylist keeps the names in insertion order, which a Hashtable does not
			// preserve.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Each of the 35 blocks follows the same four steps: register a ParaProperty with
			// ParameterDirection.Input and the SQL type, then add the name to _arraylist,
			// _column_list and _list. For EditMode the SQL type is SqlDbType.Int.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// ArrayList.Contains compares strings by value, so the check skips a name already
			// listed and keeps _arraylist free of duplicates.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException for an existing key, so the ContainsKey guard
			// skips a repeated name instead of ending construction with an exception.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The CTableColumn arguments are the name, an empty string, a type name matching
				// the SqlDbType registered just above, and the 1-based position. EditMode takes 1
				// and each later block adds one, so OpCode ends at 35.
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn( "EditMode", "","Int",1));
			}
			// From this block on, the caption stored in _column_list differs from the property
			// name, while the CTableColumn still uses the property name.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TagReadnum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("TagReadnum"))
			{
				_arraylist.Add("TagReadnum");
			}
			if(!_column_list.ContainsKey("TagReadnum"))
			{
				_column_list.Add("TagReadnum", "标记已读间隔（秒）");
			}
			if(!_list.ContainsKey("TagReadnum"))
			{
				_list.Add("TagReadnum", new EvlaRa.DataLib.CTableColumn( "TagReadnum", "","Int",2));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TagReadType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("TagReadType"))
			{
				_arraylist.Add("TagReadType");
			}
			if(!_column_list.ContainsKey("TagReadType"))
			{
				_column_list.Add("TagReadType", "标记已读类型");
			}
			if(!_list.ContainsKey("TagReadType"))
			{
				_list.Add("TagReadType", new EvlaRa.DataLib.CTableColumn( "TagReadType", "","Int",3));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxLocalType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BoxLocalType"))
			{
				_arraylist.Add("BoxLocalType");
			}
			if(!_column_list.ContainsKey("BoxLocalType"))
			{
				_column_list.Add("BoxLocalType", "浏览邮箱时定位在");
			}
			if(!_list.ContainsKey("BoxLocalType"))
			{
				_list.Add("BoxLocalType", new EvlaRa.DataLib.CTableColumn( "BoxLocalType", "","Int",4));
			}
			// First char setting: the ParaProperty uses SqlDbType.Char and the CTableColumn uses
			// the type name "Char", at position 5.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoRec",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("AutoRec"))
			{
				_arraylist.Add("AutoRec");
			}
			if(!_column_list.ContainsKey("AutoRec"))
			{
				_column_list.Add("AutoRec", "自动接收");
			}
			if(!_list.ContainsKey("AutoRec"))
			{
				_list.Add("AutoRec", new EvlaRa.DataLib.CTableColumn( "AutoRec", "","Char",5));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoRecOther",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("AutoRecOther"))
			{
				_arraylist.Add("AutoRecOther");
			}
			if(!_column_list.ContainsKey("AutoRecOther"))
			{
				_column_list.Add("AutoRecOther", "自动代收");
			}
			if(!_list.ContainsKey("AutoRecOther"))
			{
				_list.Add("AutoRecOther", new EvlaRa.DataLib.CTableColumn( "AutoRecOther", "","Char",6));
			}
			// This interval is registered as Int like any other number; the registration carries
			// no unit or allowed range.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoRecNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("AutoRecNum"))
			{
				_arraylist.Add("AutoRecNum");
			}
			if(!_column_list.ContainsKey("AutoRecNum"))
			{
				_column_list.Add("AutoRecNum", "自动接收间隔");
			}
			if(!_list.ContainsKey("AutoRecNum"))
			{
				_list.Add("AutoRecNum", new EvlaRa.DataLib.CTableColumn( "AutoRecNum", "","Int",7));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoSend",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("AutoSend"))
			{
				_arraylist.Add("AutoSend");
			}
			if(!_column_list.ContainsKey("AutoSend"))
			{
				_column_list.Add("AutoSend", "自动发送");
			}
			if(!_list.ContainsKey("AutoSend"))
			{
				_list.Add("AutoSend", new EvlaRa.DataLib.CTableColumn( "AutoSend", "","Char",8));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoSendNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("AutoSendNum"))
			{
				_arraylist.Add("AutoSendNum");
			}
			if(!_column_list.ContainsKey("AutoSendNum"))
			{
				_column_list.Add("AutoSendNum", "自动发送间隔时间");
			}
			if(!_list.ContainsKey("AutoSendNum"))
			{
				_list.Add("AutoSendNum", new EvlaRa.DataLib.CTableColumn( "AutoSendNum", "","Int",9));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoSendStart",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("AutoSendStart"))
			{
				_arraylist.Add("AutoSendStart");
			}
			if(!_column_list.ContainsKey("AutoSendStart"))
			{
				_column_list.Add("AutoSendStart", "启动程序时自动发送");
			}
			if(!_list.ContainsKey("AutoSendStart"))
			{
				_list.Add("AutoSendStart", new EvlaRa.DataLib.CTableColumn( "AutoSendStart", "","Char",10));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoRecStart",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("AutoRecStart"))
			{
				_arraylist.Add("AutoRecStart");
			}
			if(!_column_list.ContainsKey("AutoRecStart"))
			{
				_column_list.Add("AutoRecStart", "启动程序时自动接收");
			}
			if(!_list.ContainsKey("AutoRecStart"))
			{
				_list.Add("AutoRecStart", new EvlaRa.DataLib.CTableColumn( "AutoRecStart", "","Char",11));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoSave",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("AutoSave"))
			{
				_arraylist.Add("AutoSave");
			}
			if(!_column_list.ContainsKey("AutoSave"))
			{
				_column_list.Add("AutoSave", "自动保存正文到本地");
			}
			if(!_list.ContainsKey("AutoSave"))
			{
				_list.Add("AutoSave", new EvlaRa.DataLib.CTableColumn( "AutoSave", "","Char",12));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoSaveNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("AutoSaveNum"))
			{
				_arraylist.Add("AutoSaveNum");
			}
			if(!_column_list.ContainsKey("AutoSaveNum"))
			{
				_column_list.Add("AutoSaveNum", "保存间隔");
			}
			if(!_list.ContainsKey("AutoSaveNum"))
			{
				_list.Add("AutoSaveNum", new EvlaRa.DataLib.CTableColumn( "AutoSaveNum", "","Int",13));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoAddTrace",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("AutoAddTrace"))
			{
				_arraylist.Add("AutoAddTrace");
			}
			if(!_column_list.ContainsKey("AutoAddTrace"))
			{
				_column_list.Add("AutoAddTrace", "新建自动加入追踪");
			}
			if(!_list.ContainsKey("AutoAddTrace"))
			{
				_list.Add("AutoAddTrace", new EvlaRa.DataLib.CTableColumn( "AutoAddTrace", "","Char",14));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CancelTraceAfterRe",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("CancelTraceAfterRe"))
			{
				_arraylist.Add("CancelTraceAfterRe");
			}
			if(!_column_list.ContainsKey("CancelTraceAfterRe"))
			{
				_column_list.Add("CancelTraceAfterRe", "回复后取消追踪");
			}
			if(!_list.ContainsKey("CancelTraceAfterRe"))
			{
				_list.Add("CancelTraceAfterRe", new EvlaRa.DataLib.CTableColumn( "CancelTraceAfterRe", "","Char",15));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Tracedays",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("Tracedays"))
			{
				_arraylist.Add("Tracedays");
			}
			if(!_column_list.ContainsKey("Tracedays"))
			{
				_column_list.Add("Tracedays", "默认追踪天数");
			}
			if(!_list.ContainsKey("Tracedays"))
			{
				_list.Add("Tracedays", new EvlaRa.DataLib.CTableColumn( "Tracedays", "","Int",16));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoSendedMerger",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("AutoSendedMerger"))
			{
				_arraylist.Add("AutoSendedMerger");
			}
			if(!_column_list.ContainsKey("AutoSendedMerger"))
			{
				_column_list.Add("AutoSendedMerger", "自动归并到客户下");
			}
			if(!_list.ContainsKey("AutoSendedMerger"))
			{
				_list.Add("AutoSendedMerger", new EvlaRa.DataLib.CTableColumn( "AutoSendedMerger", "","Char",17));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Notify",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Notify"))
			{
				_arraylist.Add("Notify");
			}
			if(!_column_list.ContainsKey("Notify"))
			{
				_column_list.Add("Notify", "对发送邮件需要回执");
			}
			if(!_list.ContainsKey("Notify"))
			{
				_list.Add("Notify", new EvlaRa.DataLib.CTableColumn( "Notify", "","Char",18));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NotiType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("NotiType"))
			{
				_arraylist.Add("NotiType");
			}
			if(!_column_list.ContainsKey("NotiType"))
			{
				_column_list.Add("NotiType", "收到邮件回执处理方式");
			}
			if(!_list.ContainsKey("NotiType"))
			{
				_list.Add("NotiType", new EvlaRa.DataLib.CTableColumn( "NotiType", "","Int",19));
			}
			// NotifyContent is registered as VarChar, and its CTableColumn type name is "VarChar"
			// to match, at position 20.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NotifyContent",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("NotifyContent"))
			{
				_arraylist.Add("NotifyContent");
			}
			if(!_column_list.ContainsKey("NotifyContent"))
			{
				_column_list.Add("NotifyContent", "回执内容模板");
			}
			if(!_list.ContainsKey("NotifyContent"))
			{
				_list.Add("NotifyContent", new EvlaRa.DataLib.CTableColumn( "NotifyContent", "","VarChar",20));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanDragTree",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("CanDragTree"))
			{
				_arraylist.Add("CanDragTree");
			}
			if(!_column_list.ContainsKey("CanDragTree"))
			{
				_column_list.Add("CanDragTree", "未分组情况下允许拖动");
			}
			if(!_list.ContainsKey("CanDragTree"))
			{
				_list.Add("CanDragTree", new EvlaRa.DataLib.CTableColumn( "CanDragTree", "","Char",21));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefSignNew",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DefSignNew"))
			{
				_arraylist.Add("DefSignNew");
			}
			if(!_column_list.ContainsKey("DefSignNew"))
			{
				_column_list.Add("DefSignNew", "新建默认签名");
			}
			if(!_list.ContainsKey("DefSignNew"))
			{
				_list.Add("DefSignNew", new EvlaRa.DataLib.CTableColumn( "DefSignNew", "","Int",22));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefSignRe",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DefSignRe"))
			{
				_arraylist.Add("DefSignRe");
			}
			if(!_column_list.ContainsKey("DefSignRe"))
			{
				_column_list.Add("DefSignRe", "回复默认签名");
			}
			if(!_list.ContainsKey("DefSignRe"))
			{
				_list.Add("DefSignRe", new EvlaRa.DataLib.CTableColumn( "DefSignRe", "","Int",23));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefSignFw",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DefSignFw"))
			{
				_arraylist.Add("DefSignFw");
			}
			if(!_column_list.ContainsKey("DefSignFw"))
			{
				_column_list.Add("DefSignFw", "转发默认签名");
			}
			if(!_list.ContainsKey("DefSignFw"))
			{
				_list.Add("DefSignFw", new EvlaRa.DataLib.CTableColumn( "DefSignFw", "","Int",24));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefSmtp",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DefSmtp"))
			{
				_arraylist.Add("DefSmtp");
			}
			if(!_column_list.ContainsKey("DefSmtp"))
			{
				_column_list.Add("DefSmtp", "默认Smtp");
			}
			if(!_list.ContainsKey("DefSmtp"))
			{
				_list.Add("DefSmtp", new EvlaRa.DataLib.CTableColumn( "DefSmtp", "","Int",25));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PlayMsg",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("PlayMsg"))
			{
				_arraylist.Add("PlayMsg");
			}
			if(!_column_list.ContainsKey("PlayMsg"))
			{
				_column_list.Add("PlayMsg", "收到邮件播放声音");
			}
			if(!_list.ContainsKey("PlayMsg"))
			{
				_list.Add("PlayMsg", new EvlaRa.DataLib.CTableColumn( "PlayMsg", "","Char",26));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CheckOnExit",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("CheckOnExit"))
			{
				_arraylist.Add("CheckOnExit");
			}
			if(!_column_list.ContainsKey("CheckOnExit"))
			{
				_column_list.Add("CheckOnExit", "退出时检查未发邮件");
			}
			if(!_list.ContainsKey("CheckOnExit"))
			{
				_list.Add("CheckOnExit", new EvlaRa.DataLib.CTableColumn( "CheckOnExit", "","Char",27));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReAutoSmtp",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ReAutoSmtp"))
			{
				_arraylist.Add("ReAutoSmtp");
			}
			if(!_column_list.ContainsKey("ReAutoSmtp"))
			{
				_column_list.Add("ReAutoSmtp", "回复时自动选择smtp");
			}
			if(!_list.ContainsKey("ReAutoSmtp"))
			{
				_list.Add("ReAutoSmtp", new EvlaRa.DataLib.CTableColumn( "ReAutoSmtp", "","Char",28));
			}
			// The DefModal blocks follow the same pattern as the DefSign blocks, one Int
			// registration each, keeping positions in step with field order.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefModalNew",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DefModalNew"))
			{
				_arraylist.Add("DefModalNew");
			}
			if(!_column_list.ContainsKey("DefModalNew"))
			{
				_column_list.Add("DefModalNew", "新建默认模板ID");
			}
			if(!_list.ContainsKey("DefModalNew"))
			{
				_list.Add("DefModalNew", new EvlaRa.DataLib.CTableColumn( "DefModalNew", "","Int",29));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefModalRe",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DefModalRe"))
			{
				_arraylist.Add("DefModalRe");
			}
			if(!_column_list.ContainsKey("DefModalRe"))
			{
				_column_list.Add("DefModalRe", "回复默认模板ID");
			}
			if(!_list.ContainsKey("DefModalRe"))
			{
				_list.Add("DefModalRe", new EvlaRa.DataLib.CTableColumn( "DefModalRe", "","Int",30));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefModalFW",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DefModalFW"))
			{
				_arraylist.Add("DefModalFW");
			}
			if(!_column_list.ContainsKey("DefModalFW"))
			{
				_column_list.Add("DefModalFW", "转发默认摸板ID");
			}
			if(!_list.ContainsKey("DefModalFW"))
			{
				_list.Add("DefModalFW", new EvlaRa.DataLib.CTableColumn( "DefModalFW", "","Int",31));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BccMergeByToAddr",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("BccMergeByToAddr"))
			{
				_arraylist.Add("BccMergeByToAddr");
			}
			if(!_column_list.ContainsKey("BccMergeByToAddr"))
			{
				_column_list.Add("BccMergeByToAddr", "抄送来的邮件按收件人判断");
			}
			if(!_list.ContainsKey("BccMergeByToAddr"))
			{
				_list.Add("BccMergeByToAddr", new EvlaRa.DataLib.CTableColumn( "BccMergeByToAddr", "","Char",32));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MergeToChild",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("MergeToChild"))
			{
				_arraylist.Add("MergeToChild");
			}
			if(!_column_list.ContainsKey("MergeToChild"))
			{
				_column_list.Add("MergeToChild", "允许归并到下属");
			}
			if(!_list.ContainsKey("MergeToChild"))
			{
				_list.Add("MergeToChild", new EvlaRa.DataLib.CTableColumn( "MergeToChild", "","Char",33));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RefreshWhenRec",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("RefreshWhenRec"))
			{
				_arraylist.Add("RefreshWhenRec");
			}
			if(!_column_list.ContainsKey("RefreshWhenRec"))
			{
				_column_list.Add("RefreshWhenRec", "接收时刷新收件箱");
			}
			if(!_list.ContainsKey("RefreshWhenRec"))
			{
				_list.Add("RefreshWhenRec", new EvlaRa.DataLib.CTableColumn( "RefreshWhenRec", "","Char",34));
			}
			// Final block: OpCode is registered as VarChar at position 35. A setting added after
			// it would take position 36 and, to match the others, needs a field, a property and
			// all four registration steps here.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn( "OpCode", "","VarChar",35));
			}
		}
		/// <summary>
		/// Returns a new object on every call, not a cached one, so each caller gets its own field
		/// values and its own _list, _column_list and _arraylist, rebuilt by the constructor each
		/// time.
		/// </summary>
		public static CPara_20045 Instance()
		{
			return new CPara_20045();
		}
	}
}
