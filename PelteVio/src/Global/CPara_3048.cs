/*
 * Builds the parameter description for a permission-group record with six fields: EditMode,
 * GroupID, GroupName, Summary, OpCode and MemberShare. The private constructor registers each
 * field in four places. It adds a typed ParaProperty to _propertycollection, appends the name to
 * _arraylist in column order, maps the name to a caption in _column_list, and maps it to a
 * CTableColumn carrying its 1-based position in _list. Instance is the only way to obtain an
 * object. MemberShare is the one field held as a single char rather than a string or int.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
namespace PelteVio.Global
{
	//后台-权限组
	public class CPara_3048: EvlaRa.DataLib.CParaBase
	{
		//属性（Property）
		//EditMode,业务层标志,很重要,参考 CERPMall\src\app\CheckComm.cs CommdEnu
		//GroupID,唯一编号
		//GroupName,组名
		//Summary,备注
		//OpCode,创建人
		//MemberShare,MemKind为Member时有效,'0',false;'1',true
		#region "EditMode"
		//int
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		#endregion "EditMode"
		#region "GroupID"
		//int
		private int _GroupID;
		public int GroupID
		{
			get { return _GroupID; }
			set { _GroupID = value; }
		}
		#endregion "GroupID"
		#region "GroupName"
		//varchar
		private string _GroupName = "";
		public string GroupName
		{
			get { return _GroupName; }
			set { _GroupName = value; }
		}
		#endregion "GroupName"
		#region "Summary"
		//varchar
		private string _Summary = "";
		public string Summary
		{
			get { return _Summary; }
			set { _Summary = value; }
		}
		#endregion "Summary"
		#region "OpCode"
		//varchar
		private string _OpCode = "";
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		#endregion "OpCode"
		#region "MemberShare"
		//char
		private char _MemberShare = '0';
		/// <summary>
		/// Held as a CLR char that starts as '0' until set. It is registered below as
		/// SqlDbType.Char.
		/// </summary>
		public char MemberShare
		{
			get { return _MemberShare; }
			set { _MemberShare = value; }
		}
		#endregion "MemberShare"
		//构造函数
		private CPara_3048()
		{
			// The three lookups are created fresh, so each object's name lists begin empty.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			//EditMode,业务层标志,很重要,参考 CERPMall\src\app\CheckComm.cs CommdEnu
			//默认为0
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("EditMode"))
			{
				// The Contains guard keeps a name from being appended twice, so the order set by
				// these steps holds.
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			//GroupID,唯一编号
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GroupID", ParameterDirection.InputOutput,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("GroupID"))
			{
				// GroupID is registered as InputOutput, so a value set by the command can be read
				// back. The other fields are input only.
				_arraylist.Add("GroupID");
			}
			if(!_column_list.ContainsKey("GroupID"))
			{
				_column_list.Add("GroupID","唯一编号");
			}
			if(!_list.ContainsKey("GroupID"))
			{
				_list.Add("GroupID",new EvlaRa.DataLib.CTableColumn("GroupID","","Int",2));
			}
			//GroupName,组名
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GroupName", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("GroupName"))
			{
				_arraylist.Add("GroupName");
			}
			if(!_column_list.ContainsKey("GroupName"))
			{
				_column_list.Add("GroupName","组名");
			}
			if(!_list.ContainsKey("GroupName"))
			{
				// GroupName, Summary and OpCode are VarChar with no size given here. They take
				// positions 3, 4 and 5.
				_list.Add("GroupName",new EvlaRa.DataLib.CTableColumn("GroupName","","VarChar",3));
			}
			//Summary,备注
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Summary", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("Summary"))
			{
				_arraylist.Add("Summary");
			}
			if(!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary","备注");
			}
			if(!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary",new EvlaRa.DataLib.CTableColumn("Summary","","VarChar",4));
			}
			//OpCode,创建人
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","创建人");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",5));
			}
			//MemberShare,MemKind为Member时有效,'0',false;'1',true
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MemberShare", ParameterDirection.Input,SqlDbType.Char));
			//列头按顺序插入
			if(!_arraylist.Contains("MemberShare"))
			{
				_arraylist.Add("MemberShare");
			}
			if(!_column_list.ContainsKey("MemberShare"))
			{
				_column_list.Add("MemberShare","组成员不共享");
			}
			if(!_list.ContainsKey("MemberShare"))
			{
				// MemberShare is the last column at position 6, with the type string "Char".
				_list.Add("MemberShare",new EvlaRa.DataLib.CTableColumn("MemberShare","","Char",6));
			}
		}
		/// <summary>
		/// Returns a new object on each call.
		/// </summary>
		public static CPara_3048 Instance()
		{
			CPara_3048 _CPara_3048=new CPara_3048();
			return _CPara_3048;
		}
	}
}
