/*
 * Holds four values and, in its private constructor, registers each one as an Input parameter in
 * the same four CParaBase collections. Those collections are a ParaProperty with SQL type, an
 * ordered name list, a caption map, and a CTableColumn map with positions 1 to 4. Instance()
 * returns a new object each time. The properties are plain accessors over fields whose strings
 * start empty.
 */
namespace PelteVio.Pay
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using EvlaRa.DataLib;

    public class CPara_180055 : CParaBase
    {
        private int _ID;
		private string _OpCode = "";
		private string _OpName = "";
		private string _Comment = "";
		
        private CPara_180055()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();

            #region Parameter
            // Here ID is registered as Input, unlike the InputOutput ID in CPara_180051. Its
            // caption is the same string used there for BankSlipID.
            this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ID"))
			{
                this._arraylist.Add("ID");
			}
            if (!this._column_list.ContainsKey("ID"))
			{
                this._column_list.Add("ID", "水单ID");
			}
            if (!this._list.ContainsKey("ID"))
			{
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCode"))
			{
                this._arraylist.Add("OpCode");
			}
            if (!this._column_list.ContainsKey("OpCode"))
			{
                this._column_list.Add("OpCode", "操作员编号");
			}
            if (!this._list.ContainsKey("OpCode"))
			{
                this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 2));
			}
			#endregion

            #region Parameter
            this._propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpName"))
			{
                this._arraylist.Add("OpName");
			}
            if (!this._column_list.ContainsKey("OpName"))
			{
                this._column_list.Add("OpName", "操作员名称");
			}
            if (!this._list.ContainsKey("OpName"))
			{
                this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 3));
			}
			#endregion

            #region Parameter
            // This is the last registration, at position 4. Appending another parameter would give
            // it position 5.
            this._propertycollection.Add(new ParaProperty("Comment", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("Comment"))
			{
                this._arraylist.Add("Comment");
			}
            if (!this._column_list.ContainsKey("Comment"))
			{
                this._column_list.Add("Comment", "备注");
			}
            if (!this._list.ContainsKey("Comment"))
			{
                this._list.Add("Comment", new CTableColumn("Comment", "", "VarChar", 4));
			}
            #endregion

		}

        /// <summary>
        /// Each call builds a fresh object and repeats all four registrations.
        /// </summary>
        public static CPara_180055 Instance()
        {
            return new CPara_180055();
        }

        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

		public string OpCode
		{
			get
			{
				return this._OpCode;
			}
			set
			{
				this._OpCode = value;
			}
		}
        
		public string OpName
		{
			get
			{
				return this._OpName;
			}
			set
			{
				this._OpName = value;
			}
		}
        
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				this._Comment = value;
			}
		}
		
    }
}
