/*
 * Packs three Int parameters for a database call: BillID and ReportCatalogID as inputs and CustID
 * as InputOutput. The private constructor registers them with ordinals 1 to 3 in the four
 * inherited collections. Instance() creates a new object each time.
 */
using System;
using System.Data;
using BranoMex.SDK;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10070 : CParaBase {
        private int _BillID = 0;
        public int BillID {
            get { return _BillID; }
            set { _BillID = value; }
        }

        private int _ReportCatalogID = 0;
        public int ReportCatalogID {
            get { return _ReportCatalogID; }
            set { _ReportCatalogID = value; }
        }

        /// <summary>
        /// CustID is the single InputOutput parameter, so the same slot carries a value in and
        /// back. It starts at 0.
        /// </summary>
        private int _CustID = 0;
        public int CustID {
            get { return _CustID; }
            set { _CustID = value; }
        }

        /// <summary>
        /// All three entries go into the label table with empty label text. Their ordinals follow
        /// declaration order.
        /// </summary>
        private CPara_10070() {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            
            // The guards before each Hashtable.Add avoid the ArgumentException that a repeated key
            // would raise.
            _propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("BillID")) _arraylist.Add("BillID");
            if (!_column_list.ContainsKey("BillID")) _column_list.Add("BillID","");
            if (!_list.ContainsKey("BillID")) _list.Add("BillID",new CTableColumn("BillID","","Int",1));
            
            _propertycollection.Add(new ParaProperty("ReportCatalogID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("ReportCatalogID")) _arraylist.Add("ReportCatalogID");
            if (!_column_list.ContainsKey("ReportCatalogID")) _column_list.Add("ReportCatalogID","");
            if (!_list.ContainsKey("ReportCatalogID")) _list.Add("ReportCatalogID",new CTableColumn("ReportCatalogID","","Int",2));
            
            _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.InputOutput,SqlDbType.Int));
            if (!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
            if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID","");
            if (!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",3));
        }

        /// <summary>
        /// Returns a fresh instance per call.
        /// </summary>
        public static CPara_10070 Instance() {
            return new CPara_10070();
        }
    }
}
