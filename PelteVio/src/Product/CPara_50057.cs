/*
 * Describes the five input parameters of one stored procedure call and carries their values. The
 * private constructor registers each parameter in a fixed order in four places: the parameter
 * property collection with its direction and SQL type, an ordered name list, a map from name to
 * display label, and a map from name to a CTableColumn. Callers get a new object through Instance
 * and then set the properties.
 */
using System;
using System.Collections; 
using System.Data; 
using System.Web.UI.HtmlControls;
using EvlaRa;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
	public class CPara_50057: CParaBase
	{

		#region The Class Properties ----------

		//对应表结构的自动生成的参数类
		/// <summary>
		/// 操作模式
		/// </summary>
		private int _EditMode; //操作模式
		/// <summary>
		/// Each property has the same name as the parameter string registered for it in the
		/// constructor.
		/// </summary>
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}

		/// <summary>
		/// 产品目录ID
		/// </summary>
		private int _ProductTypeID; //产品目录ID
		public int ProductTypeID
		{
			get{return _ProductTypeID;}
			set{_ProductTypeID = value;}
		}

		/// <summary>
		/// 模块ID
		/// </summary>
		private int _ModuleID; //模块ID
		public int ModuleID
		{
			get{return _ModuleID;}
			set{_ModuleID = value;}
		}

		/// <summary>
		/// 模块名称
		/// </summary>
		private string _ModuleName = ""; //模块名称
		public string ModuleName
		{
			get{return _ModuleName;}
			set{_ModuleName = value;}
		}

		/// <summary>
		/// 是否有权限
		/// </summary>
		private char _IsPower = '0'; //是否有权限
		public char IsPower
		{
			get{return _IsPower;}
			set{_IsPower = value;}
		}

		#endregion End Class Properties ----------.

		#region Instance The Parameters Property ----------

		/// <summary>
		/// Private, so objects come only from Instance; each call builds new collections for the
		/// name list and both maps.
		/// </summary>
		private CPara_50057()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			//对应存储过程参数
			_propertycollection.Add(new ParaProperty( 
				"EditMode",
				System.Data.ParameterDirection.Input, 
				SqlDbType.Int));
	
			// The Contains checks keep each name in the list and maps at most once, and the order
			// of registration here sets the order of the list.
			if(!_arraylist.Contains("EditMode"))
			{_arraylist.Add("EditMode");}

			if (!_column_list.ContainsKey("EditMode"))
			{ _column_list.Add("EditMode", "EditMode");}

			if (!_list.ContainsKey("EditMode"))
			{_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}

			//对应存储过程参数
			_propertycollection.Add(new ParaProperty( 
				"ProductTypeID",
				System.Data.ParameterDirection.Input, 
				SqlDbType.Int));
	
			if(!_arraylist.Contains("ProductTypeID"))
			{_arraylist.Add("ProductTypeID");}

			// The second value is the display label; EditMode maps to its own name, while the
			// other parameters map to Chinese labels.
			if (!_column_list.ContainsKey("ProductTypeID"))
			{ _column_list.Add("ProductTypeID", "产品目录ID");}

			// The final number is the parameter's position, running from 1 to 5 in registration
			// order.
			if (!_list.ContainsKey("ProductTypeID"))
			{_list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",2));}

			//对应存储过程参数
			_propertycollection.Add(new ParaProperty( 
				"ModuleID",
				System.Data.ParameterDirection.Input, 
				SqlDbType.Int));
	
			if(!_arraylist.Contains("ModuleID"))
			{_arraylist.Add("ModuleID");}

			if (!_column_list.ContainsKey("ModuleID"))
			{ _column_list.Add("ModuleID", "模块ID");}

			if (!_list.ContainsKey("ModuleID"))
			{_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));}

			//对应存储过程参数
			_propertycollection.Add(new ParaProperty( 
				"ModuleName",
				System.Data.ParameterDirection.Input, 
				SqlDbType.VarChar));
	
			if(!_arraylist.Contains("ModuleName"))
			{_arraylist.Add("ModuleName");}

			if (!_column_list.ContainsKey("ModuleName"))
			{ _column_list.Add("ModuleName", "模块名称");}

			if (!_list.ContainsKey("ModuleName"))
			{_list.Add("ModuleName",new CTableColumn("ModuleName","","VarChar",4));}

			//对应存储过程参数
			_propertycollection.Add(new ParaProperty( 
				"IsPower",
				System.Data.ParameterDirection.Input, 
				SqlDbType.Char));
	
			if(!_arraylist.Contains("IsPower"))
			{_arraylist.Add("IsPower");}

			if (!_column_list.ContainsKey("IsPower"))
			{ _column_list.Add("IsPower", "是否有权限");}

			if (!_list.ContainsKey("IsPower"))
			{_list.Add("IsPower",new CTableColumn("IsPower","","Char",5));}


		}

		//创建参数以便外部调用
		public static CPara_50057 Instance()
		{
			// Each call returns a new object with its own collections.
			return new CPara_50057();
		}

		#endregion End instance The Parameters Property ----------.
	}//end class
}
