/*
 * Describes the four values of one message operation, ID, MsgType, ReadStatus and ToUser, as typed
 * properties, and registers each of them in collections inherited from CParaBase. The private
 * constructor fills those collections in a fixed order. Instances can be obtained only through
 * Instance(), which builds a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
#region 那些类是由代码生成器生成的
    /// <summary>
    /// 消息
    /// </summary>
    public class CPara_150006 : CParaBase 
    {
         ///<summary>ID:消息号，自动产生。
     /// </summary>
        private int _ID;
         ///<summary>MsgType:MsgType
     /// </summary>
        private int _MsgType;
         ///<summary>ReadStatus:已读/未读
     /// </summary>
        private string _ReadStatus="";
         ///<summary>ToUser:ToUser
     /// </summary>
        private string _ToUser="";

        ///<summary>ID:消息号，自动产生。
     /// </summary>
        public int ID
        {
            get { return _ID; }
            set{_ID = value;}
        }
         ///<summary>MsgType:MsgType
     /// </summary>
        public int MsgType
        {
            get { return _MsgType; }
            set{_MsgType = value;}
        }
         ///<summary>ReadStatus:已读/未读
     /// </summary>
        public string ReadStatus
        {
            get { return _ReadStatus; }
            set{_ReadStatus = value;}
        }
         ///<summary>ToUser:ToUser
     /// </summary>
        public string ToUser
        {
            get { return _ToUser; }
            set{_ToUser = value;}
        }
        #region 构造函数
        #region 私有构造函数
        /// <summary>
        /// Each property goes through the same four steps: a ParaProperty with its direction and
        /// SqlDbType, its name appended to the ordered _arraylist, an empty-string entry in
        /// _column_list, and a CTableColumn in _list holding a type name and a number.
        /// </summary>
        private CPara_150006()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // The three lists are created fresh for each object, so the Contains and ContainsKey
            // guards below only stop a name from being added twice within this constructor.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
             ///<summary>ID:消息号，自动产生。
     /// </summary>
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
        // The ParaProperty just added marks ID as InputOutput, the only one of the four that is
        // not Input only.
        if(!_arraylist.Contains("ID"))  _arraylist.Add("ID");
        if(!_column_list.ContainsKey("ID"))
            _column_list.Add("ID","");
        if(!_list.ContainsKey("ID")) _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
   ///<summary>MsgType:MsgType
     /// </summary>
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MsgType", ParameterDirection.Input, SqlDbType.Int));
        if(!_arraylist.Contains("MsgType"))  _arraylist.Add("MsgType");
        if(!_column_list.ContainsKey("MsgType"))
            _column_list.Add("MsgType","");
        if(!_list.ContainsKey("MsgType")) _list.Add("MsgType",new EvlaRa.DataLib.CTableColumn("MsgType","","Int",2));
   ///<summary>ReadStatus:已读/未读
     /// </summary>
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReadStatus", ParameterDirection.Input, SqlDbType.Char));
        // ReadStatus is registered as SqlDbType.Char. Its CTableColumn records the matching type
        // name as a string.
        if(!_arraylist.Contains("ReadStatus"))  _arraylist.Add("ReadStatus");
        if(!_column_list.ContainsKey("ReadStatus"))
            _column_list.Add("ReadStatus","");
        if(!_list.ContainsKey("ReadStatus")) _list.Add("ReadStatus",new EvlaRa.DataLib.CTableColumn("ReadStatus","","Char",3));
   ///<summary>ToUser:ToUser
     /// </summary>
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ToUser", ParameterDirection.Input, SqlDbType.VarChar));
        if(!_arraylist.Contains("ToUser"))  _arraylist.Add("ToUser");
        if(!_column_list.ContainsKey("ToUser"))
            _column_list.Add("ToUser","");
        if(!_list.ContainsKey("ToUser")) _list.Add("ToUser",new EvlaRa.DataLib.CTableColumn("ToUser","","VarChar",5));
        }
        #endregion
        #region 公有构造函数

        /// <summary>
        /// This is not a shared instance: each call runs the private constructor and returns a new
        /// object with its own lists.
        /// </summary>
        public static CPara_150006 Instance()
        {
            return new CPara_150006();
        }

        #endregion


        #endregion
    }
    #endregion
}
