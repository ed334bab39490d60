/*
 * Declares an OrgID integer input and a TypeIDs text parameter that is sent in and read back. Each
 * is registered with its SQL type, display label and column position, and their values are kept in
 * matching properties. Objects are built only through Instance, which runs that registration.
 */
namespace PelteVio.Product
{
	public class CPara_50165 : EvlaRa.DataLib.CParaBase
	{
		private CPara_50165()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OrgID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// The Contains checks keep a name from being listed twice, since Hashtable.Add throws
			// on a duplicate key. The last CTableColumn argument is the 1-based position, here 1
			// then 2.
			if(!_arraylist.Contains("OrgID"))
			{
				_arraylist.Add("OrgID");
			}
			if(!_column_list.ContainsKey("OrgID"))
			{
				_column_list.Add("OrgID","部门ID");
			}
			if(!_list.ContainsKey("OrgID"))
			{
				_list.Add("OrgID",new EvlaRa.DataLib.CTableColumn("OrgID","","Int",1));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeIDs",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("TypeIDs"))
			{
				_arraylist.Add("TypeIDs");
			}
			if(!_column_list.ContainsKey("TypeIDs"))
			{
				_column_list.Add("TypeIDs","共享目录");
			}
			if(!_list.ContainsKey("TypeIDs"))
			{
				_list.Add("TypeIDs",new EvlaRa.DataLib.CTableColumn("TypeIDs","","VarChar",2));
			}
		}
		private int _OrgID;

		public int OrgID
		{
			set
			{
				_OrgID = value;
			}
			get
			{
				return _OrgID;
			}
		}
		private string _TypeIDs="";

		public string TypeIDs
		{
			set
			{
				_TypeIDs = value;
			}
			get
			{
				return _TypeIDs;
			}
		}
		public static CPara_50165 Instance()
		{
			return new CPara_50165();
		}
	}
}
