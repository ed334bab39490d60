/*
 * Builds the parameter set for a query keyed by two inputs, PurTempID and OpCode, followed by
 * twenty ReturnValue entries. Those entries cover a source's identifiers, texts, display flags,
 * ordering, size and font settings. Each entry goes into four parallel structures inherited from
 * CParaBase: the ParaProperty collection with direction and SqlDbType, the ordered name list, the
 * name-to-label table, and the name-to-CTableColumn table with a sequence number from 1 to 22.
 * Only the two inputs have backing fields and properties, and Instance returns a newly built
 * object per call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Desktop
{
	/******************************************************************
	*查询某个工作台方案内的信息源和内容数据
	******************************************************************/

	public class CPara_260007 : EvlaRa.DataLib.CParaBase
	{
		#region 属性	
		/// <summary>
		/// PurTempID defaults to 0 and OpCode to an empty string, so reading either before a set
		/// returns 0 or "" rather than null.
		/// </summary>
		private int _PurTempID;
		private string _OpCode = "";

		public int PurTempID
		{
			get{return _PurTempID;}
			set{ _PurTempID=value;}
		}
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		#endregion
		/// <summary>
		/// The constructor is private, so Instance is the entry point. The three containers are
		/// created new here before any entry is added, so each Contains guard below sees only names
		/// added earlier in this constructor.
		/// </summary>
		private CPara_260007()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();		
			
			// PurTempID gets sequence number 1 and OpCode gets 2, which is also their order in
			// _arraylist. The numbers are written by hand, so inserting an entry in the middle
			// means renumbering every later CTableColumn.
			_propertycollection.Add(new ParaProperty("PurTempID" , ParameterDirection.Input , SqlDbType.Int ));
			if (!_arraylist.Contains("PurTempID"))
			{
				_arraylist.Add("PurTempID");
			}
			if (!_column_list.ContainsKey("PurTempID"))
			{
				_column_list.Add("PurTempID","权限模板ID");
			}
			if (!_list.ContainsKey("PurTempID"))
			{
				_list.Add("PurTempID",new CTableColumn("PurTempID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("OpCode" , ParameterDirection.Input , SqlDbType.VarChar ));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2));
			}
			// Every entry from DeskSetID onward uses ParameterDirection.ReturnValue. The Contains
			// checks matter because Hashtable.Add throws ArgumentException on a repeated key; all
			// 22 names here differ, so each guard passes.
			_propertycollection.Add(new ParaProperty("DeskSetID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("DeskSetID"))
			{
				_arraylist.Add("DeskSetID");
			}
			if (!_column_list.ContainsKey("DeskSetID"))
			{
				_column_list.Add("DeskSetID","工作台设置ID");
			}
			if (!_list.ContainsKey("DeskSetID"))
			{
				_list.Add("DeskSetID",new CTableColumn("DeskSetID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("DeskSourceID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("DeskSourceID"))
			{
				_arraylist.Add("DeskSourceID");
			}
			if (!_column_list.ContainsKey("DeskSourceID"))
			{
				_column_list.Add("DeskSourceID","工作台来源ID");
			}
			if (!_list.ContainsKey("DeskSourceID"))
			{
				_list.Add("DeskSourceID",new CTableColumn("DeskSourceID","","Int",4));
			}
			// SourceType through ModuleID carry sequence numbers 5 to 10. The type text passed to
			// CTableColumn stays equal to the SqlDbType name: "Int" for Int and "VarChar" for
			// VarChar.
			_propertycollection.Add(new ParaProperty("SourceType" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("SourceType"))
			{
				_arraylist.Add("SourceType");
			}
			if (!_column_list.ContainsKey("SourceType"))
			{
				_column_list.Add("SourceType","来源类型");
			}
			if (!_list.ContainsKey("SourceType"))
			{
				_list.Add("SourceType",new CTableColumn("SourceType","","Int",5));
			}
			_propertycollection.Add(new ParaProperty("SourceName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if (!_arraylist.Contains("SourceName"))
			{
				_arraylist.Add("SourceName");
			}
			if (!_column_list.ContainsKey("SourceName"))
			{
				_column_list.Add("SourceName","来源名称");
			}
			if (!_list.ContainsKey("SourceName"))
			{
				_list.Add("SourceName",new CTableColumn("SourceName","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("Info" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if (!_arraylist.Contains("Info"))
			{
				_arraylist.Add("Info");
			}
			if (!_column_list.ContainsKey("Info"))
			{
				_column_list.Add("Info","来源信息");
			}
			if (!_list.ContainsKey("Info"))
			{
				_list.Add("Info",new CTableColumn("Info","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("HeadShow" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if (!_arraylist.Contains("HeadShow"))
			{
				_arraylist.Add("HeadShow");
			}
			if (!_column_list.ContainsKey("HeadShow"))
			{
				_column_list.Add("HeadShow","来源显示标题");
			}
			if (!_list.ContainsKey("HeadShow"))
			{
				_list.Add("HeadShow",new CTableColumn("HeadShow","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("InfoEx" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if (!_arraylist.Contains("InfoEx"))
			{
				_arraylist.Add("InfoEx");
			}
			if (!_column_list.ContainsKey("InfoEx"))
			{
				_column_list.Add("InfoEx","来源信息附加");
			}
			if (!_list.ContainsKey("InfoEx"))
			{
				_list.Add("InfoEx",new CTableColumn("InfoEx","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("ModuleID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","来源模块");
			}
			if (!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",10));
			}
			_propertycollection.Add(new ParaProperty("SetName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if (!_arraylist.Contains("SetName"))
			{
				_arraylist.Add("SetName");
			}
			if (!_column_list.ContainsKey("SetName"))
			{
				_column_list.Add("SetName","名称");
			}
			if (!_list.ContainsKey("SetName"))
			{
				_list.Add("SetName",new CTableColumn("SetName","","VarChar",11));
			}
			// ParaValues is registered as VarChar with sequence number 12, between SetName at 11
			// and IsShow at 13.
			_propertycollection.Add(new ParaProperty("ParaValues" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if (!_arraylist.Contains("ParaValues"))
			{
				_arraylist.Add("ParaValues");
			}
			if (!_column_list.ContainsKey("ParaValues"))
			{
				_column_list.Add("ParaValues","来源参数取值");
			}
			if (!_list.ContainsKey("ParaValues"))
			{
				_list.Add("ParaValues",new CTableColumn("ParaValues","","VarChar",12));
			}
			// IsShow and IsCollapse are the only Char entries in this set, with type text "Char"
			// and sequence numbers 13 and 14.
			_propertycollection.Add(new ParaProperty("IsShow" , ParameterDirection.ReturnValue , SqlDbType.Char ));
			if (!_arraylist.Contains("IsShow"))
			{
				_arraylist.Add("IsShow");
			}
			if (!_column_list.ContainsKey("IsShow"))
			{
				_column_list.Add("IsShow","是否显示");
			}
			if (!_list.ContainsKey("IsShow"))
			{
				_list.Add("IsShow",new CTableColumn("IsShow","","Char",13));
			}
			_propertycollection.Add(new ParaProperty("IsCollapse" , ParameterDirection.ReturnValue , SqlDbType.Char ));
			if (!_arraylist.Contains("IsCollapse"))
			{
				_arraylist.Add("IsCollapse");
			}
			if (!_column_list.ContainsKey("IsCollapse"))
			{
				_column_list.Add("IsCollapse","是否折叠");
			}
			if (!_list.ContainsKey("IsCollapse"))
			{
				_list.Add("IsCollapse",new CTableColumn("IsCollapse","","Char",14));
			}
			// SortID here has a label different from its name, unlike the SortID entry in
			// CPara_260006. DeskSortID at 18 is a separate entry with its own label.
			_propertycollection.Add(new ParaProperty("SortID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",15));
			}
			_propertycollection.Add(new ParaProperty("ShowHeight" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("ShowHeight"))
			{
				_arraylist.Add("ShowHeight");
			}
			if (!_column_list.ContainsKey("ShowHeight"))
			{
				_column_list.Add("ShowHeight","高度");
			}
			if (!_list.ContainsKey("ShowHeight"))
			{
				_list.Add("ShowHeight",new CTableColumn("ShowHeight","","Int",16));
			}
			_propertycollection.Add(new ParaProperty("ShowWidth" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("ShowWidth"))
			{
				_arraylist.Add("ShowWidth");
			}
			if (!_column_list.ContainsKey("ShowWidth"))
			{
				_column_list.Add("ShowWidth","宽度");
			}
			if (!_list.ContainsKey("ShowWidth"))
			{
				_list.Add("ShowWidth",new CTableColumn("ShowWidth","","Int",17));
			}
			_propertycollection.Add(new ParaProperty("DeskSortID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("DeskSortID"))
			{
				_arraylist.Add("DeskSortID");
			}
			if (!_column_list.ContainsKey("DeskSortID"))
			{
				_column_list.Add("DeskSortID","方案排序值");
			}
			if (!_list.ContainsKey("DeskSortID"))
			{
				_list.Add("DeskSortID",new CTableColumn("DeskSortID","","Int",18));
			}
			// FontColor, FontSize and FontStyle are registered as Int and FontName as VarChar, at
			// sequence numbers 19 to 22. An entry appended after FontStyle would take 23.
			_propertycollection.Add(new ParaProperty("FontColor" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("FontColor"))
			{
				_arraylist.Add("FontColor");
			}
			if (!_column_list.ContainsKey("FontColor"))
			{
				_column_list.Add("FontColor","字体颜色");
			}
			if (!_list.ContainsKey("FontColor"))
			{
				_list.Add("FontColor",new CTableColumn("FontColor","","Int",19));
			}
			
			_propertycollection.Add(new ParaProperty("FontName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if (!_arraylist.Contains("FontName"))
			{
				_arraylist.Add("FontName");
			}
			if (!_column_list.ContainsKey("FontName"))
			{
				_column_list.Add("FontName","字体名称");
			}
			if (!_list.ContainsKey("FontName"))
			{
				_list.Add("FontName",new CTableColumn("FontName","","VarChar",20));
			}
			_propertycollection.Add(new ParaProperty("FontSize" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("FontSize"))
			{
				_arraylist.Add("FontSize");
			}
			if (!_column_list.ContainsKey("FontSize"))
			{
				_column_list.Add("FontSize","字体大小");
			}
			if (!_list.ContainsKey("FontSize"))
			{
				_list.Add("FontSize",new CTableColumn("FontSize","","Int",21));
			}
			_propertycollection.Add(new ParaProperty("FontStyle" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("FontStyle"))
			{
				_arraylist.Add("FontStyle");
			}
			if (!_column_list.ContainsKey("FontStyle"))
			{
				_column_list.Add("FontStyle","字体样式");
			}
			if (!_list.ContainsKey("FontStyle"))
			{
				_list.Add("FontStyle",new CTableColumn("FontStyle","","Int",22));
			}
		}

		/// <summary>
		/// Returns a new object on every call, so inputs set on one instance are not seen by
		/// another.
		/// </summary>
		public static CPara_260007 Instance()
		{
			return new CPara_260007();
		}
	}
}
