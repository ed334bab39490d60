/*
 * Holds a named scheme record — edit mode, ID, name, description, operator code and creation time
 * — and registers each field as a database parameter in the collections inherited from CParaBase.
 * The properties are plain get/set pairs over defaulted private fields. The private constructor
 * runs only through Instance and adds a ParaProperty, an ordered name, a caption and a
 * CTableColumn for every field, in the same order as the properties. ID is the only InputOutput
 * parameter, and _qurycollection is created but left empty.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Carry
{
	/// <version>v2.7.2009.1026</version>
	public class CPara_130004:EvlaRa.DataLib.CParaBase
	{
		#region		变量定义
		/// <summary>
		/// 操作类型
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Id
		/// </summary>
		private int _ID;
		/// <summary>
		/// 方案名称
		/// </summary>
		private string _SchemeName="";
		/// <summary>
		/// 方案说明
		/// </summary>
		private string _Memo="";
		/// <summary>
		/// 操作员
		/// </summary>
		private string _OpCode="";
		/// <summary>
		/// 创建时间
		/// </summary>
		private string _CreateTime="1999-1-1";
		#endregion

		#region		公共属性服务

		public int EditMode
		{
			set{_EditMode = value;} 
			get{return _EditMode;}
		}

		public int ID
		{
			set{_ID = value;} 
			get{return _ID;}
		}

		public string SchemeName
		{
			set{_SchemeName = value;} 
			get{return _SchemeName;}
		}

		public string Memo
		{
			set{_Memo = value;} 
			get{return _Memo;}
		}

		public string OpCode
		{
			set{_OpCode = value;} 
			get{return _OpCode;}
		}

		/// <summary>
		/// CreateTime is kept as a string defaulting to "1999-1-1" but registered as
		/// SqlDbType.DateTime. The setter stores any text unchecked.
		/// </summary>
		public string CreateTime
		{
			set{_CreateTime = value;} 
			get{return _CreateTime;}
		}
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_130004()
		{
			// Both collections must be assigned before the registration lines below, since every
			// line adds to them.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));			if (!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}			if (!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}			if (!_list.ContainsKey("EditMode")){_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}
			// ID's caption is "Id", differing from the name only in case, while EditMode's caption
			// is the name itself.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));			if (!_arraylist.Contains("ID")){_arraylist.Add("ID");}			if (!_column_list.ContainsKey("ID")){_column_list.Add("ID","Id");}			if (!_list.ContainsKey("ID")){_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeName",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("SchemeName")){_arraylist.Add("SchemeName");}			if (!_column_list.ContainsKey("SchemeName")){_column_list.Add("SchemeName","方案名称");}			if (!_list.ContainsKey("SchemeName")){_list.Add("SchemeName",new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",3));}
			// Memo gets the caption 方案说明 here, whereas CPara_130002 gives a property of the same
			// name the caption 备注. Each object fills its own _column_list, so the two do not
			// clash.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("Memo")){_arraylist.Add("Memo");}			if (!_column_list.ContainsKey("Memo")){_column_list.Add("Memo","方案说明");}			if (!_list.ContainsKey("Memo")){_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",4));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}			if (!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","操作员");}			if (!_list.ContainsKey("OpCode")){_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",5));}
			// Like the other date field, the CTableColumn type string "DateTime" must be kept in
			// step with the SqlDbType given to ParaProperty.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));			if (!_arraylist.Contains("CreateTime")){_arraylist.Add("CreateTime");}			if (!_column_list.ContainsKey("CreateTime")){_column_list.Add("CreateTime","创建时间");}			if (!_list.ContainsKey("CreateTime")){_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",6));}
		}
		/// <summary>
		/// 实例化对象
		/// </summary>
		public static CPara_130004 Instance()
		{
			// Each call builds a new object with fresh hashtables, zero EditMode and ID, and the
			// default strings.
			return new CPara_130004();
		}
	}
}
