/*
 * Holds the two integer inputs of an approval call, an operation type and a produce ID, and the
 * constructor registers both with direction, SQL type, label and ordinal. Callers get objects
 * through Instance and then set the properties.
 */
using System;
using System.Collections;
using System.Data ;
using System.Data.SqlClient ;



namespace PelteVio.Produce
{

	//  ( 生产审批 )
	public class CPara_90017 : EvlaRa.DataLib.CParaBase
	{
		int _OperatorType;
		public int OperatorType{
			get{
				return _OperatorType;
			}
			set{
				_OperatorType=value;
			}
		}
        
		int _ProduceID;
		public int ProduceID{
			get{
				return _ProduceID;
			}
			set{
				_ProduceID=value;
			}
		}
        

		

		private CPara_90017()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();			
		
		
			// Registration order sets the ordinals: OperatorType is 1 and ProduceID is 2, and
			// _arraylist keeps the same order.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("OperatorType")){
				_arraylist.Add("OperatorType");
			}
			if(!_column_list.ContainsKey("OperatorType")){
				_column_list.Add("OperatorType","审批类型");
			}
			if(!_list.ContainsKey("OperatorType")){
				_list.Add("OperatorType",new EvlaRa.DataLib.CTableColumn("OperatorType","","Int",1));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProduceID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ProduceID")){
				_arraylist.Add("ProduceID");
			}
			if(!_column_list.ContainsKey("ProduceID")){
				_column_list.Add("ProduceID","生产单ID");
			}
			if(!_list.ContainsKey("ProduceID")){
				_list.Add("ProduceID",new EvlaRa.DataLib.CTableColumn("ProduceID","","Int",2));
			}
		}
		/// <summary>
		/// Returns a new object on every call rather than a cached one, so values set on one
		/// instance never reach another.
		/// </summary>
		public static CPara_90017 Instance()
		{
			
			return new CPara_90017();
		}
	}
}
