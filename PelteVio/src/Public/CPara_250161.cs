/**********************************************\
* 服务器端参数类
* 
* 自动生成工具生成
\**********************************************/
using System;
using System.Data ; 
using System.Collections;
using EvlaRa.DataLib ;
namespace PelteVio.Public
{
	/// <summary>
	/// Carries two input parameters, ID as Int and IsHide as Char, registered in the constructor in
	/// that order with positions 1 and 2.
	/// </summary>
	public class CPara_250161 : CParaBase
	{   
		private int _ID = new int() ;
		private string _IsHide = "";
		private CPara_250161()
		{
			_propertycollection = ParaPropertyCollection.Instance() ;
			_qurycollection = CQueryParaCollection.Instance() ;
			_list = new Hashtable ();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			// ID here is input only, so no value is expected back in it, unlike the InputOutput ID
			// in several of the other classes.
			_propertycollection.Add( new ParaProperty( "ID" , ParameterDirection.Input , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("ID"))
			{
				_arraylist.Add("ID");
			}
			if ( !_column_list.ContainsKey ("ID"))
			{
				_column_list.Add("ID","");
			}
			if ( !_list.ContainsKey ("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",1));
			}
			
			_propertycollection.Add( new ParaProperty( "IsHide" , ParameterDirection.Input , SqlDbType.Char ) ) ;
			if ( !_arraylist.Contains ("IsHide"))
			{
				_arraylist.Add("IsHide");
			}
			if ( !_column_list.ContainsKey ("IsHide"))
			{
				_column_list.Add("IsHide","");
			}
			if ( !_list.ContainsKey ("IsHide"))
			{
				_list.Add("IsHide",new CTableColumn("IsHide","","Char",2));
			}
		}
		
		
		/// <summary>
		/// Each call builds a fresh object with its own collections; no instance is cached.
		/// </summary>
		public static CPara_250161 Instance()
		{
			return new CPara_250161();
		}
		
		public int ID
		{
			set
			{
				_ID = value ;
			}
			get
			{
				return _ID;
			}
		}
		/// <summary>
		/// IsHide is registered as SqlDbType.Char but held as a string, so a caller can assign text
		/// of any length; the field starts empty.
		/// </summary>
		public string IsHide
		{
			set
			{
				_IsHide = value ;
			}
			get
			{
				return _IsHide;
			}
		}
	}
}
