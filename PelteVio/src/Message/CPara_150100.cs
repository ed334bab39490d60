/*
 * Describes a smaller parameter set of six fields: EditMode, RemindTime, MsgType, ToUser, GUID and
 * MsgID. Each field has a pass-through property, and the private constructor registers it the same
 * way as the larger message class does: a ParaProperty, an ordered name, a caption and a
 * CTableColumn. All six parameters are Input, and Instance() returns a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150100:CParaBase 
    {

        #region 变量

    int _EditMode = 0;
    /// <summary>
    /// Kept as text defaulting to "1999-1-1" even though its parameter is registered as
    /// SqlDbType.DateTime, and the setter stores any string without parsing it.
    /// </summary>
    string _RemindTime = "1999-1-1";
    int _MsgType = 0;
    string _ToUser = "";
    string _GUID = "";
    int _MsgID = 0;
	#endregion

    #region 属性
    public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
    public string RemindTime
        {
            get { return _RemindTime; }
            set { _RemindTime = value; }
        }
    public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
    public string ToUser
        {
            get { return _ToUser; }
            set { _ToUser = value; }
        }
    public string GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }
    public int MsgID
        {
            get { return _MsgID; }
            set { _MsgID = value; }
        }
	#endregion

		#region Class Construct

		/// <summary>
		/// This private constructor is reached only through Instance(). It creates new Hashtables
		/// and an ArrayList and registers the six names in declaration order.
		/// </summary>
		private CPara_150100()
		{
		    _propertycollection  =  ParaPropertyCollection.Instance();
		    _qurycollection      =  CQueryParaCollection.Instance();		    
            _list                =  new Hashtable();			
            _column_list         =  new Hashtable();
            _arraylist           =  new ArrayList();
            // EditMode opens the list here as it does in the larger class, with the same caption
            // and position 1.
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("EditMode"))
            {
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}
			if (!_list.ContainsKey("EditMode"))
            {
	            _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
		    }
            _propertycollection.Add(new ParaProperty("RemindTime",ParameterDirection.Input,SqlDbType.DateTime));
             if (!_arraylist.Contains("RemindTime"))
            {
				_arraylist.Add("RemindTime");
			}
			if (!_column_list.ContainsKey("RemindTime"))
			{
				_column_list.Add("RemindTime","提醒时间");
			}
			if (!_list.ContainsKey("RemindTime"))
            {
	            // Positions in this class are given as literal numbers, 3 here, rather than
	            // following the field count as they do in the larger class.
	            _list.Add("RemindTime",new CTableColumn("RemindTime","","DateTime",3));
		    }
            _propertycollection.Add(new ParaProperty("MsgType",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("MsgType"))
            {
				_arraylist.Add("MsgType");
			}
			if (!_column_list.ContainsKey("MsgType"))
			{
				// MsgType is given an empty caption.
				_column_list.Add("MsgType","");
			}
			if (!_list.ContainsKey("MsgType"))
            {
	            _list.Add("MsgType",new CTableColumn("MsgType","","Int",5));
		    }
            _propertycollection.Add(new ParaProperty("ToUser",ParameterDirection.Input,SqlDbType.VarChar));
             if (!_arraylist.Contains("ToUser"))
            {
				_arraylist.Add("ToUser");
			}
			if (!_column_list.ContainsKey("ToUser"))
			{
				_column_list.Add("ToUser","用户");
			}
			if (!_list.ContainsKey("ToUser"))
            {
	            _list.Add("ToUser",new CTableColumn("ToUser","","VarChar",6));
		    }
            // GUID is text registered as VarChar, and its CTableColumn position literal is 6, the
            // same value given to ToUser.
            _propertycollection.Add(new ParaProperty("GUID",ParameterDirection.Input,SqlDbType.VarChar));
             if (!_arraylist.Contains("GUID"))
            {
				_arraylist.Add("GUID");
			}
			if (!_column_list.ContainsKey("GUID"))
			{
				_column_list.Add("GUID","消息内容GUID");
			}
			if (!_list.ContainsKey("GUID"))
            {
	            _list.Add("GUID",new CTableColumn("GUID","","VarChar",6));
		    }
            _propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.Input,SqlDbType.Int));
             if (!_arraylist.Contains("MsgID"))
            {
				_arraylist.Add("MsgID");
			}
			if (!_column_list.ContainsKey("MsgID"))
			{
				_column_list.Add("MsgID","消息内容ID");
			}
			if (!_list.ContainsKey("MsgID"))
            {
	            _list.Add("MsgID",new CTableColumn("MsgID","","Int",7));
		    }
             
		}
		#endregion

		#region Instance
		/// <summary>
		/// Instance初始化实例
		/// </summary>
		/// <returns>
		/// CPara_150100
		/// </returns>
		public static CPara_150100 Instance()
		{
			// Each call builds a new instance, so nothing registered in these Hashtables carries
			// over from one call to the next.
			return new CPara_150100();
		}
		#endregion
    }
	
}
