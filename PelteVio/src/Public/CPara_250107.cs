/*
 * Describes a four-parameter stored procedure call, built the same way as the other CParaBase
 * subclasses. Typed properties hold the values, and the private constructor registers each
 * parameter with its direction, SqlDbType, label and numbered column entry. EditMode and
 * SeedString are Input. SeedCurrent and BreakAutoNumInitSeed are InputOutput, so each one carries
 * a value into the call and back out of it.
 */
using System;
using System.Data;
namespace PelteVio.Public
{
	/// <summary>
	/// 存储过程参数文件
	/// </summary>
	public class CPara_250107:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		/// <summary>
		///  EditMode
		/// </summary>
		public int EditMode
		{
			set{_EditMode=value;}
			get{return _EditMode;}
		}
		/// <summary>
		/// Starts as an empty string rather than null, so an unset SeedString reads as "".
		/// </summary>
		private string _SeedString="";
		/// <summary>
		///  编号种子名称
		/// </summary>
		public string SeedString
		{
			set{_SeedString=value;}
			get{return _SeedString;}
		}
		private int _SeedCurrent;
		/// <summary>
		///  种子当前编号
		/// </summary>
		public int SeedCurrent
		{
			set{_SeedCurrent=value;}
			get{return _SeedCurrent;}
		}
		private int _BreakAutoNumInitSeed;
		/// <summary>
		///  断号编码种子起始值
		/// </summary>
		public int BreakAutoNumInitSeed
		{
			set{_BreakAutoNumInitSeed=value;}
			get{return _BreakAutoNumInitSeed;}
		}
		private CPara_250107()
		{
			_propertycollection =EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
			   _arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				// EditMode has no separate label, so the name itself is stored as its display
				// text.
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
			    _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SeedString",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("SeedString"))
			{
			   _arraylist.Add("SeedString");
			}
			if (!_column_list.ContainsKey("SeedString"))
			{
				_column_list.Add("SeedString","编号种子名称");
			}
			if (!_list.ContainsKey("SeedString"))
			{
			    _list.Add("SeedString",new EvlaRa.DataLib.CTableColumn("SeedString","","VarChar",2));
			}
			
			// With InputOutput direction, the value a caller puts in SeedCurrent is sent in, and
			// the procedure can hand a new value back through the same parameter;
			// BreakAutoNumInitSeed below works the same way.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SeedCurrent",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("SeedCurrent"))
			{
			   _arraylist.Add("SeedCurrent");
			}
			if (!_column_list.ContainsKey("SeedCurrent"))
			{
				_column_list.Add("SeedCurrent","种子当前编号");
			}
			if (!_list.ContainsKey("SeedCurrent"))
			{
			    _list.Add("SeedCurrent",new EvlaRa.DataLib.CTableColumn("SeedCurrent","","Int",3));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BreakAutoNumInitSeed",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("BreakAutoNumInitSeed"))
			{
			   _arraylist.Add("BreakAutoNumInitSeed");
			}
			if (!_column_list.ContainsKey("BreakAutoNumInitSeed"))
			{
				_column_list.Add("BreakAutoNumInitSeed","断号编码种子起始值");
			}
			if (!_list.ContainsKey("BreakAutoNumInitSeed"))
			{
			    _list.Add("BreakAutoNumInitSeed",new EvlaRa.DataLib.CTableColumn("BreakAutoNumInitSeed","","Int",4));
			}
		}
		/// <summary>
		/// 获取本类的实例
		/// </summary>
		/// <returns>CPara_250107</returns>
		public static CPara_250107 Instance()
		{
			// Returns a new object on each call; the private constructor is the only place the
			// parameter list is built.
			return new CPara_250107();
		}
	}
}
