/*
 * Carries a recipient list, a subject and a content text as a three-entry parameter set, all
 * registered as VarChar inputs. The private constructor fills the inherited collections in that
 * order, and callers obtain an object through Instance() and set the three strings.
 */
using System;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    public class CPara_10121 : CParaBase
    {
        #region 成员变量
        /// <summary>
        /// All three strings default to empty text rather than null.
        /// </summary>
        private string _ToUser = "";
        private string _subject = "";
        private string _content = "";
        #endregion

        #region 构造函数
        private CPara_10121()
        {
            _propertycollection = ParaPropertyCollection.Instance(); 
            _qurycollection =CQueryParaCollection.Instance(); 
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();  
			
			//ToUser
			_propertycollection.Add(new ParaProperty("ToUser",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("ToUser")) { _arraylist.Add("ToUser"); }
			if (!_column_list.ContainsKey("ToUser")) { _column_list.Add("ToUser", "接收人列表");}
			// Positions run 1 to 3 in the order ToUser, subject, content, matching _arraylist.
			if (!_list.ContainsKey("ToUser")) { _list.Add("ToUser", new CTableColumn("ToUser","","VarChar",1)); }
			
			//subject
			_propertycollection.Add(new ParaProperty("subject",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("subject")) { _arraylist.Add("subject"); }
			if (!_column_list.ContainsKey("subject")) { _column_list.Add("subject", "消息标题");}
			// The lower-case entry names "subject" and "content" match the lower-case property
			// names exactly.
			if (!_list.ContainsKey("subject")) { _list.Add("subject", new CTableColumn("subject","","VarChar",2)); }
			
			//content
			_propertycollection.Add(new ParaProperty("content",ParameterDirection.Input,SqlDbType.VarChar)); 
			if (!_arraylist.Contains("content")) { _arraylist.Add("content"); }
			if (!_column_list.ContainsKey("content")) { _column_list.Add("content", "消息内容");}
			if (!_list.ContainsKey("content")) { _list.Add("content", new CTableColumn("content","","VarChar",3)); }
		}
        #endregion
		
		#region 公共函数
			/// <summary>
			/// Returns a new object each call, so each message's values stay on their own instance.
			/// </summary>
			public static CPara_10121 Instance()
			{
				return new CPara_10121();
			}
		#endregion
		
		#region 属性公共函数
        /// <summary>
        /// Stores whatever text is given; the setter does not split or check the recipient list.
        /// </summary>
        public string ToUser
        {
            get { return _ToUser; }
            set { _ToUser = value; }
        }
        
        public string subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        #endregion
    }
}
