// =================================================
// 工程：EvlaRa	组件名称：CPara_250037
// 功能描述： 公共平台数据层
// 数据表：T_QuerySchemeField
// 数据库：dsdbase
// 编码日期：2004-07-20
// 版本：1.0
// =================================================
using EvlaRa;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	/// <summary>
	/// The smallest parameter set here: two input properties with no EditMode and no output or
	/// return parameter, so nothing comes back through these parameters.
	/// </summary>
	public class CPara_250037:CParaBase
	{
	
		private int _SchemeID;
		public int SchemeID
		{
			get{return _SchemeID;}
			set{_SchemeID=value;}
		}
						
		private string _OpCode="";
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
						

		/// <summary>
		/// Private, so objects come only from Instance. New collections are made per object, as in
		/// the other parameter sets.
		/// </summary>
		private CPara_250037()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();


			// SchemeID is registered as an Int input with ordinal 1, followed by OpCode as a
			// VarChar input with ordinal 2. The guards keep each name to one entry.
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("SchemeID")==false)
				{
					_arraylist.Add("SchemeID");
				}
				if(_column_list.ContainsKey("SchemeID")==false)
				{
					_column_list.Add("SchemeID","方案ID");
				}
				if(_list.ContainsKey("SchemeID")==false)
				{
					_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",1));
				}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
				if(_arraylist.Contains("OpCode")==false)
				{
					_arraylist.Add("OpCode");
				}
				if(_column_list.ContainsKey("OpCode")==false)
				{
					_column_list.Add("OpCode","操作员编号");
				}
				if(_list.ContainsKey("OpCode")==false)
				{
					_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2));
				}
		}
		/// <summary>
		/// Returns a fresh object with both parameters registered. The caller sets SchemeID and
		/// OpCode afterwards.
		/// </summary>
		public static CPara_250037 Instance()
		{			
			return(new CPara_250037());
		}
	}
}
