/*
 * Builds the parameter description for a group-user record with four fields: EditMode, ID, GroupID
 * and OpCode. The private constructor registers each field as a typed ParaProperty, as a name in
 * the ordered _arraylist, as a caption in _column_list, and as a CTableColumn with its position in
 * _list. Callers get an object from Instance and set the properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
namespace PelteVio.Global
{
	//后台-组用户表
	public class CPara_3050: EvlaRa.DataLib.CParaBase
	{
		//属性（Property）
		//EditMode,业务层标志,很重要,参考 CERPMall\src\app\CheckComm.cs CommdEnu
		//ID,唯一编号
		//GroupID,组号
		//OpCode,用户
		#region "EditMode"
		//int
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		#endregion "EditMode"
		#region "ID"
		//int
		private int _ID;
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		#endregion "ID"
		#region "GroupID"
		//int
		private int _GroupID;
		public int GroupID
		{
			get { return _GroupID; }
			set { _GroupID = value; }
		}
		#endregion "GroupID"
		#region "OpCode"
		//varchar
		private string _OpCode = "";
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		#endregion "OpCode"
		//构造函数
		private CPara_3050()
		{
			// The name lists are new for every object, so registration starts from empty.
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
			//ID,唯一编号
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("ID"))
			{
				// ID is registered as InputOutput, so a value set by the command can be read back.
				// GroupID and OpCode are input only.
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","唯一编号");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			//GroupID,组号
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GroupID", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("GroupID"))
			{
				_arraylist.Add("GroupID");
			}
			if(!_column_list.ContainsKey("GroupID"))
			{
				_column_list.Add("GroupID","组号");
			}
			if(!_list.ContainsKey("GroupID"))
			{
				_list.Add("GroupID",new EvlaRa.DataLib.CTableColumn("GroupID","","Int",3));
			}
			//OpCode,用户
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","用户");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				// OpCode is the fourth and last column, the only VarChar field in this class.
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",4));
			}
		}
		/// <summary>
		/// Creates a new object on each call.
		/// </summary>
		public static CPara_3050 Instance()
		{
			CPara_3050 _CPara_3050=new CPara_3050();
			return _CPara_3050;
		}
	}
}
