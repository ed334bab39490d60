/*
 * Holds five input parameter values: MailID and NoteColor as Int, and NoteContent, OldNoteContent
 * and OpCode as VarChar. The private constructor registers each name, in declaration order, in the
 * parameter collection, the ordered name list, the caption table and the column table, giving the
 * columns positions 1 through 5. Callers get an object from Instance and then set the properties.
 */
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20028:CParaBase
    {
        #region 字段
        private int _MailID;
        private int _NoteColor;
        /// <summary>
        /// String fields start as "" rather than null, so an unset property reads back empty.
        /// </summary>
        private string _NoteContent="";
        private string _OldNoteContent="";
        private string _OpCode="";
        #endregion

        #region 属性
        public int MailID
        {
            set
            {
                _MailID=value;
            }
            get
            {
                return _MailID;
            }
        }
        public int NoteColor
        {
            set
            {
                _NoteColor=value;
            }
            get
            {
                return _NoteColor;
            }
        }
        public string NoteContent
        {
            set
            {
                _NoteContent=value;
            }
            get
            {
                return _NoteContent;
            }
        }
        public string OldNoteContent
        {
            set
            {
                _OldNoteContent=value;
            }
            get
            {
                return _OldNoteContent;
            }
        }
        public string OpCode
        {
            set
            {
                _OpCode=value;
            }
            get
            {
                return _OpCode;
            }
        }
        #endregion

        #region 方法

        // 构造器
        private CPara_20028()
        {
            // Every object builds its own name, caption and column tables, so filling one instance
            // never changes another.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The SqlDbType given to ParaProperty and the type name text given to CTableColumn are
            // written separately, so a type change has to be made in both places.
            _propertycollection.Add( new ParaProperty("MailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // These Contains checks skip an Add only when a name repeats inside this constructor.
            // Here the tables start empty and all five names differ, so every Add runs.
            if( !_arraylist.Contains("MailID") ) _arraylist.Add("MailID");
            if( !_column_list.ContainsKey("MailID") ) _column_list.Add("MailID","");
            if( !_list.ContainsKey("MailID") ) _list.Add("MailID",new CTableColumn("MailID", "", "Int", 1));
            _propertycollection.Add( new ParaProperty("NoteColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if( !_arraylist.Contains("NoteColor") ) _arraylist.Add("NoteColor");
            if( !_column_list.ContainsKey("NoteColor") ) _column_list.Add("NoteColor","注释颜色");
            if( !_list.ContainsKey("NoteColor") ) _list.Add("NoteColor",new CTableColumn("NoteColor", "", "Int", 2));
            // VarChar parameters are declared without a length.
            _propertycollection.Add( new ParaProperty("NoteContent", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if( !_arraylist.Contains("NoteContent") ) _arraylist.Add("NoteContent");
            if( !_column_list.ContainsKey("NoteContent") ) _column_list.Add("NoteContent","主题注释");
            if( !_list.ContainsKey("NoteContent") ) _list.Add("NoteContent",new CTableColumn("NoteContent", "", "VarChar", 3));
            _propertycollection.Add( new ParaProperty("OldNoteContent", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if( !_arraylist.Contains("OldNoteContent") ) _arraylist.Add("OldNoteContent");
            if( !_column_list.ContainsKey("OldNoteContent") ) _column_list.Add("OldNoteContent","原注释");
            // OldNoteContent and NoteContent are separate inputs, each with its own caption, at
            // positions 4 and 3.
            if( !_list.ContainsKey("OldNoteContent") ) _list.Add("OldNoteContent",new CTableColumn("OldNoteContent", "", "VarChar", 4));
            _propertycollection.Add( new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if( !_arraylist.Contains("OpCode") ) _arraylist.Add("OpCode");
            if( !_column_list.ContainsKey("OpCode") ) _column_list.Add("OpCode","操作员");
            // Position 5 is the last one, and positions follow the order in which names enter
            // _arraylist.
            if( !_list.ContainsKey("OpCode") ) _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 5));
        }

        // 实例化
        public static CPara_20028 Instance()
        {
            // Each call returns a separate object.
            CPara_20028 pInstance=new CPara_20028();
            return pInstance;
        }
        #endregion
    }
}
