/*
 * Describes a single result parameter, RecordCount, registered as an Int with
 * ParameterDirection.ReturnValue at position 1. The class declares no property for it, so no field
 * on an instance holds the returned count. Instance() creates a new object on each call.
 */
namespace PelteVio.Common
{
	#region C# 参数模型
	public class CPara_270247 : EvlaRa.DataLib.CParaBase 
	{ 
        private CPara_270247()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list		= new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist	= new System.Collections.ArrayList();
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecordCount", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("RecordCount")) 
			{
				_arraylist.Add("RecordCount");
			}
			if (!_column_list.ContainsKey("RecordCount")) 
			{
				_column_list.Add("RecordCount", "记录数");
			}

			if (!_list.ContainsKey("RecordCount")) 
			{
				_list.Add("RecordCount", new EvlaRa.DataLib.CTableColumn("RecordCount", "", "Int", 1));
			}

        }

        public static CPara_270247 Instance()
        {
            return new CPara_270247()  ;
        }
    }
	#endregion
}
