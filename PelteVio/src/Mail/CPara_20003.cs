/*
 * Declares the ten parameters of one database command. Each parameter has a public property that
 * holds its value. The constructor records metadata for each one in collections inherited from
 * CParaBase: a ParaProperty with its direction and SQL type, its name in an ordered list, a text
 * label, and a CTableColumn with a 1-based ordinal. Objects can only be obtained through Instance,
 * which builds this metadata afresh for every new object.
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
    public class CPara_20003 : CParaBase
	{
        /// <summary>
        /// Registered first, with ordinal 1; nothing assigns it here, so it stays 0 unless a caller
        /// sets it.
        /// </summary>
        public int EditMode { get; set; }
        public int AttaID { get; set; }
        public int MailID { get; set; }
        /// <summary>
        /// Both Char flags default to the character '0' rather than '\0', so an unset object
        /// already holds that character for its Char parameter.
        /// </summary>
        public char IsAtta { get; set; } = '0';
        public char Isimage { get; set; } = '0';
        /// <summary>
        /// String properties start as empty strings rather than null, so an object with no
        /// assignments has no null values among them.
        /// </summary>
        public string AttaName { get; set; } = "";
        public int AttaSize { get; set; }
        public string ContentID { get; set; } = "";
        public string MIMEType { get; set; } = "";
        public string FileGuid { get; set; } = "";
		
		/// <summary>
		/// Private, so Instance is the only way to build one. Each block below registers one
		/// property, in the same order as the declarations above. It adds a ParaProperty, then adds
		/// the name to _arraylist, the label to _column_list and a CTableColumn to _list.
		/// </summary>
		private CPara_20003()
		{
            // The five collections are assigned before any registration step below uses them.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // Hashtable.Add throws ArgumentException on a repeated key, and ArrayList.Add would
            // store a repeated name twice, so each add is guarded. Because the collections are new
            // and every name is distinct, no guard skips anything in this constructor.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "操作类型");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                // The last argument is the 1-based position. EditMode is 1, and it rises by one
                // for each property in registration order, reaching 10 for FileGuid.
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // InputOutput lets the executed command pass a value back in this parameter as well as
            // receive one. It is the only parameter here not marked Input.
            _propertycollection.Add(new ParaProperty("AttaID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("AttaID"))
            {
                _arraylist.Add("AttaID");
            }
            if (!_column_list.ContainsKey("AttaID"))
            {
                _column_list.Add("AttaID", "附件ID");
            }
            if (!_list.ContainsKey("AttaID"))
            {
                _list.Add("AttaID", new CTableColumn("AttaID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("MailID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("MailID"))
            {
                _arraylist.Add("MailID");
            }
            if (!_column_list.ContainsKey("MailID"))
            {
                _column_list.Add("MailID", "邮件ID");
            }
            if (!_list.ContainsKey("MailID"))
            {
                _list.Add("MailID", new CTableColumn("MailID", "", "Int", 3));
            }
            _propertycollection.Add(new ParaProperty("IsAtta", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsAtta"))
            {
                _arraylist.Add("IsAtta");
            }
            if (!_column_list.ContainsKey("IsAtta"))
            {
                _column_list.Add("IsAtta", "是否附件");
            }
            if (!_list.ContainsKey("IsAtta"))
            {
                _list.Add("IsAtta", new CTableColumn("IsAtta", "", "Char", 4));
            }
            _propertycollection.Add(new ParaProperty("Isimage", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Isimage"))
            {
                _arraylist.Add("Isimage");
            }
            if (!_column_list.ContainsKey("Isimage"))
            {
                _column_list.Add("Isimage", "是否图片");
            }
            if (!_list.ContainsKey("Isimage"))
            {
                _list.Add("Isimage", new CTableColumn("Isimage", "", "Char", 5));
            }
            _propertycollection.Add(new ParaProperty("AttaName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("AttaName"))
            {
                _arraylist.Add("AttaName");
            }
            if (!_column_list.ContainsKey("AttaName"))
            {
                _column_list.Add("AttaName", "附件名称");
            }
            if (!_list.ContainsKey("AttaName"))
            {
                _list.Add("AttaName", new CTableColumn("AttaName", "", "VarChar", 6));
            }
            _propertycollection.Add(new ParaProperty("AttaSize", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("AttaSize"))
            {
                _arraylist.Add("AttaSize");
            }
            if (!_column_list.ContainsKey("AttaSize"))
            {
                _column_list.Add("AttaSize", "附件大小");
            }
            if (!_list.ContainsKey("AttaSize"))
            {
                _list.Add("AttaSize", new CTableColumn("AttaSize", "", "Int", 7));
            }
            _propertycollection.Add(new ParaProperty("ContentID", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContentID"))
            {
                _arraylist.Add("ContentID");
            }
            if (!_column_list.ContainsKey("ContentID"))
            {
                // ContentID is the one entry whose label is the same text as its name.
                _column_list.Add("ContentID", "ContentID");
            }
            if (!_list.ContainsKey("ContentID"))
            {
                _list.Add("ContentID", new CTableColumn("ContentID", "", "VarChar", 8));
            }
            _propertycollection.Add(new ParaProperty("MIMEType", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("MIMEType"))
			{
				_arraylist.Add("MIMEType");
			}
            if (!_column_list.ContainsKey("MIMEType"))
			{
				_column_list.Add("MIMEType","Mime类型");
			}
            if (!_list.ContainsKey("MIMEType"))
			{
                _list.Add("MIMEType", new CTableColumn("MIMEType", "", "VarChar", 9));
			}
            // FileGuid is registered as SqlDbType.Char with column type "Char", the same as the
            // two flags, although its property is a string.
            _propertycollection.Add(new ParaProperty("FileGuid", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("FileGuid"))
			{
				_arraylist.Add("FileGuid");
			}
            if (!_column_list.ContainsKey("FileGuid"))
			{
				_column_list.Add("FileGuid","guid");
			}
            if (!_list.ContainsKey("FileGuid"))
			{
                _list.Add("FileGuid", new CTableColumn("FileGuid", "", "Char", 10));
			}
		}
        /// <summary>
        /// Returns a new object on every call, so property values and the three tables built in the
        /// constructor belong to that object alone.
        /// </summary>
        public static CPara_20003 Instance()
		{
			return new CPara_20003();
		}
	}
}
