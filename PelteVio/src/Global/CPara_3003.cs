/*
 * Describes a department record as a parameter object: an edit mode, the department ID, its name
 * and the ID of the company it belongs to. The private constructor registers these four names in
 * order with ordinals 1 to 4. Each gets a parameter descriptor, a place in the ordered name list,
 * a display label and a column entry, and Instance returns a new object on each call.
 */
using System;
using System.Data; 
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Global
{
    public class CPara_3003:CParaBase
        
    {
        private int _EditMode;
        /// <summary>
        /// DepartID is the only InputOutput entry in this class, so the command can return a value
        /// into that parameter.
        /// </summary>
        private int _DepartID;
        /// <summary>
        /// Registered as a plain Int input; only the caller sets it, and 0 stays in place if it
        /// never does.
        /// </summary>
        private int _CompanyID;

       
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        public int DepartID
        {
            get { return _DepartID; }
            set { _DepartID = value; }
        }

        /// <summary>
        /// 部门名称
        /// </summary>
        private string _DepartName="";
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartName
        {
            get { return _DepartName; }
            set { _DepartName = value; }
        }

        /// <summary>
        /// 所属公司ID
        /// </summary>
        public int CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }

        private  CPara_3003()
        {
            _propertycollection=ParaPropertyCollection.Instance();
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
                // The label gives 1 for adding and 2 for modifying; nothing here enforces either
                // value.
                _column_list.Add("EditMode", "1-新增，2-修改");
            }

            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }


             _propertycollection.Add(new ParaProperty("DepartID", ParameterDirection.InputOutput, SqlDbType.Int));  
            

            if (!_arraylist.Contains("DepartID"))
            {
                _arraylist.Add("DepartID");
            }

            if (!_column_list.ContainsKey("DepartID"))
            {
                _column_list.Add("DepartID", "部门ID");
            }

            if (!_list.ContainsKey("DepartID"))
            {
                _list.Add("DepartID", new CTableColumn("DepartID", "", "Int", 2));
            }


             _propertycollection.Add(new ParaProperty("DepartName", ParameterDirection.Input, SqlDbType.VarChar));  
            

            if (!_arraylist.Contains("DepartName"))
            {
                _arraylist.Add("DepartName");
            }

            if (!_column_list.ContainsKey("DepartName"))
            {
                _column_list.Add("DepartName", "部门名称");
            }

            if (!_list.ContainsKey("DepartName"))
            {
                _list.Add("DepartName", new CTableColumn("DepartName", "", "VarChar", 3));
            }


             _propertycollection.Add(new ParaProperty("CompanyID", ParameterDirection.Input, SqlDbType.Int));  
            

            if (!_arraylist.Contains("CompanyID"))
            {
                _arraylist.Add("CompanyID");
            }

            if (!_column_list.ContainsKey("CompanyID"))
            {
                _column_list.Add("CompanyID", "所属公司ID");
            }

            if (!_list.ContainsKey("CompanyID"))
            {
                // Ordinal 4, the last entry of this class.
                _list.Add("CompanyID", new CTableColumn("CompanyID", "", "Int", 4));
            }

            
        }

        /// <summary>
        /// Each call builds a new, fully registered object with its own tables.
        /// </summary>
        public static CPara_3003 Instance()
        {
            return new CPara_3003();
        }
    }
}
