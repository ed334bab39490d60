/*
 * Declares the six parameters of another database command, following the same pattern as
 * CPara_20003. Public properties hold the values. The private constructor registers each one by
 * name with its direction, SQL type, label and a CTableColumn numbered 1 to 6, and Instance is the
 * only way to build an object. OpCode is the one parameter that is also added to the query
 * collection.
 */
namespace PelteVio.Mail
{
    #region
    using System;
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;

    using EvlaRa.DataLib;
    #endregion
    public class CPara_20004 : CParaBase
	{
        /// <summary>
        /// No initializer, so it stays 0 unless a caller assigns it.
        /// </summary>
        public int EditMode { get; set; }
        public int ID { get; set; }
        public int MailID { get; set; }
        public string Subject { get; set; } = "";
        public string Content { get; set; } = "";
        public string OpCode { get; set; } = "";
		
		/// <summary>
		/// Registers every property in declaration order using the guarded steps of CPara_20003.
		/// EditMode and ID get empty strings as their labels in _column_list.
		/// </summary>
		private CPara_20004()
		{
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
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
                _column_list.Add("EditMode", "");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is the only InputOutput parameter, so the command can write a value back into it.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("MailID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("MailID"))
            {
                _arraylist.Add("MailID");
            }
            if (!_column_list.ContainsKey("MailID"))
            {
                _column_list.Add("MailID", "邮件表ID");
            }
            if (!_list.ContainsKey("MailID"))
            {
                _list.Add("MailID", new CTableColumn("MailID", "", "Int", 3));
            }
            _propertycollection.Add(new ParaProperty("Subject", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Subject"))
            {
                _arraylist.Add("Subject");
            }
            if (!_column_list.ContainsKey("Subject"))
            {
                _column_list.Add("Subject", "主题");
            }
            if (!_list.ContainsKey("Subject"))
            {
                _list.Add("Subject", new CTableColumn("Subject", "", "VarChar", 4));
            }
            // Content is sent as NText, a Unicode large-text type, while the other string
            // parameters use VarChar.
            _propertycollection.Add(new ParaProperty("Content", ParameterDirection.Input, SqlDbType.NText));
            if (!_arraylist.Contains("Content"))
            {
                _arraylist.Add("Content");
            }
            if (!_column_list.ContainsKey("Content"))
            {
                _column_list.Add("Content", "备注内容");
            }
            if (!_list.ContainsKey("Content"))
            {
                _list.Add("Content", new CTableColumn("Content", "", "NText", 5));
            }
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            // OpCode alone is also added to _qurycollection, wrapped by CQueryShowPara.Instance.
            // Its CTableColumn passes "DictUser" as the second argument, where every other column
            // passes an empty string, and _list below repeats the same values.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar", 6)));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "操作员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 6));
            }
		}
        /// <summary>
        /// Builds a separate object on each call, since the constructor is private.
        /// </summary>
        public static CPara_20004 Instance()
		{
			return new CPara_20004();
		}
	}
}
