/*
 * Carries the inputs for changing the creator of a directory: a directory ID, an old and a new
 * creator code, a ChangeAll flag, and a count of changed directories. The constructor registers
 * five parameters numbered 1 to 5. The first four are inputs, and SuccCount is InputOutput, the
 * one slot through which a result can come back. Each Instance call gives a fresh object.
 */
using System.Data;
using EvlaRa.DataLib;
/* content: 变更目录创建者
 */
namespace PelteVio.File{
public class CPara_140086:CParaBase
	{
		private int _DirID;
		private string _OldOpcode="";
		private string _NewOpcode="";
		/// <summary>
		/// ChangeAll is a single char that defaults to the character '0', which matches its Char
		/// registration below.
		/// </summary>
		private char _ChangeAll='0';
		/// <summary>
		/// SuccCount starts at 0. Its label reads as the number of directories changed, and its
		/// InputOutput registration lets the procedure return that number.
		/// </summary>
		private int _SuccCount;
		private CPara_140086()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			// Add method Parameter.
			_propertycollection.Add(new ParaProperty("DirID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("DirID"))	{_arraylist.Add("DirID");}
			if (!_column_list.ContainsKey("DirID")){	_column_list.Add("DirID","目录ID");}
			if (!_list.ContainsKey("DirID"))	{_list.Add("DirID",new CTableColumn("DirID","","Int",1));}
			
			// OldOpcode and NewOpcode are VarChar inputs that both start as empty strings, so an
			// unset one is empty rather than null.
			_propertycollection.Add(new ParaProperty("OldOpcode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OldOpcode"))	{_arraylist.Add("OldOpcode");}
			if (!_column_list.ContainsKey("OldOpcode")){	_column_list.Add("OldOpcode","旧的创建人");}
			if (!_list.ContainsKey("OldOpcode"))	{_list.Add("OldOpcode",new CTableColumn("OldOpcode","","VarChar",2));}
			
			_propertycollection.Add(new ParaProperty("NewOpcode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("NewOpcode"))	{_arraylist.Add("NewOpcode");}
			if (!_column_list.ContainsKey("NewOpcode")){	_column_list.Add("NewOpcode","新创建人");}
			if (!_list.ContainsKey("NewOpcode"))	{_list.Add("NewOpcode",new CTableColumn("NewOpcode","","VarChar",3));}
			
			_propertycollection.Add(new ParaProperty("ChangeAll",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("ChangeAll"))	{_arraylist.Add("ChangeAll");}
			if (!_column_list.ContainsKey("ChangeAll")){	_column_list.Add("ChangeAll","变更所有目录");}
			if (!_list.ContainsKey("ChangeAll"))	{_list.Add("ChangeAll",new CTableColumn("ChangeAll","","Char",4));}
			
			_propertycollection.Add(new ParaProperty("SuccCount",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SuccCount"))	{_arraylist.Add("SuccCount");}
			if (!_column_list.ContainsKey("SuccCount")){	_column_list.Add("SuccCount","变更目录数");}
			if (!_list.ContainsKey("SuccCount"))	{_list.Add("SuccCount",new CTableColumn("SuccCount","","Int",5));}
			
		}

		public int DirID
		{
			get{return _DirID;}
			set{ _DirID = value;}
		}

		public string OldOpcode
		{
			get{return _OldOpcode;}
			set{ _OldOpcode = value;}
		}

		public string NewOpcode
		{
			get{return _NewOpcode;}
			set{ _NewOpcode = value;}
		}

		public char ChangeAll
		{
			get{return _ChangeAll;}
			set{ _ChangeAll = value;}
		}

		public int SuccCount
		{
			get{return _SuccCount;}
			set{ _SuccCount = value;}
		}
		
		public static CPara_140086 Instance()
		{
		  return new CPara_140086();
		}
	}
}
