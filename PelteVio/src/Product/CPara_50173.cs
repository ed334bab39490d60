/*
 * Declares two input parameters, an integer ProductTypeID and a text OpCode, registering each with
 * its SQL type, display label and column position 1 or 2. Their values are kept in matching
 * properties. Each Instance call returns a new object built by the private constructor.
 */
namespace PelteVio.Product
{
	public class CPara_50173 : EvlaRa.DataLib.CParaBase
	{
		private CPara_50173()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// The guards keep a repeated name out of the list and tables, since Hashtable.Add
			// throws on an existing key.
			if(!_arraylist.Contains("ProductTypeID"))
			{
				_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
				_column_list.Add("ProductTypeID","目录ID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
				_list.Add("ProductTypeID",new EvlaRa.DataLib.CTableColumn("ProductTypeID","","Int",1));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",2));
			}
		}
		private int _ProductTypeID;

		public int ProductTypeID
		{
			set
			{
				_ProductTypeID = value;
			}
			get
			{
				return _ProductTypeID;
			}
		}
		/// <summary>
		/// OpCode starts as empty text, not null.
		/// </summary>
		private string _OpCode="";

		public string OpCode
		{
			set
			{
				_OpCode = value;
			}
			get
			{
				return _OpCode;
			}
		}
		public static CPara_50173 Instance()
		{
			return new CPara_50173();
		}
	}
}
