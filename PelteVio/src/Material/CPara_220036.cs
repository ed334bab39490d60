/*
 * Defines two command parameters for a material number check: MaterialNo, a VarChar input, and
 * bExists, a Char InputOutput. Both are registered in the base class's collections each time an
 * instance is built through Instance.
 */
namespace PelteVio.Material
{
	/// <summary>
	///Data Class for T_Material
	/// 在IT要用到的参数类型
	/// 注明：
	/// Input：输入参数属性
	/// InputOutput：输入和输出参数属性
	/// Output：输出参数属性
	/// RetrunValue：返回值参数属性
	/// </summary>
	public class CPara_220036:EvlaRa.DataLib.CParaBase
	{

		private string _MaterialNo="";
	  
		private string _bExists="";
	    
		
		public string MaterialNo
		{
			get{ return _MaterialNo; }
			set{ _MaterialNo = value;}
		}
		
		public string bExists
		{
			get{ return _bExists; }
			set{ _bExists = value;}
		}

		/// <summary>
		/// Each parameter is recorded in four places: a ParaProperty with its direction and SQL
		/// type, its name in the ordered list, a display label keyed by name, and a CTableColumn
		/// keyed by name that carries its ordinal (1 for MaterialNo, 2 for bExists).
		/// </summary>
		private CPara_220036()
		{
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MaterialNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("MaterialNo"))
				this._arraylist.Add("MaterialNo");
			if(!this._column_list.ContainsKey("MaterialNo"))
				this._column_list.Add("MaterialNo","料件编号");
			if(!this._list.ContainsKey("MaterialNo"))
				this._list.Add("MaterialNo",new EvlaRa.DataLib.CTableColumn("MaterialNo","","VarChar",1));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("bExists",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("bExists"))
				this._arraylist.Add("bExists");
			if(!this._column_list.ContainsKey("bExists"))
				this._column_list.Add("bExists","是否存在");
			if(!this._list.ContainsKey("bExists"))
				this._list.Add("bExists",new EvlaRa.DataLib.CTableColumn("bExists","","Char",2));

		}

		/// <summary>
		/// Every call builds a new object with newly filled local collections. Because the
		/// constructor is private, this is the only way to get one from outside the class.
		/// </summary>
		public static CPara_220036 Instance()
		{
			return new CPara_220036();
		}

	}
}
