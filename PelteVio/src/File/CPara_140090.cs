/*
 * Carries ten parameters for changing the status of a backup file record. They are registered in a
 * fixed order, numbered 1 to 10, across the _propertycollection, _arraylist, _column_list and
 * _list collections. ID is the only one registered as InputOutput, so it is the one slot through
 * which the procedure can return a value; the rest are inputs. Each Instance call returns a new
 * object with its own lists.
 */
using System.Data;
using EvlaRa.DataLib;
/* content: 修改备份文件状态
 */
namespace PelteVio.File{
public class CPara_140090:CParaBase
	{
		private int _EditMode;
		private int _ID;
		private int _FileID;
		/// <summary>
		/// The GUID, name and status fields start as empty strings, so unset values are empty
		/// rather than null. OriginalGuid, FileGuid and Status are registered as fixed-length Char,
		/// and EditOpName as VarChar.
		/// </summary>
		private string _OriginalGuid="";
		/// <summary>
		/// BackTime is held as a string with a preset non-empty default, yet it is registered below
		/// as SqlDbType.DateTime, so the text held here stands for a DateTime parameter.
		/// </summary>
		private string _BackTime="1999-1-1";
		private string _FileGuid="";
		private int _TableID;
		private string _EditOpName="";
		/// <summary>
		/// FileSize is a long, which matches its BigInt registration, so sizes above the Int limit
		/// of 2,147,483,647 bytes fit here.
		/// </summary>
		private long _FileSize;
		private string _Status="";
		private CPara_140090()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			// Add method Parameter.
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))	{_arraylist.Add("EditMode");}
			if (!_column_list.ContainsKey("EditMode")){	_column_list.Add("EditMode","EditMode");}
			if (!_list.ContainsKey("EditMode"))	{_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
			
			// ID is registered as InputOutput and numbered 2, so in ADO.NET terms the procedure
			// can both read this value and return a new one through it.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))	{_arraylist.Add("ID");}
			if (!_column_list.ContainsKey("ID")){	_column_list.Add("ID","ID");}
			if (!_list.ContainsKey("ID"))	{_list.Add("ID",new CTableColumn("ID","","Int",2));}
			
			_propertycollection.Add(new ParaProperty("FileID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("FileID"))	{_arraylist.Add("FileID");}
			if (!_column_list.ContainsKey("FileID")){	_column_list.Add("FileID","文件ID");}
			if (!_list.ContainsKey("FileID"))	{_list.Add("FileID",new CTableColumn("FileID","","Int",3));}
			
			_propertycollection.Add(new ParaProperty("OriginalGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("OriginalGuid"))	{_arraylist.Add("OriginalGuid");}
			if (!_column_list.ContainsKey("OriginalGuid")){	_column_list.Add("OriginalGuid","原始文件GUID");}
			if (!_list.ContainsKey("OriginalGuid"))	{_list.Add("OriginalGuid",new CTableColumn("OriginalGuid","","Char",4));}
			
			_propertycollection.Add(new ParaProperty("BackTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("BackTime"))	{_arraylist.Add("BackTime");}
			if (!_column_list.ContainsKey("BackTime")){	_column_list.Add("BackTime","备份时间");}
			if (!_list.ContainsKey("BackTime"))	{_list.Add("BackTime",new CTableColumn("BackTime","","DateTime",5));}
			
			_propertycollection.Add(new ParaProperty("FileGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("FileGuid"))	{_arraylist.Add("FileGuid");}
			if (!_column_list.ContainsKey("FileGuid")){	_column_list.Add("FileGuid","版本GUID");}
			if (!_list.ContainsKey("FileGuid"))	{_list.Add("FileGuid",new CTableColumn("FileGuid","","Char",6));}
			
			// TableID is number 7 and an Int input, placed after the GUID and time entries.
			// Inserting a parameter anywhere before it would shift every later number by one.
			_propertycollection.Add(new ParaProperty("TableID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("TableID"))	{_arraylist.Add("TableID");}
			if (!_column_list.ContainsKey("TableID")){	_column_list.Add("TableID","目录ID");}
			if (!_list.ContainsKey("TableID"))	{_list.Add("TableID",new CTableColumn("TableID","","Int",7));}
			
			_propertycollection.Add(new ParaProperty("EditOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("EditOpName"))	{_arraylist.Add("EditOpName");}
			if (!_column_list.ContainsKey("EditOpName")){	_column_list.Add("EditOpName","编辑人");}
			if (!_list.ContainsKey("EditOpName"))	{_list.Add("EditOpName",new CTableColumn("EditOpName","","VarChar",8));}
			
			_propertycollection.Add(new ParaProperty("FileSize",System.Data.ParameterDirection.Input,System.Data.SqlDbType.BigInt));
			if (!_arraylist.Contains("FileSize"))	{_arraylist.Add("FileSize");}
			if (!_column_list.ContainsKey("FileSize")){	_column_list.Add("FileSize","文件大小");}
			if (!_list.ContainsKey("FileSize"))	{_list.Add("FileSize",new CTableColumn("FileSize","","BigInt",9));}
			
			// Status is the last registration, number 10, and a Char input; its property starts as
			// an empty string.
			_propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("Status"))	{_arraylist.Add("Status");}
			if (!_column_list.ContainsKey("Status")){	_column_list.Add("Status","状态");}
			if (!_list.ContainsKey("Status"))	{_list.Add("Status",new CTableColumn("Status","","Char",10));}
			
		}

		public int EditMode
		{
			get{return _EditMode;}
			set{ _EditMode = value;}
		}

		public int ID
		{
			get{return _ID;}
			set{ _ID = value;}
		}

		public int FileID
		{
			get{return _FileID;}
			set{ _FileID = value;}
		}

		public string OriginalGuid
		{
			get{return _OriginalGuid;}
			set{ _OriginalGuid = value;}
		}

		public string BackTime
		{
			get{return _BackTime;}
			set{ _BackTime = value;}
		}

		public string FileGuid
		{
			get{return _FileGuid;}
			set{ _FileGuid = value;}
		}

		public int TableID
		{
			get{return _TableID;}
			set{ _TableID = value;}
		}

		public string EditOpName
		{
			get{return _EditOpName;}
			set{ _EditOpName = value;}
		}

		public long FileSize
		{
			get{return _FileSize;}
			set{ _FileSize = value;}
		}

		public string Status
		{
			get{return _Status;}
			set{ _Status = value;}
		}
		
		/// <summary>
		/// Instance is the only way to create this class, since the constructor is private, and
		/// each call registers all ten parameters anew.
		/// </summary>
		public static CPara_140090 Instance()
		{
		  return new CPara_140090();
		}
	}
}
