/*
 * Describes the parameter set for one data operation. It has two integer inputs, QueryMode and
 * TemplateID, held in settable properties. It also has three entries marked ReturnValue
 * (TemplateName, Content and IsDefault) that have no property here. Objects come only from
 * Instance(), whose private constructor fills the inherited collections so each parameter sits in
 * the same order in all of them.
 */
namespace PelteVio.Product
{
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

    /// <summary>
    /// Summary description for CPara_50048.
    /// 模板参数
    /// </summary>
    public class CPara_50048:CParaBase
    {
		/// <summary>
		/// Backing field for QueryMode; it starts at 0 because it has no initializer.
		/// </summary>
		private int _QueryMode;
		public int QueryMode
		{
			get
			{
				return _QueryMode;
			}
			set
			{
				this._QueryMode=value;
			}
		}
		private int _TemplateID;
		public int TemplateID
		{
			get
			{
				return _TemplateID;
			}
			set
			{
				this._TemplateID=value;
			}
		}
        /// <summary>
        /// Each parameter is registered in four inherited structures: a ParaProperty with direction
        /// and SQL type, the ordered name list, a label keyed by name, and a CTableColumn whose
        /// last argument is its 1-based position, so QueryMode is 1 and IsDefault is 5.
        /// </summary>
        private CPara_50048()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // These lookups are created fresh here, so the Contains and ContainsKey guards below
            // only stop a name repeated within this constructor; Hashtable.Add would throw on a
            // duplicate key.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("QueryMode", ParameterDirection.Input, SqlDbType.Int));
            if(!_arraylist.Contains("QueryMode"))
                _arraylist.Add("QueryMode");
            if(!_column_list.ContainsKey("QueryMode"))
                _column_list.Add("QueryMode", "查询模式");
            if(!_list.ContainsKey("QueryMode"))
                _list.Add("QueryMode",new CTableColumn("QueryMode","","Int",1));	
            _propertycollection.Add(new ParaProperty("TemplateID", ParameterDirection.Input, SqlDbType.Int));
            if(!_arraylist.Contains("TemplateID"))
                _arraylist.Add("TemplateID");
            if(!_column_list.ContainsKey("TemplateID"))
                _column_list.Add("TemplateID", "模板ID");
            if(!_list.ContainsKey("TemplateID"))
                _list.Add("TemplateID",new CTableColumn("TemplateID","","Int",2));	
            // From here on the direction is ReturnValue, so these entries describe outputs rather
            // than values the caller sets.
            _propertycollection.Add(new ParaProperty("TemplateName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if(!_arraylist.Contains("TemplateName"))
                _arraylist.Add("TemplateName");
            if(!_column_list.ContainsKey("TemplateName"))
                _column_list.Add("TemplateName", "模板名称");
            if(!_list.ContainsKey("TemplateName"))
                _list.Add("TemplateName",new CTableColumn("TemplateName","","VarChar",3));	
            _propertycollection.Add(new ParaProperty("Content", ParameterDirection.ReturnValue, SqlDbType.Image));
            if(!_arraylist.Contains("Content"))
                _arraylist.Add("Content");
            if(!_column_list.ContainsKey("Content"))
                _column_list.Add("Content", "模板内容");
            if(!_list.ContainsKey("Content"))
                _list.Add("Content",new CTableColumn("Content","","Image",4));	
            _propertycollection.Add(new ParaProperty("IsDefault", ParameterDirection.ReturnValue, SqlDbType.Char));
            if(!_arraylist.Contains("IsDefault"))
                _arraylist.Add("IsDefault");
            if(!_column_list.ContainsKey("IsDefault"))
                _column_list.Add("IsDefault", "默认模板");
            if(!_list.ContainsKey("IsDefault"))
                _list.Add("IsDefault",new CTableColumn("IsDefault","","Char",5));	
        }
        /// <summary>
        /// Hides the inherited Instance() with one that returns this type; each call builds a
        /// separate object.
        /// </summary>
        public static new CPara_50048 Instance()
        {
             return new CPara_50048();
        }
    }
}
