/*
 * Registers the five values returned for table 260001 (SourceID, SourceType, DefineSourceID,
 * SourceName, ModuleID), all with direction ReturnValue. The class declares no properties, so
 * these names exist only as entries in the collections filled in the private constructor and
 * inherited from CParaBase. Instance() is the only way to obtain an object.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Desktop
{
#region CPara_260002
	/// <summary>
	/// DataClass For ::表(260002) 工作台来源显示表返回参数
	/// </summary>
	public class CPara_260002 : CParaBase
	{

		/// <summary>
		///  创建 CPara_260002 实例
		/// </summary>
		private CPara_260002()
		{
           // The collections are assigned in the same order as in the input class, before any
           // registration block writes to them.
           _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
			 _list = new Hashtable();
			_column_list = new Hashtable();
			  _arraylist = new ArrayList();
            
            // Every parameter in this class uses ParameterDirection.ReturnValue. None is sent as
            // input, not even SourceID, which the input class registers as InputOutput.
            _propertycollection.Add(new ParaProperty("SourceID", System.Data.ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("SourceID"))
            {
                _arraylist.Add("SourceID");
            }
            if (!_column_list.ContainsKey("SourceID"))
            {
                _column_list.Add("SourceID", "来源ID");
            }
            if (!_list.ContainsKey("SourceID"))
            {
                // The ordinals restart at 1 here. Because there is no EditMode entry, SourceID
                // takes 1 where the input class gives it 2.
                _list.Add("SourceID", new CTableColumn("SourceID", "", "Int", 1));
            }

            _propertycollection.Add(new ParaProperty("SourceType", System.Data.ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("SourceType"))
            {
                _arraylist.Add("SourceType");
            }
            if (!_column_list.ContainsKey("SourceType"))
            {
                _column_list.Add("SourceType", "来源类型");
            }
            if (!_list.ContainsKey("SourceType"))
            {
                _list.Add("SourceType", new CTableColumn("SourceType", "", "Int", 2));
            }

            _propertycollection.Add(new ParaProperty("DefineSourceID", System.Data.ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("DefineSourceID"))
            {
                _arraylist.Add("DefineSourceID");
            }
            if (!_column_list.ContainsKey("DefineSourceID"))
            {
                _column_list.Add("DefineSourceID", "工作台来源编号");
            }
            if (!_list.ContainsKey("DefineSourceID"))
            {
                _list.Add("DefineSourceID", new CTableColumn("DefineSourceID", "", "Int", 3));
            }

            _propertycollection.Add(new ParaProperty("SourceName", System.Data.ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("SourceName"))
            {
                _arraylist.Add("SourceName");
            }
            if (!_column_list.ContainsKey("SourceName"))
            {
                _column_list.Add("SourceName", "来源名称");
            }
            if (!_list.ContainsKey("SourceName"))
            {
                _list.Add("SourceName", new CTableColumn("SourceName", "", "VarChar", 4));
            }

            _propertycollection.Add(new ParaProperty("ModuleID", System.Data.ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if (!_column_list.ContainsKey("ModuleID"))
            {
                // The ModuleID label here is a different caption from the one the input class
                // registers for ModuleID, so label lookups in the two classes return different
                // text for the same name.
                _column_list.Add("ModuleID", "模块号");
            }
            if (!_list.ContainsKey("ModuleID"))
            {
                _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 5));
            }
            
		}
		/// <summary>
		/// 创建一个CPara_260002实例
		/// </summary>
		public static CPara_260002 Instance()
		{
			// Returns a newly constructed, fully registered object on every call.
			return new CPara_260002();
		}
	}
#endregion
}
