/*
 * Wraps a single integer, CarryType, as the only SQL input parameter, registering it under a
 * Chinese label with position 1 in the collections inherited from CParaBase; each Instance call
 * builds a new object.
 */
namespace PelteVio.Carry
{
	public class CPara_130044:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Defaults to 0 until set.
		/// </summary>
		private int _CarryType;
		public int CarryType
		{
			get
			{
				return _CarryType;
			}
			set
			{
				_CarryType = value;
			}
		}
		private CPara_130044()
		{		
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CarryType"))
			{
_arraylist.Add("CarryType");
			}
			if(!_column_list.ContainsKey("CarryType"))
			{
			_column_list.Add("CarryType","类型");
			}
			if(!_list.ContainsKey("CarryType"))
			{
			_list.Add("CarryType", new EvlaRa.DataLib.CTableColumn("CarryType","", "Int", 1));
			}


		}
		public static CPara_130044 Instance()
		{
		return new CPara_130044();
		}
		}
}
