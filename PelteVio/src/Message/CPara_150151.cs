/*
 * Describes a two-parameter call. A protocol number is sent as Int, and a string of IPs is
 * registered as both sent and returned. The private constructor fills the property collection and
 * the three lookup structures in that order, and Instance is the only way to get an object.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	/// <summary>
	/// 数据层表结构信息
	/// </summary>
	public class CPara_150151:CParaBase
	{

		#region public properties

		private int _Protocal = 0;
		public int Protocal
		{
			set { _Protocal = value ;}
			get { return _Protocal ;}
		}
		private string _AllIPS = "";
		public string AllIPS
		{
			set { _AllIPS = value ;}
			get { return _AllIPS ;}
		}

		#endregion

		private CPara_150151()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty( "Protocal" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "Protocal" ))
			{
				_arraylist.Add( "Protocal" );
			}
			if( !_column_list.ContainsKey( "Protocal" ))
			{
				_column_list.Add( "Protocal" , "协议" );
			}
			if( !_list.ContainsKey( "Protocal" ))
			{
				_list.Add( "Protocal" , new CTableColumn("Protocal","","Int",1));
			}
			// AllIPS uses InputOutput, so its value goes out with the call and may be replaced by
			// what comes back; its string property defaults to empty.
			_propertycollection.Add(new ParaProperty( "AllIPS" , System.Data.ParameterDirection.InputOutput , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "AllIPS" ))
			{
				_arraylist.Add( "AllIPS" );
			}
			if( !_column_list.ContainsKey( "AllIPS" ))
			{
				_column_list.Add( "AllIPS" , "所有的IP" );
			}
			if( !_list.ContainsKey( "AllIPS" ))
			{
				_list.Add( "AllIPS" , new CTableColumn("AllIPS","","VarChar",2));
			}



		}
		public static CPara_150151 Instance()
		{
				return new CPara_150151();
		}
} 
}
