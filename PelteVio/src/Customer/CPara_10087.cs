/*
 * Describes a single VarChar input, Email, whose value starts as an empty string. The constructor
 * registers it as the typed parameter, the sole entry of the ordered name list, an entry with an
 * empty label, and column ordinal 1.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;

namespace PelteVio.Customer
{
    /// <summary>
    /// 通过邮件地址快速查询-参数
    /// </summary>
    public class CPara_10087 : CParaBase
    {

   		private string _Email="";
		public string Email
		{
			get { return _Email; }
			set { _Email = value; }
		}
        private CPara_10087()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

	_propertycollection.Add(new ParaProperty("Email", ParameterDirection.Input, SqlDbType.VarChar));
	if(!_arraylist.Contains("Email")) _arraylist.Add("Email");
	if(!_column_list.ContainsKey("Email")) _column_list.Add("Email","");
	if(!_list.ContainsKey("Email")) _list.Add("Email",new CTableColumn("Email","","VarChar",1));
        }
        /// <summary>
        /// Returns a new object on every call; nothing is cached.
        /// </summary>
        public static CPara_10087 Instance()
        {
            return new CPara_10087();
        }
	}
}
