/*
 * Parameter description for a query keyed by CatalogID, with the same four-step registration per
 * name as the other parameter classes. It registers fourteen names, but only CatalogID is an Input
 * with a backing property. The other thirteen, from RptSourceID to IsHide, are registered with
 * ParameterDirection.ReturnValue and have no property on this class. Their names and labels
 * describe the data-source fields expected back: SQL text, sort fields, filter, attachment field
 * and flags. As elsewhere, _arraylist records the registration order, and Instance() gives a fresh
 * object on each call.
 */
using System;
using System.Collections;
namespace PelteVio.Report
{
	/// <summary>
	///指标设置-查询
	/// </summary>
	public class CPara_4008:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Private, so objects come only from Instance(). The registration order below sets the
		/// order of names in _arraylist, CatalogID first.
		/// </summary>
		private CPara_4008()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			// The three containers are always created new here, one set per object.
			_arraylist=new ArrayList();

			// CatalogID is the only value this class sends. Its caption differs from the caption
			// used for the same name in the single-parameter query class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CatalogID"))_arraylist.Add("CatalogID");
			if(!_column_list.ContainsKey("CatalogID"))_column_list.Add("CatalogID","目录ID");
			if(!_list.ContainsKey("CatalogID"))_list.Add("CatalogID",new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",1));
			// From here on every name is registered as ParameterDirection.ReturnValue. Under
			// ADO.NET that marks a value received from the command rather than sent to it, and
			// none of these names has a property or field here.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RptSourceID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("RptSourceID"))_arraylist.Add("RptSourceID");
			if(!_column_list.ContainsKey("RptSourceID"))_column_list.Add("RptSourceID","数据源ID");
			// The last argument of CTableColumn is passed as written for each block. It is not
			// always one more than the block before it, so copy it as it stands when adding or
			// moving a block.
			if(!_list.ContainsKey("RptSourceID"))_list.Add("RptSourceID",new EvlaRa.DataLib.CTableColumn("RptSourceID","","Int",2));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))_arraylist.Add("ParentID");
			if(!_column_list.ContainsKey("ParentID"))_column_list.Add("ParentID","父级数据源");
			if(!_list.ContainsKey("ParentID"))_list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",4));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("SourceName"))_arraylist.Add("SourceName");
			if(!_column_list.ContainsKey("SourceName"))_column_list.Add("SourceName","数据源名称");
			if(!_list.ContainsKey("SourceName"))_list.Add("SourceName",new EvlaRa.DataLib.CTableColumn("SourceName","","VarChar",5));
			// ExecSQL is registered as VarChar and labelled with the plain text SQL, the only
			// Latin caption in this class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecSQL",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ExecSQL"))_arraylist.Add("ExecSQL");
			if(!_column_list.ContainsKey("ExecSQL"))_column_list.Add("ExecSQL","SQL");
			if(!_list.ContainsKey("ExecSQL"))_list.Add("ExecSQL",new EvlaRa.DataLib.CTableColumn("ExecSQL","","VarChar",6));
			// The Char-typed names here (EnableSort, IsCommon, IsSys, IsHide) use the type string
			// "Char" in their CTableColumn, matching SqlDbType.Char.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EnableSort",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("EnableSort"))_arraylist.Add("EnableSort");
			if(!_column_list.ContainsKey("EnableSort"))_column_list.Add("EnableSort","允许用户排序");
			if(!_list.ContainsKey("EnableSort"))_list.Add("EnableSort",new EvlaRa.DataLib.CTableColumn("EnableSort","","Char",6));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OrderFields",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OrderFields"))_arraylist.Add("OrderFields");
			if(!_column_list.ContainsKey("OrderFields"))_column_list.Add("OrderFields","排序");
			if(!_list.ContainsKey("OrderFields"))_list.Add("OrderFields",new EvlaRa.DataLib.CTableColumn("OrderFields","","VarChar",7));
			// This Filter is a ReturnValue, unlike the Input Filter in the report template
			// classes. The same name carries a different direction depending on the class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Filter",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Filter"))_arraylist.Add("Filter");
			if(!_column_list.ContainsKey("Filter"))_column_list.Add("Filter","过滤字段");
			if(!_list.ContainsKey("Filter"))_list.Add("Filter",new EvlaRa.DataLib.CTableColumn("Filter","","VarChar",8));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AttachMentField",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("AttachMentField"))_arraylist.Add("AttachMentField");
			if(!_column_list.ContainsKey("AttachMentField"))_column_list.Add("AttachMentField","附件字段名称");
			if(!_list.ContainsKey("AttachMentField"))_list.Add("AttachMentField",new EvlaRa.DataLib.CTableColumn("AttachMentField","","VarChar",9));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsCommon",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsCommon"))_arraylist.Add("IsCommon");
			if(!_column_list.ContainsKey("IsCommon"))_column_list.Add("IsCommon","是否通用");
			if(!_list.ContainsKey("IsCommon"))_list.Add("IsCommon",new EvlaRa.DataLib.CTableColumn("IsCommon","","Char",10));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RefKeys",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("RefKeys"))_arraylist.Add("RefKeys");
			if(!_column_list.ContainsKey("RefKeys"))_column_list.Add("RefKeys","字段对应关系");
			if(!_list.ContainsKey("RefKeys"))_list.Add("RefKeys",new EvlaRa.DataLib.CTableColumn("RefKeys","","VarChar",11));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsSys",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsSys"))_arraylist.Add("IsSys");
			if(!_column_list.ContainsKey("IsSys"))_column_list.Add("IsSys","是否系统");
			if(!_list.ContainsKey("IsSys"))_list.Add("IsSys",new EvlaRa.DataLib.CTableColumn("IsSys","","Char",12));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceDesc",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("SourceDesc"))_arraylist.Add("SourceDesc");
			if(!_column_list.ContainsKey("SourceDesc"))_column_list.Add("SourceDesc","数据源备注");
			if(!_list.ContainsKey("SourceDesc"))_list.Add("SourceDesc",new EvlaRa.DataLib.CTableColumn("SourceDesc","","VarChar",13));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsHide",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsHide"))_arraylist.Add("IsHide");
			if(!_column_list.ContainsKey("IsHide"))_column_list.Add("IsHide","是否隐藏");
			// IsHide is the last block, so it ends _arraylist.
			if(!_list.ContainsKey("IsHide"))_list.Add("IsHide",new EvlaRa.DataLib.CTableColumn("IsHide","","Char",14));
		}
		/// <summary>
		/// The only backing field. It defaults to 0, so an unset CatalogID is sent as 0.
		/// </summary>
		int _CatalogID;
	
		public int CatalogID
		{
			get{return _CatalogID;}
			set{_CatalogID=value;}
		}
	
		/// <summary>
		/// Each call runs all fourteen registration blocks on new containers and returns an
		/// independent object.
		/// </summary>
		public static CPara_4008 Instance()
		{return new CPara_4008();}
	}
}
