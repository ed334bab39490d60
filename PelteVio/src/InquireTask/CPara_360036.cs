/*
 * Holds the input parameters for one command as an object with four properties: the integer keys
 * EditMode and ID, and the two string name lists OkOpNames and CancelOpNames. The private
 * constructor fills the inherited collections in a fixed pattern for each parameter: a parameter
 * entry with direction and SQL type, an ordered name list, a name-to-label table and a
 * name-to-column-descriptor table. Callers obtain an object through Instance and then set its
 * properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
    public class CPara_360036 : CParaBase
    {
		#region 定义变量
		
		private Int32 _EditMode;
		private Int32 _ID;
		/// <summary>
		/// Both name lists start as empty strings rather than null, so an unset list still has a
		/// value.
		/// </summary>
		private string _OkOpNames = "";
		private string _CancelOpNames = "";

		#endregion

		#region 读写属性
		
		public Int32 EditMode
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

		public Int32 ID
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

		public string OkOpNames
		{
			get
			{
				return _OkOpNames;
			}

			set
			{
				_OkOpNames = value;
			}
		}

		public string CancelOpNames
		{
			get
			{
				return _CancelOpNames;
			}

			set
			{
				_CancelOpNames = value;
			}
		}

		#endregion

		#region 构造函数

		private CPara_360036()
		{
			this._propertycollection=ParaPropertyCollection.Instance();
			this._qurycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
            
			this._propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));	
			// The Contains checks keep a name from entering the list or a table twice if a block
			// is repeated.
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				// The last argument is the column's position, which follows registration order: 1
				// for EditMode, 2 for ID, and 3 and 4 for the name lists.
				this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			this._propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));	
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");
			}
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			
			this._propertycollection.Add(new ParaProperty("OkOpNames",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!this._arraylist.Contains("OkOpNames"))
			{
				this._arraylist.Add("OkOpNames");
			}
			if(!this._column_list.ContainsKey("OkOpNames"))
			{
				// The two name lists get Chinese labels for the satisfied and dissatisfied staff.
				this._column_list.Add("OkOpNames","满意人员");
			}
			if(!this._list.ContainsKey("OkOpNames"))
			{
				this._list.Add("OkOpNames",new CTableColumn("OkOpNames","","VarChar",3));
			}
			
			this._propertycollection.Add(new ParaProperty("CancelOpNames",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!this._arraylist.Contains("CancelOpNames"))
			{
				this._arraylist.Add("CancelOpNames");
			}
			if(!this._column_list.ContainsKey("CancelOpNames"))
			{
				this._column_list.Add("CancelOpNames","不满意人员");
			}
			if(!this._list.ContainsKey("CancelOpNames"))
			{
				this._list.Add("CancelOpNames",new CTableColumn("CancelOpNames","","VarChar",4));
			}
		}

		#endregion
		
		#region public static CPara_360036 Instance()
		/// <summary>
		/// 获取CPara_360036实例
		/// </summary>
		/// <returns></returns>
		public static CPara_360036 Instance()
		{
			// Builds a new object on every call, so no state is shared between callers through
			// this method.
			return new CPara_360036();
		}
		#endregion
    }
}
