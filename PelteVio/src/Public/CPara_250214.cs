/*
 * Holds four input parameters: EditMode, SchemeType and SchemeID as ints, and OpCodes as a VarChar
 * string. Instance() returns a new object whose private constructor registers each parameter in
 * that order. Each name gets its direction and SqlDbType in the parameter collection, a slot in
 * the ordered name list, a caption, and a CTableColumn with ordinal 1 to 4. All four are Input
 * only.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;
namespace PelteVio.Public
{
	#region CPara_250214
	//++++++++++++++生成类CPara_250214的代码 Begin++++++++++++++++++++
	public class CPara_250214 : CParaBase
	{
		#region 属性定义
		private int _EditMode;
		public int EditMode
		{
			set{ _EditMode = value;}
			get{return _EditMode;}
		}
		private int _SchemeType;
		public int SchemeType
		{
			set{ _SchemeType = value;}
			get{return _SchemeType;}
		}
		private int _SchemeID;
		public int SchemeID
		{
			set{ _SchemeID = value;}
			get{return _SchemeID;}
		}
		/// <summary>
		/// OpCodes holds one VarChar value that starts empty; its content is neither split nor
		/// checked here.
		/// </summary>
		private string _OpCodes = "";
		public string OpCodes
		{
			set{ _OpCodes = value;}
			get{return _OpCodes;}
		}
		#endregion
		//return new CPara_250214
		public static CPara_250214 Instance()
		{
			return new CPara_250214();
		}
		/// <summary>
		/// Each name appears as a literal in several places within its block. Renaming a parameter
		/// means changing all of them along with the property.
		/// </summary>
		private CPara_250214()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//添加参数_EditMode
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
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
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			//添加参数_SchemeType
			_propertycollection.Add(new ParaProperty("SchemeType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeType"))
			{
				_arraylist.Add("SchemeType");
			}
			if(!_column_list.ContainsKey("SchemeType"))
			{
				_column_list.Add("SchemeType","方案类别");
			}
			if(!_list.ContainsKey("SchemeType"))
			{
				_list.Add("SchemeType",new CTableColumn("SchemeType","","Int",2));
			}
			//添加参数_SchemeID
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","方案ID");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));
			}
			//添加参数_OpCodes
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCodes"))
			{
				_arraylist.Add("OpCodes");
			}
			if(!_column_list.ContainsKey("OpCodes"))
			{
				// Only EditMode keeps its own name as caption; the other three map to separate
				// caption text.
				_column_list.Add("OpCodes","用户列表");
			}
			if(!_list.ContainsKey("OpCodes"))
			{
				// OpCodes ends the sequence at ordinal 4, the count of parameters in this set.
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",4));
			}
		}
	}
	//--------生成类CPara_250214的代码 End--------------------

	#endregion
}
