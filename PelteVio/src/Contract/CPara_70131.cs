/*
 * Describes a two-parameter database call, with EditMode and PEXID as Int inputs, as settable
 * properties plus registries filled in the private constructor. Each name is registered as a
 * ParaProperty with its direction and type, added in order to the name list, given a display
 * label, and stored as a CTableColumn numbered 1 or 2. Nothing goes to the query collection.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Contract
{
	public  class CPara_70131:CParaBase
	{
	 private int _EditMode;
	public int EditMode
		{
			get {return _EditMode;}
			set{_EditMode = value;}
		}
	private int _PEXID;
	public int PEXID
		{
			get {return _PEXID;}
			set{_PEXID = value;}
		}
	 private CPara_70131()
        {
            _propertycollection = ParaPropertyCollection.Instance();
          _qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
				{
					_arraylist.Add("EditMode");
				}
				if (!_column_list.ContainsKey("EditMode"))
				{
					// EditMode's label is its own name, while PEXID gets separate label text.
					_column_list.Add("EditMode","EditMode");				
				}
				if (!_list.ContainsKey("EditMode"))
					{
						_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
					}

			_propertycollection.Add(new ParaProperty("PEXID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("PEXID"))
				{
					_arraylist.Add("PEXID");
				}
				if (!_column_list.ContainsKey("PEXID"))
				{
					_column_list.Add("PEXID","配料件ID");				
				}
				if (!_list.ContainsKey("PEXID"))
					{
						_list.Add("PEXID",new CTableColumn("PEXID","","Int",2));
					}


        }

        /// <summary>
        /// Returns a new instance on every call; this is the only way to create one.
        /// </summary>
        public static CPara_70131 Instance()
        {
            return new CPara_70131();
        }
}

}
