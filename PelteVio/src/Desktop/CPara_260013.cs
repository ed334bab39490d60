/*
 * Describes the four result fields of a source-parameter record. The private constructor registers
 * each field once, in a fixed order, with its SQL type and a ReturnValue direction. Each field
 * goes into four collections that share the field name as key: the property collection, the
 * ordered name list, the caption table and the column table. In the column table, each
 * CTableColumn's ordinal (1 to 4) follows the order of registration. Callers obtain objects only
 * through the static Instance factory.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Desktop
{
	/// <summary>
	/// 桌面通用库-ParaCase---SourcePara
	/// </summary>
	public class CPara_260013:CParaBase
	{
		private CPara_260013()
		{
			_propertycollection =  ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// The name list and both hashtables are created new for each object, so the guards
			// below only ever see this constructor's own entries.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist  = new ArrayList();

			// All four fields use ParameterDirection.ReturnValue; none is registered as an input.
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if( !_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","来源ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				// The last argument is the field's position in registration order: SourceID 1,
				// SourceType 2, DefineSourceID 3, SourceName 4.
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",1));
			}

			_propertycollection.Add(new ParaProperty("SourceType",ParameterDirection.ReturnValue,SqlDbType.Int));
			if( !_arraylist.Contains("SourceType"))
			{
				_arraylist.Add("SourceType");
			}
			if(!_column_list.ContainsKey("SourceType"))
			{
				_column_list.Add("SourceType","来源类型");
			}
			if(!_list.ContainsKey("SourceType"))
			{
				_list.Add("SourceType",new CTableColumn("SourceType","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("DefineSourceID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if( !_arraylist.Contains("DefineSourceID"))
			{
				_arraylist.Add("DefineSourceID");
			}
			if(!_column_list.ContainsKey("DefineSourceID"))
			{
				_column_list.Add("DefineSourceID","工作台来源编号");
			}
			if(!_list.ContainsKey("DefineSourceID"))
			{
				_list.Add("DefineSourceID",new CTableColumn("DefineSourceID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("SourceName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if( !_arraylist.Contains("SourceName"))
			{
				_arraylist.Add("SourceName");
			}
			if(!_column_list.ContainsKey("SourceName"))
			{
				_column_list.Add("SourceName","来源名称");
			}
			if(!_list.ContainsKey("SourceName"))
			{
				_list.Add("SourceName",new CTableColumn("SourceName","","VarChar",4));
			}



		}


		/// <summary>
		/// Each call builds a separate object, so registrations made by one caller's instance are
		/// not visible through another's.
		/// </summary>
		public static CPara_260013 Instance()
		{
			return new CPara_260013();
		}

	}


}
