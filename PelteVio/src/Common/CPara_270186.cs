/*
 * Declares the parameter layout for fourteen columns, each backed by a property on this class. The
 * private constructor registers every column in four collections inherited from CParaBase: a
 * ParaProperty with its direction and SqlDbType, an ordered list of names, a map from name to
 * display caption, and a map from name to a CTableColumn. Objects come only from Instance(), which
 * runs that registration each time. The registered entries hold names, types and captions but
 * never the property values, which live only in the backing fields.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	//==========================================================
	//	参数集合-270186	单据变更信息表
	//==========================================================
	public class CPara_270186:CParaBase
	{
		/// <summary>
		/// Each backing field has a property and a registered column of the same name. Int fields
		/// start at 0 and string fields at an empty string, so an unset value reads as 0 or ""
		/// rather than null.
		/// </summary>
		private int _EditMode;	
		private int _ID;	
		private int _ModuleId;	
		private int _BIllID;	
		private string _BIllNo="";	
		private int _ChgNo;	
		/// <summary>
		/// The date is held as text even though the constructor registers ChgDate as
		/// SqlDbType.DateTime, and it defaults to 1999-1-1 rather than an empty string, so an unset
		/// change date still has a date-shaped value.
		/// </summary>
		private string _ChgDate= "1999-1-1";	
		private string _ChgOpName="";	
		private string _ChgReason="";	
		private string _Chgterm="";	
		private string _ChgPTerm="";	
		private string _ChgNTerm="";	
		private string _OpCode="";	
		private string _OpName="";	
		
		/// <summary>
		/// Every property only reads or writes its backing field. Setting one never touches the
		/// registered collections, which describe names and types only.
		/// </summary>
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
		public int ModuleId
		{
			set{_ModuleId = value;}
			get{return _ModuleId;}
		}
		public int BIllID
		{
			set{_BIllID = value;}
			get{return _BIllID;}
		}
		public string BIllNo
		{
			set{_BIllNo = value;}
			get{return _BIllNo;}
		}
		public int ChgNo
		{
			set{_ChgNo = value;}
			get{return _ChgNo;}
		}
		public string ChgDate
		{
			set{_ChgDate = value;}
			get{return _ChgDate;}
		}
		public string ChgOpName
		{
			set{_ChgOpName = value;}
			get{return _ChgOpName;}
		}
		public string ChgReason
		{
			set{_ChgReason = value;}
			get{return _ChgReason;}
		}
		public string Chgterm
		{
			set{_Chgterm = value;}
			get{return _Chgterm;}
		}
		public string ChgPTerm
		{
			set{_ChgPTerm = value;}
			get{return _ChgPTerm;}
		}
		public string ChgNTerm
		{
			set{_ChgNTerm = value;}
			get{return _ChgNTerm;}
		}
		public string OpCode
		{
			set{_OpCode = value;}
			get{return _OpCode;}
		}
		public string OpName
		{
			set{_OpName = value;}
			get{return _OpName;}
		}

		/// <summary>
		/// The constructor is private, so objects come only from Instance(). The blocks run in a
		/// fixed order, and that order becomes the order of names in _arraylist.
		/// </summary>
		private CPara_270186()
		{
			// These five assignments must come first, because every registration block below adds
			// to them. A block placed above them would find the collections unassigned.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();	
			_list = new System.Collections.Hashtable();	
			_column_list = new System.Collections.Hashtable();	
			_arraylist = new System.Collections.ArrayList();			
			
			
			// Each block registers one column under the same name four times: a ParaProperty
			// carrying direction and SqlDbType, the name in the ordered list, a name-to-caption
			// entry, and a CTableColumn carrying the type as text and a number.
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))	{	_arraylist.Add("EditMode");	}
			// Hashtable.Add throws on an existing key, so these ContainsKey checks make a repeated
			// name keep its first caption and column instead of failing. Captions are mostly
			// labels, but EditMode, ID, OpCode and OpName use their own name as caption.
			if (! _column_list.ContainsKey("EditMode"))	{   _column_list.Add("EditMode","EditMode");	}
			if (! _list.ContainsKey("EditMode"))	{	_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));	}
			
			// ID is the only InputOutput parameter in this set and all others are Input, so ID is
			// the one parameter whose value a command can write back.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))	{	_arraylist.Add("ID");	}
			if (! _column_list.ContainsKey("ID"))	{   _column_list.Add("ID","ID");	}
			if (! _list.ContainsKey("ID"))	{	_list.Add("ID",new CTableColumn("ID","","Int",2));	}
			
			_propertycollection.Add(new ParaProperty("ModuleId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ModuleId"))	{	_arraylist.Add("ModuleId");	}
			if (! _column_list.ContainsKey("ModuleId"))	{   _column_list.Add("ModuleId","模块代码");	}
			if (! _list.ContainsKey("ModuleId"))	{	_list.Add("ModuleId",new CTableColumn("ModuleId","","Int",3));	}
			
			_propertycollection.Add(new ParaProperty("BIllID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("BIllID"))	{	_arraylist.Add("BIllID");	}
			if (! _column_list.ContainsKey("BIllID"))	{   _column_list.Add("BIllID","主表ID");	}
			if (! _list.ContainsKey("BIllID"))	{	_list.Add("BIllID",new CTableColumn("BIllID","","Int",4));	}
			
			_propertycollection.Add(new ParaProperty("BIllNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("BIllNo"))	{	_arraylist.Add("BIllNo");	}
			if (! _column_list.ContainsKey("BIllNo"))	{   _column_list.Add("BIllNo","单据号");	}
			if (! _list.ContainsKey("BIllNo"))	{	_list.Add("BIllNo",new CTableColumn("BIllNo","","VarChar",5));	}
			
			_propertycollection.Add(new ParaProperty("ChgNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ChgNo"))	{	_arraylist.Add("ChgNo");	}
			if (! _column_list.ContainsKey("ChgNo"))	{   _column_list.Add("ChgNo","变更次数");	}
			if (! _list.ContainsKey("ChgNo"))	{	_list.Add("ChgNo",new CTableColumn("ChgNo","","Int",6));	}
			
			_propertycollection.Add(new ParaProperty("ChgDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("ChgDate"))	{	_arraylist.Add("ChgDate");	}
			if (! _column_list.ContainsKey("ChgDate"))	{   _column_list.Add("ChgDate","变更日期");	}
			if (! _list.ContainsKey("ChgDate"))	{	_list.Add("ChgDate",new CTableColumn("ChgDate","","DateTime",7));	}
			
			_propertycollection.Add(new ParaProperty("ChgOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ChgOpName"))	{	_arraylist.Add("ChgOpName");	}
			if (! _column_list.ContainsKey("ChgOpName"))	{   _column_list.Add("ChgOpName","变更人");	}
			if (! _list.ContainsKey("ChgOpName"))	{	_list.Add("ChgOpName",new CTableColumn("ChgOpName","","VarChar",8));	}
			
			_propertycollection.Add(new ParaProperty("ChgReason",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ChgReason"))	{	_arraylist.Add("ChgReason");	}
			if (! _column_list.ContainsKey("ChgReason"))	{   _column_list.Add("ChgReason","变更原因");	}
			if (! _list.ContainsKey("ChgReason"))	{	_list.Add("ChgReason",new CTableColumn("ChgReason","","VarChar",9));	}
			
			_propertycollection.Add(new ParaProperty("Chgterm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("Chgterm"))	{	_arraylist.Add("Chgterm");	}
			if (! _column_list.ContainsKey("Chgterm"))	{   _column_list.Add("Chgterm","变更条款");	}
			if (! _list.ContainsKey("Chgterm"))	{	_list.Add("Chgterm",new CTableColumn("Chgterm","","VarChar",10));	}
			
			_propertycollection.Add(new ParaProperty("ChgPTerm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ChgPTerm"))	{	_arraylist.Add("ChgPTerm");	}
			if (! _column_list.ContainsKey("ChgPTerm"))	{   _column_list.Add("ChgPTerm","变更前内容");	}
			if (! _list.ContainsKey("ChgPTerm"))	{	_list.Add("ChgPTerm",new CTableColumn("ChgPTerm","","VarChar",11));	}
			
			_propertycollection.Add(new ParaProperty("ChgNTerm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ChgNTerm"))	{	_arraylist.Add("ChgNTerm");	}
			if (! _column_list.ContainsKey("ChgNTerm"))	{   _column_list.Add("ChgNTerm","变更后内容");	}
			if (! _list.ContainsKey("ChgNTerm"))	{	_list.Add("ChgNTerm",new CTableColumn("ChgNTerm","","VarChar",12));	}
			
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))	{	_arraylist.Add("OpCode");	}
			if (! _column_list.ContainsKey("OpCode"))	{   _column_list.Add("OpCode","OpCode");	}
			// The number in CTableColumn rises with registration order but is not the list
			// position. OpCode is the thirteenth name added yet carries 14, and OpName carries 15.
			if (! _list.ContainsKey("OpCode"))	{	_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",14));	}
			
			_propertycollection.Add(new ParaProperty("OpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpName"))	{	_arraylist.Add("OpName");	}
			if (! _column_list.ContainsKey("OpName"))	{   _column_list.Add("OpName","OpName");	}
			if (! _list.ContainsKey("OpName"))	{	_list.Add("OpName",new CTableColumn("OpName","","VarChar",15));	}
		}
		
		/// <summary>
		/// Returns a new object on every call, so each caller gets its own freshly filled list and
		/// hashtables and its own property values. Nothing is cached here.
		/// </summary>
		public static CPara_270186 Instance()
		{
			return new CPara_270186();
		}


	}

}
