// =================================================
// 工程：EvlaRa	组件名称：CPara_250035
// 功能描述： 公共平台数据层
// 数据表：T_QueryScheme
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
	/// Parameter set with six properties. Its constructor registers seven entries because SchemeID
	/// is described twice: once as InputOutput and once as ReturnValue.
	/// </summary>
	public class CPara_250035:CParaBase
	{
	
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
						
		/// <summary>
		/// A single backing field serves both SchemeID registrations made in the constructor.
		/// </summary>
		private int _SchemeID;
		public int SchemeID
		{
			get{return _SchemeID;}
			set{_SchemeID=value;}
		}
						
		private int _QueryKind;
		public int QueryKind
		{
			get{return _QueryKind;}
			set{_QueryKind=value;}
		}
						
		private string _OpCode="";
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
						
		private string _SchemeName="";
		public string SchemeName
		{
			get{return _SchemeName;}
			set{_SchemeName=value;}
		}
						
		/// <summary>
		/// Typed as char and preset to '0', so an unset IsDefault still carries a value. It is
		/// registered as SqlDbType.Char.
		/// </summary>
		private char _IsDefault='0';
		public char IsDefault
		{
			get{return _IsDefault;}
			set{_IsDefault=value;}
		}
						

		/// <summary>
		/// Private, so callers go through Instance. Each object starts with new name, caption and
		/// column collections of its own.
		/// </summary>
		private CPara_250035()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();


			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("EditMode")==false)
				{
					_arraylist.Add("EditMode");
				}
				if(_column_list.ContainsKey("EditMode")==false)
				{
					_column_list.Add("EditMode","EditMode");
				}
				if(_list.ContainsKey("EditMode")==false)
				{
					_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
				}
			// First registration of SchemeID, as InputOutput. It is given the caption 方案ID and
			// ordinal 2.
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.InputOutput,SqlDbType.Int));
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
					_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",2));
				}
			_propertycollection.Add(new ParaProperty("QueryKind",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("QueryKind")==false)
				{
					_arraylist.Add("QueryKind");
				}
				if(_column_list.ContainsKey("QueryKind")==false)
				{
					_column_list.Add("QueryKind","查询类型");
				}
				if(_list.ContainsKey("QueryKind")==false)
				{
					_list.Add("QueryKind",new CTableColumn("QueryKind","","Int",3));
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
					_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
				}
			_propertycollection.Add(new ParaProperty("SchemeName",ParameterDirection.Input,SqlDbType.VarChar));
				if(_arraylist.Contains("SchemeName")==false)
				{
					_arraylist.Add("SchemeName");
				}
				if(_column_list.ContainsKey("SchemeName")==false)
				{
					_column_list.Add("SchemeName","方案名称");
				}
				if(_list.ContainsKey("SchemeName")==false)
				{
					_list.Add("SchemeName",new CTableColumn("SchemeName","","VarChar",5));
				}
			_propertycollection.Add(new ParaProperty("IsDefault",ParameterDirection.Input,SqlDbType.Char));
				if(_arraylist.Contains("IsDefault")==false)
				{
					_arraylist.Add("IsDefault");
				}
				if(_column_list.ContainsKey("IsDefault")==false)
				{
					_column_list.Add("IsDefault","是否缺省");
				}
				if(_list.ContainsKey("IsDefault")==false)
				{
					_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",6));
				}
			// Second registration of the name SchemeID, this time as ReturnValue. The guards below
			// find the name already present, so _arraylist keeps one entry, the caption stays 方案ID
			// and the CTableColumn ordinal stays 2. The caption 返回的方案ID and ordinal 7 are never
			// stored, and only the _propertycollection.Add takes effect.
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.ReturnValue,SqlDbType.Int));
				if(_arraylist.Contains("SchemeID")==false)
				{
					_arraylist.Add("SchemeID");
				}
				if(_column_list.ContainsKey("SchemeID")==false)
				{
					_column_list.Add("SchemeID","返回的方案ID");
				}
				if(_list.ContainsKey("SchemeID")==false)
				{
					_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",7));
				}
		}
		/// <summary>
		/// Returns a new object with every registration above already applied, on each call.
		/// </summary>
		public static CPara_250035 Instance()
		{			
			return(new CPara_250035());
		}
	}
}
