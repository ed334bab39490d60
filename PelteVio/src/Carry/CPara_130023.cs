/*
 * Carries the values for an operation on one record identified by ID, with an edit mode and a
 * remark text, and registers them as Int and VarChar SQL input parameters. The private constructor
 * fills the collections inherited from CParaBase in the order EditMode, ID, Memo, and Instance is
 * the only way to obtain an object.
 */
namespace PelteVio.Carry
{
	public class CPara_130023:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		private int _ID;
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		/// <summary>
		/// Memo starts as the empty string, so an untouched object holds an empty string rather
		/// than null.
		/// </summary>
		private string _Memo = "";
		public string Memo
		{
			get
			{
				return _Memo;
			}
			set
			{
				_Memo = value;
			}
		}
		private CPara_130023()
		{		
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
			_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
			_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode","", "Int", 1));
			}
			// Unlike the ID in CPara_130021, this ID is registered as Input only, and its label is
			// Chinese display text rather than its own name.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
			_column_list.Add("ID","出运计划");
			}
			if(!_list.ContainsKey("ID"))
			{
			_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","", "Int", 2));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
			_column_list.Add("Memo","备注");
			}
			if(!_list.ContainsKey("Memo"))
			{
			_list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo","", "VarChar", 3));
			}


		}
		public static CPara_130023 Instance()
		{
		return new CPara_130023();
		}
		}
}
