/*
 * Describes a four-parameter stored procedure call in which every parameter is an Input of
 * SqlDbType.Int: CustomID, ID, Color and NoRecInsert, numbered 1 to 4 in registration order. Each
 * parameter has an int property that defaults to 0. The private constructor registers each one in
 * the ParaProperty collection, the ordered name list, the label table and the column table.
 * Instance builds a new object on every call.
 */
using System;
using System.Data;
namespace PelteVio.Public
{
	/// <summary>
	/// 存储过程参数文件
	/// </summary>
	public class CPara_250115:EvlaRa.DataLib.CParaBase
	{
		private int _CustomID;
		/// <summary>
		///  自定义类型ID
		/// </summary>
		public int CustomID
		{
			set{_CustomID=value;}
			get{return _CustomID;}
		}
		private int _ID;
		/// <summary>
		///  主键ID
		/// </summary>
		public int ID
		{
			set{_ID=value;}
			get{return _ID;}
		}
		/// <summary>
		/// Color is held as a plain int, and this class does no conversion to or from any color
		/// type.
		/// </summary>
		private int _Color;
		/// <summary>
		///  颜色
		/// </summary>
		public int Color
		{
			set{_Color=value;}
			get{return _Color;}
		}
		private int _NoRecInsert;
		/// <summary>
		///  需要插入数据
		/// </summary>
		public int NoRecInsert
		{
			set{_NoRecInsert=value;}
			get{return _NoRecInsert;}
		}
		private CPara_250115()
		{
			_propertycollection =EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustomID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CustomID"))
			{
			   _arraylist.Add("CustomID");
			}
			if (!_column_list.ContainsKey("CustomID"))
			{
				_column_list.Add("CustomID","自定义类型ID");
			}
			if (!_list.ContainsKey("CustomID"))
			{
			    _list.Add("CustomID",new EvlaRa.DataLib.CTableColumn("CustomID","","Int",1));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
			   _arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","主键ID");
			}
			if (!_list.ContainsKey("ID"))
			{
			    _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Color",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("Color"))
			{
			   _arraylist.Add("Color");
			}
			if (!_column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color","颜色");
			}
			if (!_list.ContainsKey("Color"))
			{
			    _list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","","Int",3));
			}
			
			// NoRecInsert is registered as Int like the others, so the value travels as a number,
			// and the property reads 0 if a caller never sets it.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoRecInsert",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("NoRecInsert"))
			{
			   _arraylist.Add("NoRecInsert");
			}
			if (!_column_list.ContainsKey("NoRecInsert"))
			{
				_column_list.Add("NoRecInsert","需要插入数据");
			}
			if (!_list.ContainsKey("NoRecInsert"))
			{
			    _list.Add("NoRecInsert",new EvlaRa.DataLib.CTableColumn("NoRecInsert","","Int",4));
			}
		}
		/// <summary>
		/// 获取本类的实例
		/// </summary>
		/// <returns>CPara_250115</returns>
		public static CPara_250115 Instance()
		{
			// Each call runs the private constructor again and returns that new object.
			return new CPara_250115();
		}
	}
}
