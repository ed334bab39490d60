/*
 * Holds one picture record (PicID, the owning BillID, PicName, ContentID and AbsPath) plus an
 * EditMode value, and registers these six names as typed command parameters. Instance() creates
 * each object through the private constructor. That constructor adds each name, in order, to the
 * inherited property collection, ordered list, caption table and column table. The properties
 * store values in their own fields and relate to those registrations only through identical name
 * strings.
 */
namespace PelteVio.Common
{
	#region C# 参数模型
	public class CPara_270250 : EvlaRa.DataLib.CParaBase 
	{ 
        /// <summary>
        /// Each field starts at 0 or an empty string until a caller assigns it.
        /// </summary>
        private int _EditMode = 0;
        private int _PicID = 0;
        private int _BillID = 0;
		private string _PicName = "";
		private string _ContentID = "";
		private string _AbsPath = "";

        public int EditMode{get{return _EditMode;}set{_EditMode = value;}}
        public int PicID{get{return _PicID;}set{_PicID = value;}}
        public int BillID{get{return _BillID;}set{_BillID = value;}}
        public string PicName { get { return _PicName; } set { _PicName = value; } }
        public string ContentID { get { return _ContentID; } set { _ContentID = value; } }
        public string AbsPath { get { return _AbsPath; } set { _AbsPath = value; } }

        /// <summary>
        /// The five inherited collection fields are assigned before any block adds to them.
        /// </summary>
        private CPara_270250()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list		= new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist	= new System.Collections.ArrayList();
			// Each name is written four times in its block, and every spelling must match the
			// property name. The CTableColumn positions run from 1 for EditMode to 6 for AbsPath.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("EditMode")) 
			{
				_arraylist.Add("EditMode");
			}
			// EditMode here has its own caption, whereas the other EditMode registrations use the
			// name itself as the caption.
			if (!_column_list.ContainsKey("EditMode")) 
			{
				_column_list.Add("EditMode", "操作类型");
			}

			if (!_list.ContainsKey("EditMode")) 
			{
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
			}

			// PicID is the only InputOutput parameter in this class, so its parameter can carry a
			// value back from the command. The other names are Input.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PicID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("PicID")) 
			{
				_arraylist.Add("PicID");
			}
			if (!_column_list.ContainsKey("PicID")) 
			{
				_column_list.Add("PicID", "签名图片ID");
			}

			if (!_list.ContainsKey("PicID")) 
			{
				_list.Add("PicID", new EvlaRa.DataLib.CTableColumn("PicID", "", "Int", 2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int)); 
			if (!_arraylist.Contains("BillID")) 
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID")) 
			{
				_column_list.Add("BillID", "所属主表的ID");
			}

			if (!_list.ContainsKey("BillID")) 
			{
				_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 3));
			}

			// The three text fields are VarChar on both the SqlDbType side and the CTableColumn
			// type string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PicName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("PicName")) 
			{
				_arraylist.Add("PicName");
			}
			if (!_column_list.ContainsKey("PicName")) 
			{
				_column_list.Add("PicName", "图片名称");
			}

			if (!_list.ContainsKey("PicName")) 
			{
				_list.Add("PicName", new EvlaRa.DataLib.CTableColumn("PicName", "", "VarChar", 4));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContentID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("ContentID")) 
			{
				_arraylist.Add("ContentID");
			}
			if (!_column_list.ContainsKey("ContentID")) 
			{
				_column_list.Add("ContentID", "ContentID");
			}

			if (!_list.ContainsKey("ContentID")) 
			{
				_list.Add("ContentID", new EvlaRa.DataLib.CTableColumn("ContentID", "", "VarChar", 5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AbsPath", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
			if (!_arraylist.Contains("AbsPath")) 
			{
				_arraylist.Add("AbsPath");
			}
			if (!_column_list.ContainsKey("AbsPath")) 
			{
				_column_list.Add("AbsPath", "路径");
			}

			if (!_list.ContainsKey("AbsPath")) 
			{
				_list.Add("AbsPath", new EvlaRa.DataLib.CTableColumn("AbsPath", "", "VarChar", 6));
			}

        }

        /// <summary>
        /// Returns a separate new object on each call. Nothing is cached.
        /// </summary>
        public static CPara_270250 Instance()
        {
            return new CPara_270250() ;
        }
	}
	#endregion
}
