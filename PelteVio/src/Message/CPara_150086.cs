/*
 * Describes the parameters for a request that stores the chat-object list and the "already set"
 * flag for one permission template. It has the same three values as the larger list request,
 * PurTempID, ChatOpList and PurIsSet, without EditMode or OpCode. The constructor registers them
 * with ordinals 1 to 3 in the base collections. New objects are made only through Instance.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    /// <summary>
    /// 更新数据库对应的权限关系
    /// </summary>
    public class CPara_150086 : CParaBase
    {
        #region User Code
        
        /// <summary>
        /// Holds 0 until assigned; it is sent as an Input Int.
        /// </summary>
        private int _PurTempID;
        public int PurTempID {
            get { return _PurTempID; }
            set { _PurTempID = value; }
        }

        private string _ChatOpList = "";
        public string ChatOpList {
            get { return _ChatOpList; }
            set { _ChatOpList = value; }
        }

        /// <summary>
        /// Defaults to '0' until set, and it is registered as an InputOutput Char.
        /// </summary>
        private char _PurIsSet = '0';
        public char PurIsSet {
            get { return _PurIsSet; }
            set { _PurIsSet = value; }
        }
        /// <summary>
        /// Private constructor; the collections must be created before the registration steps below
        /// add to them.
        /// </summary>
        private CPara_150086()
        {
			_propertycollection = ParaPropertyCollection.Instance();
			
			_qurycollection=CQueryParaCollection.Instance();
            
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
		// Each Contains or ContainsKey guard keeps a name from being added twice, which
		// Hashtable.Add would otherwise reject with an exception.
		_propertycollection.Add(new ParaProperty("PurTempID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
        //---
        if(!_arraylist.Contains("PurTempID"))
            _arraylist.Add("PurTempID");
        if(!_column_list.ContainsKey("PurTempID"))
            _column_list.Add("PurTempID","权限模板ID");
        if(!_list.ContainsKey("PurTempID"))
            _list.Add("PurTempID",new CTableColumn("PurTempID","","Int",1));
		// ChatOpList and PurIsSet are InputOutput, so their values can also be read back after the
		// call.
		_propertycollection.Add(new ParaProperty("ChatOpList",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
        //---
        if(!_arraylist.Contains("ChatOpList"))
            _arraylist.Add("ChatOpList");
        if(!_column_list.ContainsKey("ChatOpList"))
            _column_list.Add("ChatOpList","聊天对象列表");
        if(!_list.ContainsKey("ChatOpList"))
            _list.Add("ChatOpList",new CTableColumn("ChatOpList","","VarChar",2));
		_propertycollection.Add(new ParaProperty("PurIsSet",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Char));
        //---
        if(!_arraylist.Contains("PurIsSet"))
            _arraylist.Add("PurIsSet");
        if(!_column_list.ContainsKey("PurIsSet"))
            _column_list.Add("PurIsSet","权限是否设置过");
        if(!_list.ContainsKey("PurIsSet"))
            _list.Add("PurIsSet",new CTableColumn("PurIsSet","","Char",3));
        }

        /// <summary>
        /// Creates a separate instance for each call.
        /// </summary>
        public static CPara_150086 Instance()
        {
            return new CPara_150086();
        }
        #endregion
    }
}
