/*
 * Carries an operation type code and a record ID, both integer inputs, for an operation on a
 * production order; the constructor registers each with its SQL type, display label and column
 * ordinal.
 */
using System;
using System.Collections;
using System.Data ;
using System.Data.SqlClient ;



namespace PelteVio.Produce
{

	//  ( 操作生产单 )
	public class CPara_90018 : EvlaRa.DataLib.CParaBase
	{

		int _OperateType;
		public int OperateType{
			get{
				return _OperateType;
			}
			set{
				_OperateType=value;
			}
		}
        
		int _ID;
		public int ID{
			get{
				return _ID;
			}
			set{
				_ID=value;
			}
		}
        

		

		private CPara_90018()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();			
		
		
  			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OperateType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("OperateType")){
				_arraylist.Add("OperateType");
			}
			if(!_column_list.ContainsKey("OperateType")){
				_column_list.Add("OperateType","操作类型");
			}
			if(!_list.ContainsKey("OperateType")){
				_list.Add("OperateType",new EvlaRa.DataLib.CTableColumn("OperateType","","Int",1));
			}
	
			// ID uses its plain name as its label and sits at ordinal 2 after OperateType at 1;
			// both are Input only, so no value comes back through either.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ID")){
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID")){
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID")){
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
		}
		/// <summary>
		/// Builds a fresh object each time; the private constructor forces all creation through
		/// here.
		/// </summary>
		public static CPara_90018 Instance()
		{
            
			return new CPara_90018();
		}
	}
}
