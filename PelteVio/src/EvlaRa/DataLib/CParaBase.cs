/*
 * Defines a base for parameter classes that expose column lookups by name, column captions, an
 * ordered column list and descriptions of query and procedure parameters. The fields are protected
 * so subclasses can fill them; the properties only hand out the stored references.
 */
using System.Collections;


namespace EvlaRa.DataLib
{
    public abstract class CParaBase
    {
        protected Hashtable _list;
        protected Hashtable _column_list;
        protected ArrayList _arraylist;
		protected CQueryParaCollection _qurycollection;
		protected ParaPropertyCollection _propertycollection;

		public System.Collections.Hashtable ColumnCaptionList
        {
            get
            {
                return _column_list ;
            }

        } 
		
        public System.Collections.ArrayList ColumnList
        {
            get
            {
                return _arraylist;
            }
        }

        /// <summary>
        /// Returns the column stored under the given name. It returns null when the name is not a
        /// key in _list, or when the stored value is not a CTableColumn, so callers must check for
        /// null.
        /// </summary>
        public CTableColumn this[string v_column_name]
        {
            get
            {
                CTableColumn v_ret = null;

                if (_list.ContainsKey(v_column_name))
                {                    
                    v_ret =  _list[v_column_name] as CTableColumn;
                }

                return v_ret;
            }
        }

		public CQueryParaCollection QueryParaDescription
        {
            get
            {
                return _qurycollection;
            }
        }

		public ParaPropertyCollection ParaDescription
        {
            get
            {
                return _propertycollection;
            }
        }
    }
}
