/*
 * Holds the parameters for one permission-template call: nine properties, each backed by a private
 * field with a default value. The private constructor registers every parameter in four places: a
 * ParaProperty with its direction and SqlDbType in the collection from
 * ParaPropertyCollection.Instance(); the name in the ordered _arraylist; a name-to-caption entry
 * in _column_list; and a name-to-CTableColumn entry, with ordinals 1 to 9, in _list. Callers get
 * an object only through Instance(), which runs that registration each time.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Global
{
	/// <summary>
	/// 权限模板管理   生成参数ClassCreator 2007/05/19 21:29:41
	/// </summary>
	public class CPara_3004 :CParaBase
	{
		//==================================================================
		//私用变量
		//==================================================================
		private  int            _EditMode    = 0;
		/// <summary>
		/// ID defaults to 0. It is the one parameter registered as InputOutput, so it is the only
		/// value set up to flow back from the call.
		/// </summary>
		private  int            _ID    = 0;
		private  int            _ParentID    = 0;
		/// <summary>
		/// String fields start as empty strings rather than null, so a property that is never set
		/// reads as "".
		/// </summary>
		private  string            _TempName    = "";
		private  int            _TempType    = 0;
		private  string            _Modules    = "";
		private  string            _Purviews    = "";
		/// <summary>
		/// PurviewsEx is registered as SqlDbType.Char, unlike the other strings, which are VarChar.
		/// </summary>
		private  string            _PurviewsEx    = "";
		private  string            _Summary    = "";
		
		//==================================================================
		//类成员成员
		//==================================================================
		/// <summary>
		/// 添加 EditMode 类成员
		/// </summary>
		public int EditMode{set{_EditMode=value;}get{return _EditMode;}}
		/// <summary>
		/// 添加 ID 类成员
		/// </summary>
		public int ID{set{_ID=value;}get{return _ID;}}
		/// <summary>
		/// 添加 ParentID 类成员
		/// </summary>
		public int ParentID{set{_ParentID=value;}get{return _ParentID;}}
		/// <summary>
		/// 添加 TempName 类成员
		/// </summary>
		public string TempName{set{_TempName=value;}get{return _TempName;}}
		/// <summary>
		/// 添加 TempType 类成员
		/// </summary>
		public int TempType{set{_TempType=value;}get{return _TempType;}}
		/// <summary>
		/// 添加 Modules 类成员
		/// </summary>
		public string Modules{set{_Modules=value;}get{return _Modules;}}
		/// <summary>
		/// 添加 Purviews 类成员
		/// </summary>
		public string Purviews{set{_Purviews=value;}get{return _Purviews;}}
		/// <summary>
		/// 添加 PurviewsEx 类成员
		/// </summary>
		public string PurviewsEx{set{_PurviewsEx=value;}get{return _PurviewsEx;}}
		/// <summary>
		/// 添加 Summary 类成员
		/// </summary>
		public string Summary{set{_Summary=value;}get{return _Summary;}}
		//==================================================================
		//私有方法
		//==================================================================
		private CPara_3004()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// The three hashtable and list fields are created new here, so the Contains and
			// ContainsKey checks below only guard against a name repeated within this constructor.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// Each parameter needs four matching registrations. The order of these blocks sets the
			// order of names in _arraylist and matches the CTableColumn ordinals. To add a
			// parameter, add all four entries and use the next ordinal, 10.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			// The caption for EditMode is the empty string. Modules, Purviews and PurviewsEx also
			// get empty captions, while ID, ParentID, TempName, TempType and Summary get Chinese
			// captions.
			if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","");
			if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode",""	,"Int"	,1)); 
			// ID is registered with ParameterDirection.InputOutput, while every other parameter is
			// Input.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID")) _arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","模板ID");
			if(!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID",""	,"Int"	,2)); 
			_propertycollection.Add(new ParaProperty("ParentID", ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ParentID")) _arraylist.Add("ParentID");
			if(!_column_list.ContainsKey("ParentID")) _column_list.Add("ParentID","上级模板");
			if(!_list.ContainsKey("ParentID")) _list.Add("ParentID",new CTableColumn("ParentID",""	,"Int"	,3)); 
			_propertycollection.Add(new ParaProperty("TempName", ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TempName")) _arraylist.Add("TempName");
			if(!_column_list.ContainsKey("TempName")) _column_list.Add("TempName","模板名称");
			if(!_list.ContainsKey("TempName")) _list.Add("TempName",new CTableColumn("TempName",""	,"VarChar"	,4)); 
			_propertycollection.Add(new ParaProperty("TempType", ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("TempType")) _arraylist.Add("TempType");
			if(!_column_list.ContainsKey("TempType")) _column_list.Add("TempType","模板类型");
			if(!_list.ContainsKey("TempType")) _list.Add("TempType",new CTableColumn("TempType",""	,"Int"	,5)); 
			_propertycollection.Add(new ParaProperty("Modules", ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Modules")) _arraylist.Add("Modules");
			if(!_column_list.ContainsKey("Modules")) _column_list.Add("Modules","");
			if(!_list.ContainsKey("Modules")) _list.Add("Modules",new CTableColumn("Modules",""	,"VarChar"	,6)); 
			_propertycollection.Add(new ParaProperty("Purviews", ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Purviews")) _arraylist.Add("Purviews");
			if(!_column_list.ContainsKey("Purviews")) _column_list.Add("Purviews","");
			if(!_list.ContainsKey("Purviews")) _list.Add("Purviews",new CTableColumn("Purviews",""	,"VarChar"	,7)); 
			// The SqlDbType here (Char) and the type text "Char" in the CTableColumn must agree
			// for PurviewsEx, as they do for each other parameter.
			_propertycollection.Add(new ParaProperty("PurviewsEx", ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("PurviewsEx")) _arraylist.Add("PurviewsEx");
			if(!_column_list.ContainsKey("PurviewsEx")) _column_list.Add("PurviewsEx","");
			if(!_list.ContainsKey("PurviewsEx")) _list.Add("PurviewsEx",new CTableColumn("PurviewsEx",""	,"Char"	,8)); 
			_propertycollection.Add(new ParaProperty("Summary", ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Summary")) _arraylist.Add("Summary");
			if(!_column_list.ContainsKey("Summary")) _column_list.Add("Summary","备注");
			if(!_list.ContainsKey("Summary")) _list.Add("Summary",new CTableColumn("Summary",""	,"VarChar"	,9)); 
		
		}//方法结束
		
		//----------------------------------------------------------------
		/// <summary>
		/// 返回当前类实例
		/// </summary>
		public static CPara_3004 Instance()
		{
			// A new object is built on every call, with no caching, so each caller gets its own
			// field values and freshly filled hashtables.
			return new CPara_3004();
		}
	}
}
