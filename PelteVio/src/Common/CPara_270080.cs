/*
 * Holds one record of ten fields as typed properties and, in its constructor, registers each field
 * with the CParaBase collections: a SQL parameter, an ordered name, a caption and a CTableColumn
 * with an ordinal from 1 to 10. SchemeType is the only field also added to the query collection,
 * and the only one whose column carries "DictSizeCode". Instance builds a new object on each call.
 */
namespace PelteVio.Common {
	using System;

	public class CPara_270080 : EvlaRa.DataLib.CParaBase {
		#region increase property
		//标准列属性
		private string  _RowGuid="";
		private string  _SchemeNo="";
		private string  _SchemeName="";
		#endregion

		//标准列属性
		#region properties declare
        private int _EditMode;
		public int EditMode
		{
			set {_EditMode = value;}
			get{return _EditMode;}
		}
		//标准列属性
		public string RowGuid
		{
			set {_RowGuid = value;}
			get{return _RowGuid;}
		}
        private int _SchemeID;
		public int SchemeID
		{
			set {_SchemeID = value;}
			get{return _SchemeID;}
		}
		//标准列属性
		public string SchemeNo
		{
			set {_SchemeNo = value;}
			get{return _SchemeNo;}
		}
		//标准列属性
		public string SchemeName
		{
			set {_SchemeName = value;}
			get{return _SchemeName;}
		}
        /// <summary>
        /// UnitNum is a C# decimal sent as SqlDbType.Decimal. No precision or scale is given in its
        /// registration.
        /// </summary>
        private decimal _UnitNum;
		public decimal UnitNum
		{
			set {_UnitNum = value;}
			get{return _UnitNum;}
		}
        private int _SchemeType;
		public int SchemeType
		{
			set {_SchemeType = value;}
			get{return _SchemeType;}
		}
        private int _SchemeClass;
		public int SchemeClass
		{
			set {_SchemeClass = value;}
			get{return _SchemeClass;}
		}
        private int _CustID;
		public int CustID
		{
			set {_CustID = value;}
			get{return _CustID;}
		}
        private int _SortID;
		public int SortID
		{
			set {_SortID = value;}
			get{return _SortID;}
		}
		#endregion

		#region constructor

		/// <summary>
		/// The constructor is private, so Instance is the only way to create an object. Each block
		/// registers one field in four steps; the guards stop Hashtable.Add from throwing on a
		/// repeated key. Here the collections are new, so each guard passes.
		/// </summary>
		private CPara_270080()
 		{

			_propertycollection =EvlaRa.DataLib.ParaPropertyCollection.Instance();
			
			_qurycollection =	EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("EditMode"))
				{
					_arraylist.Add("EditMode");
				}
				if (!_column_list.ContainsKey("EditMode"))
				{
					// Most captions are Chinese, but EditMode's caption is just its own name, and
					// RowGuid and SchemeID get the short captions "GUID" and "ID".
					_column_list.Add("EditMode","EditMode");
				}
			if (!_list.ContainsKey("EditMode")){_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}

			 // RowGuid is a string property, but it is registered as the fixed-length
			 // SqlDbType.Char rather than VarChar.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RowGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			 if (!_arraylist.Contains("RowGuid"))
				{
					_arraylist.Add("RowGuid");
				}
				if (!_column_list.ContainsKey("RowGuid"))
				{
					_column_list.Add("RowGuid","GUID");
				}
			if (!_list.ContainsKey("RowGuid")){_list.Add("RowGuid",new EvlaRa.DataLib.CTableColumn("RowGuid","","Char",2));}

			 // SchemeID is the one InputOutput parameter in this class, so a database command can
			 // hand a value back through it. It is sent as 0 if never set.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("SchemeID"))
				{
					_arraylist.Add("SchemeID");
				}
				if (!_column_list.ContainsKey("SchemeID"))
				{
					_column_list.Add("SchemeID","ID");
				}
			if (!_list.ContainsKey("SchemeID")){_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("SchemeNo"))
				{
					_arraylist.Add("SchemeNo");
				}
				if (!_column_list.ContainsKey("SchemeNo"))
				{
					_column_list.Add("SchemeNo","方案编号");
				}
			if (!_list.ContainsKey("SchemeNo")){_list.Add("SchemeNo",new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",4));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("SchemeName"))
				{
					_arraylist.Add("SchemeName");
				}
				if (!_column_list.ContainsKey("SchemeName"))
				{
					_column_list.Add("SchemeName","方案");
				}
			if (!_list.ContainsKey("SchemeName")){_list.Add("SchemeName",new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",5));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			 if (!_arraylist.Contains("UnitNum"))
				{
					_arraylist.Add("UnitNum");
				}
				if (!_column_list.ContainsKey("UnitNum"))
				{
					_column_list.Add("UnitNum","每箱数量");
				}
			if (!_list.ContainsKey("UnitNum")){_list.Add("UnitNum",new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",6));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 // SchemeType is also added to _qurycollection through CQueryShowPara. Its
			 // CTableColumn is built here and again two lines below with the same arguments, so a
			 // change to one belongs in both.
			 _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("SchemeType","DictSizeCode","Int",7)));
			 if (!_arraylist.Contains("SchemeType"))
				{
					_arraylist.Add("SchemeType");
				}
				if (!_column_list.ContainsKey("SchemeType"))
				{
					_column_list.Add("SchemeType","方案类型");
				}
			// "DictSizeCode" is the second argument only for SchemeType; every other field passes
			// "".
			if (!_list.ContainsKey("SchemeType")){_list.Add("SchemeType",new EvlaRa.DataLib.CTableColumn("SchemeType","DictSizeCode","Int",7));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeClass",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("SchemeClass"))
				{
					_arraylist.Add("SchemeClass");
				}
				if (!_column_list.ContainsKey("SchemeClass"))
				{
					_column_list.Add("SchemeClass","方案分类");
				}
			if (!_list.ContainsKey("SchemeClass")){_list.Add("SchemeClass",new EvlaRa.DataLib.CTableColumn("SchemeClass","","Int",8));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("CustID"))
				{
					_arraylist.Add("CustID");
				}
				if (!_column_list.ContainsKey("CustID"))
				{
					_column_list.Add("CustID","客户号");
				}
			if (!_list.ContainsKey("CustID")){_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",9));}

			 // SortID is the last registration, with ordinal 10, so a new field would start at 11.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("SortID"))
				{
					_arraylist.Add("SortID");
				}
				if (!_column_list.ContainsKey("SortID"))
				{
					_column_list.Add("SortID","排序号");
				}
			if (!_list.ContainsKey("SortID")){_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",10));}

		}
		
		#endregion

		#region instance
		/// <summary>
		/// Each call returns a new object, so property values and the _list, _column_list and
		/// _arraylist collections belong to that one caller.
		/// </summary>
		public static CPara_270080 Instance()
		{
			return new CPara_270080();
		}

		#endregion
	} // end class

} // end namespace
