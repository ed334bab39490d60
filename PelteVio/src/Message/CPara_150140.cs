/*
 * Holds five values for one database command and registers the same five names in its constructor,
 * in order. Each name goes to _propertycollection with a direction and SqlDbType, and to
 * _arraylist, _column_list and _list, with positions 1 to 5. Every parameter here is Input.
 * Objects come only from Instance().
 */
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Message
{
	public class CPara_150140 : EvlaRa.DataLib.CParaBase
	{

		/// <summary>
		/// Unlike the other classes' ID properties, this one is registered as Input, not
		/// InputOutput.
		/// </summary>
		public int ID{
			get{
				return _ID;
				}
			set{
				_ID=value;
				}
		
		}
		private int _ID;

		public int PreDays{
			get{
				return _PreDays;
				}
			set{
				_PreDays=value;
				}
		
		}
		private int _PreDays;

		public int NextDays{
			get{
				return _NextDays;
				}
			set{
				_NextDays=value;
				}
		
		}
		private int _NextDays;

		public string Status{
			get{
				return _Status;
				}
			set{
				_Status=value;
				}
		
		}
		/// <summary>
		/// Status starts as "" rather than null. The int fields start at 0.
		/// </summary>
		private string _Status="";
		public int EditMode{
			get{
				return _EditMode;
				}
			set{
				_EditMode=value;
				}
		
		}
		private int _EditMode;
		/// <summary>
		/// The constructor is private, so objects come only from Instance(). The five collections
		/// must be assigned before the blocks below call Add on them.
		/// </summary>
		private	CPara_150140():base()
		{

			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Each of the five blocks adds one name to all four collections. Block order sets the
			// _arraylist order and the positions.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "ID",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("ID")){
				_arraylist.Add("ID");
				}
			// The ContainsKey guards stop Hashtable.Add from throwing ArgumentException on a
			// repeated name.
			if(!_column_list.ContainsKey("ID")){
				_column_list.Add("ID","ID");
				}
			if(!_list.ContainsKey("ID")){
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "PreDays",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("PreDays")){
				_arraylist.Add("PreDays");
				}
			if(!_column_list.ContainsKey("PreDays")){
				_column_list.Add("PreDays","前置天数");
				}
			if(!_list.ContainsKey("PreDays")){
				_list.Add("PreDays",new EvlaRa.DataLib.CTableColumn("PreDays","","Int",2));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "NextDays",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("NextDays")){
				_arraylist.Add("NextDays");
				}
			if(!_column_list.ContainsKey("NextDays")){
				_column_list.Add("NextDays","后置天数");
				}
			if(!_list.ContainsKey("NextDays")){
				_list.Add("NextDays",new EvlaRa.DataLib.CTableColumn("NextDays","","Int",3));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "Status",			ParameterDirection.Input,			SqlDbType.Char));
			if(!_arraylist.Contains("Status")){
				_arraylist.Add("Status");
				}
			if(!_column_list.ContainsKey("Status")){
				_column_list.Add("Status","状态");
				}
			if(!_list.ContainsKey("Status")){
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",4));
				}
			// EditMode is registered last here, so its position is 5, not 1.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "EditMode",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode");
				}
			if(!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode","EditMode");
				}
			if(!_list.ContainsKey("EditMode")){
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",5));
				}
		}

		/// <summary>
		/// Each call gives a new object with its own tables.
		/// </summary>
		public static CPara_150140 Instance()
		{
			return new CPara_150140();
		}
	}
}
