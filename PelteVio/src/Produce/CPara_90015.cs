/*
 * Describes the input of one stored call that takes a single varchar list of produce IDs. The
 * private constructor registers that parameter with its SQL type, order position, display label
 * and column entry, and Instance is the only way to build an object.
 */
using System;
using System.Collections;
using System.Data ;
using System.Data.SqlClient ;



namespace PelteVio.Produce
{

	//  ( 处理ID序列出错 )
	public class CPara_90015 : EvlaRa.DataLib.CParaBase
	{
		public string ProduceIDList{
			get{
				return _ProduceIDList;
			}
			set{
				_ProduceIDList=value;
			}
		}

		string _ProduceIDList="";

  

		

		/// <summary>
		/// Each call to Instance runs this, so every object starts with fresh hashtables and a
		/// fresh name list.
		/// </summary>
		private CPara_90015()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();			
		
		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProduceIDList", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ProduceIDList")){
				_arraylist.Add("ProduceIDList");
			}
			if(!_column_list.ContainsKey("ProduceIDList")){
				_column_list.Add("ProduceIDList","ID序列");
			}
			if(!_list.ContainsKey("ProduceIDList")){
				_list.Add("ProduceIDList",new EvlaRa.DataLib.CTableColumn("ProduceIDList","","VarChar",1));
			}
		}
		public static CPara_90015 Instance()
		{
			
			return new CPara_90015();
		}
	}
}
