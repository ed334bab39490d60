/*
 * Carries two Int inputs, ID and Color, and registers both by name, with direction, SQL type,
 * caption and column position, in the structures inherited from CParaBase when constructed.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
	public class CPara_140018:CParaBase
	{
		private int _ID;
		private int _Color;
	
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
		public int Color
		{
			get
			{
				return _Color;
			}
			set
			{
				_Color = value;
			}
		}

		/// <summary>
		/// Registration order sets the CTableColumn positions: ID is 1 and Color is 2. A new name
		/// needs all four steps, with the next position number.
		/// </summary>
		private CPara_140018()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "文件ID"); }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 1)); }
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("Color")){_arraylist.Add("Color");}
            if (!_column_list.ContainsKey("Color")) { _column_list.Add("Color", "颜色"); }
            if (!_list.ContainsKey("Color")) { _list.Add("Color", new CTableColumn("Color", "", "Int", 2)); }
		}		

		/// <summary>
		/// Each call builds a new object, so the registrations are repeated per instance.
		/// </summary>
		public static CPara_140018 Instance()
		{
			return new CPara_140018();
		}

	}

}
