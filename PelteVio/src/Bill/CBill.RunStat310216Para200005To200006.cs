/*
 * Runs a statistics stored procedure for one CPara_stat310216 request on the caller's connection
 * and transaction. It also defines two parameter classes, CPara_200005 and CPara_200006, that
 * describe their fields for other calls. Run builds 21 SqlParameters, taking each one's SQL type
 * and direction from v_para.ParaDescription by name and direction key. It then puts a return-value
 * slot in front and passes the 22-element array to a data-access singleton. Database errors are
 * caught and reported through the returned CRunReturn, and a failure also rolls back the caller's
 * transaction. Each parameter class records every property's name, direction, SQL type, label and
 * ordinal in inherited collections as it is built.
 */
namespace PelteVio.Bill
{
    public partial class CBill
    {

        /// <summary>
        /// Returns a CRunReturn instead of throwing for a database error, but the ParaDescription
        /// lookups below run outside any try block, so an exception raised by them reaches the
        /// caller directly. After a failed run v_transaction has been rolled back, so the caller
        /// should not go on using it.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat310216 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Picks the access path: true sends the call through the query accessor, which can
            // fill result; false, the value set here, sends it through the edit accessor, which
            // fills oc.
            bool _isSp = false;
            // Starts as an empty table and is replaced only on the query path, so on the edit path
            // the returned result carries no rows.
            System.Data.DataTable result = new System.Data.DataTable();
            // Holds whatever values the data-access call hands back; it is passed by ref on the
            // query path and replaced outright on the edit path.
            System.Collections.Hashtable oc = new System.Collections.Hashtable();

            // Stay true and empty unless a catch block below records the exception message.
            bool _isSuccess = true;
            string _message = "";

            // Slots 0 to 12 carry inputs taken from v_para, and slots 13 to 20 carry values the
            // procedure sends back; every index moves up by one when copied into the call array.
            System.Data.SqlClient.SqlParameter[] sts = new System.Data.SqlClient.SqlParameter[21];

            // Each parameter follows one pattern: SQL type and direction both come from the
            // description entry for the same name, and the value comes from the matching v_para
            // property.
            sts[0] = new System.Data.SqlClient.SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", System.Data.ParameterDirection.Input].DataType);
            sts[0].Direction = v_para.ParaDescription["OpCodes", System.Data.ParameterDirection.Input].IoType;
            sts[0].Value = v_para.OpCodes;

            sts[1] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            sts[1].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
            sts[1].Value = v_para.CustID;

            sts[2] = new System.Data.SqlClient.SqlParameter("@SettleMode", v_para.ParaDescription["SettleMode", System.Data.ParameterDirection.Input].DataType);
            sts[2].Direction = v_para.ParaDescription["SettleMode", System.Data.ParameterDirection.Input].IoType;
            sts[2].Value = v_para.SettleMode;

            sts[3] = new System.Data.SqlClient.SqlParameter("@TransMode", v_para.ParaDescription["TransMode", System.Data.ParameterDirection.Input].DataType);
            sts[3].Direction = v_para.ParaDescription["TransMode", System.Data.ParameterDirection.Input].IoType;
            sts[3].Value = v_para.TransMode;

            sts[4] = new System.Data.SqlClient.SqlParameter("@dtfInvoice", v_para.ParaDescription["dtfInvoice", System.Data.ParameterDirection.Input].DataType);
            sts[4].Direction = v_para.ParaDescription["dtfInvoice", System.Data.ParameterDirection.Input].IoType;
            // A blank string, or one that contains the marker 1900-01-01 after trimming (for
            // example "1900-01-01 00:00:00"), is sent as DBNull so the procedure sees no date
            // filter; any other text is passed through unchanged.
            if (v_para.dtfInvoice.Trim() == "" || v_para.dtfInvoice.Trim().IndexOf("1900-01-01") != -1)
            {
                sts[4].Value = System.DBNull.Value;
            }
            else
            {
                sts[4].Value = v_para.dtfInvoice;
            }

            sts[5] = new System.Data.SqlClient.SqlParameter("@dttInvoice", v_para.ParaDescription["dttInvoice", System.Data.ParameterDirection.Input].DataType);
            sts[5].Direction = v_para.ParaDescription["dttInvoice", System.Data.ParameterDirection.Input].IoType;
            // Same blank or marker-date rule as the start of the invoice range.
            if (v_para.dttInvoice.Trim() == "" || v_para.dttInvoice.Trim().IndexOf("1900-01-01") != -1)
            {
                sts[5].Value = System.DBNull.Value;
            }
            else
            {
                sts[5].Value = v_para.dttInvoice;
            }

            sts[6] = new System.Data.SqlClient.SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", System.Data.ParameterDirection.Input].DataType);
            sts[6].Direction = v_para.ParaDescription["StartPlace", System.Data.ParameterDirection.Input].IoType;
            sts[6].Value = v_para.StartPlace;

            sts[7] = new System.Data.SqlClient.SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", System.Data.ParameterDirection.Input].DataType);
            sts[7].Direction = v_para.ParaDescription["EndPlace", System.Data.ParameterDirection.Input].IoType;
            sts[7].Value = v_para.EndPlace;

            sts[8] = new System.Data.SqlClient.SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm", System.Data.ParameterDirection.Input].DataType);
            sts[8].Direction = v_para.ParaDescription["PriceTerm", System.Data.ParameterDirection.Input].IoType;
            sts[8].Value = v_para.PriceTerm;

            sts[9] = new System.Data.SqlClient.SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB", System.Data.ParameterDirection.Input].DataType);
            sts[9].Direction = v_para.ParaDescription["CreateTimeB", System.Data.ParameterDirection.Input].IoType;
            // Same rule for the start of the creation-time range, so an unset bound becomes
            // DBNull.
            if (v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
            {
                sts[9].Value = System.DBNull.Value;
            }
            else
            {
                sts[9].Value = v_para.CreateTimeB;
            }

            sts[10] = new System.Data.SqlClient.SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE", System.Data.ParameterDirection.Input].DataType);
            sts[10].Direction = v_para.ParaDescription["CreateTimeE", System.Data.ParameterDirection.Input].IoType;
            // Same rule for the end of the creation-time range.
            if (v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
            {
                sts[10].Value = System.DBNull.Value;
            }
            else
            {
                sts[10].Value = v_para.CreateTimeE;
            }

            sts[11] = new System.Data.SqlClient.SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", System.Data.ParameterDirection.Input].DataType);
            sts[11].Direction = v_para.ParaDescription["GoodsCode", System.Data.ParameterDirection.Input].IoType;
            sts[11].Value = v_para.GoodsCode;

            sts[12] = new System.Data.SqlClient.SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", System.Data.ParameterDirection.Input].DataType);
            sts[12].Direction = v_para.ParaDescription["GoodsCName", System.Data.ParameterDirection.Input].IoType;
            sts[12].Value = v_para.GoodsCName;

            // From here on, each description is looked up with the ReturnValue key and no Value is
            // assigned, so these slots carry only what the procedure writes back, with the
            // direction given by IoType.
            sts[13] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.ReturnValue].DataType);
            sts[13].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.ReturnValue].IoType;

            sts[14] = new System.Data.SqlClient.SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", System.Data.ParameterDirection.ReturnValue].DataType);
            sts[14].Direction = v_para.ParaDescription["GoodsNum", System.Data.ParameterDirection.ReturnValue].IoType;

            sts[15] = new System.Data.SqlClient.SqlParameter("@SettleNum", v_para.ParaDescription["SettleNum", System.Data.ParameterDirection.ReturnValue].DataType);
            sts[15].Direction = v_para.ParaDescription["SettleNum", System.Data.ParameterDirection.ReturnValue].IoType;

            sts[16] = new System.Data.SqlClient.SqlParameter("@SettlePercent", v_para.ParaDescription["SettlePercent", System.Data.ParameterDirection.ReturnValue].DataType);
            sts[16].Direction = v_para.ParaDescription["SettlePercent", System.Data.ParameterDirection.ReturnValue].IoType;

            sts[17] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].DataType);
            sts[17].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].IoType;

            sts[18] = new System.Data.SqlClient.SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", System.Data.ParameterDirection.ReturnValue].DataType);
            sts[18].Direction = v_para.ParaDescription["TotalMoney", System.Data.ParameterDirection.ReturnValue].IoType;

            sts[19] = new System.Data.SqlClient.SqlParameter("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney", System.Data.ParameterDirection.ReturnValue].DataType);
            sts[19].Direction = v_para.ParaDescription["FCTotalMoney", System.Data.ParameterDirection.ReturnValue].IoType;

            sts[20] = new System.Data.SqlClient.SqlParameter("@FTotalMoney", v_para.ParaDescription["FTotalMoney", System.Data.ParameterDirection.ReturnValue].DataType);
            sts[20].Direction = v_para.ParaDescription["FTotalMoney", System.Data.ParameterDirection.ReturnValue].IoType;

            // The two branches build the same parameter array and differ only in the accessor and
            // procedure name they call and in where the output lands.
            if (_isSp)
            {
                try
                {
                    // The array holds 22 slots because the 21 parameters shift up by one to leave
                    // slot 0 free for the return value.
                    System.Data.SqlClient.SqlParameter[] p = new System.Data.SqlClient.SqlParameter[22];
                    if (sts.Length > 0)
                    {
                        // Copying at offset 1 puts sts[0] (@OpCodes) at p[1] and sts[20]
                        // (@FTotalMoney) at p[21], which fills the array exactly.
                        sts.CopyTo(p, 1);
                    }
                    // Receives the procedure's integer return code.
                    p[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    p[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The query accessor returns a DataTable and also fills oc through the ref
                    // argument.
                    result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_310216", p, v_connection, v_transaction, ref oc);
                }
                catch (System.Exception er)
                {
                    // Any exception, including SQL errors, is turned into a failed result carrying
                    // only its message.
                    _isSuccess = false;
                    _message = er.Message;
                }
            }
            else
            {
                // This array is built outside the try, so an exception while building it would
                // reach the caller instead of being recorded.
                System.Data.SqlClient.SqlParameter[] p = new System.Data.SqlClient.SqlParameter[22];
                if (sts.Length > 0)
                {
                    sts.CopyTo(p, 1);
                }
                p[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                p[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // Replaces oc with the accessor's returned table, and result stays the empty
                    // table created above.
                    oc = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_310216", p, v_connection, v_transaction);
                }
                catch (System.Exception er)
                {
                    _isSuccess = false;
                    _message = er.Message;
                }
            }

            // Packs the flag, message, table and output collection into one object; on failure oc
            // is still the empty table or whatever it held before the exception.
            EvlaRa.DataLib.CRunReturn r = new EvlaRa.DataLib.CRunReturn(_isSuccess, _message, result, oc);

            // SqlTransaction.Connection is null once the transaction has been committed or rolled
            // back, so this check keeps Rollback from throwing InvalidOperationException on a
            // transaction that is already finished.
            if (!r.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            // The caller reads IsSuccess on the returned object instead of catching exceptions
            // from the database call.
            return r;
        }
    }

    /// <summary>
    /// Carries six fields for one call, and its constructor records how each field maps to a
    /// parameter and a display column.
    /// </summary>
    public class CPara_200005 : EvlaRa.DataLib.CParaBase
    {
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// This is the only property in this file registered as InputOutput, so the called
        /// procedure may send a value back through it.
        /// </summary>
        private int _BeniftID;

        public int BeniftID
        {
            get { return _BeniftID; }
            set { _BeniftID = value; }
        }

        private int _BillID;

        public int BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }

        private string _Title = "";

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        /// <summary>
        /// Held as a string although it is registered as DateTime below, so any value set here must
        /// be text that converts to a date.
        /// </summary>
        private string _CreateDate = "1999-1-1";

        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        private string _Content = "";

        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        /// <summary>
        /// The constructor is private, so objects are created only through Instance. Each property
        /// is registered in four places in declaration order: a ParaProperty with direction and
        /// SqlDbType, the ordered name list, a display label, and a CTableColumn whose ordinal runs
        /// from 1 to 6.
        /// </summary>
        private CPara_200005()
        {
            // The property and query collections come from their Instance factories, while the
            // three name-keyed collections are created new for this object.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // Registers EditMode as an Int input, the first of the six registrations.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // Each Contains or ContainsKey check keeps a name from being added twice, because
            // Hashtable.Add throws on a duplicate key.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }

            if (!_column_list.ContainsKey("EditMode"))
            {
                // Stores the display label shown for this field.
                _column_list.Add("EditMode", "操作类型");
            }


            if (!_list.ContainsKey("EditMode"))
            {
                // The last argument is the column ordinal, 1 for the first field; ordinals must
                // stay in step with the list order.
                _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
            }


            // Registered as InputOutput, unlike every other field in this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BeniftID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BeniftID"))
            {
                _arraylist.Add("BeniftID");
            }

            if (!_column_list.ContainsKey("BeniftID"))
            {
                _column_list.Add("BeniftID", "ID");
            }


            if (!_list.ContainsKey("BeniftID"))
            {
                // Ordinal 2 follows EditMode.
                _list.Add("BeniftID", new EvlaRa.DataLib.CTableColumn("BeniftID", "", "Int", 2));
            }


            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }

            if (!_column_list.ContainsKey("BillID"))
            {
                _column_list.Add("BillID", "单据ID");
            }


            if (!_list.ContainsKey("BillID"))
            {
                _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 3));
            }


            // Text fields are registered as VarChar.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Title", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Title"))
            {
                _arraylist.Add("Title");
            }

            if (!_column_list.ContainsKey("Title"))
            {
                _column_list.Add("Title", "标题");
            }


            if (!_list.ContainsKey("Title"))
            {
                _list.Add("Title", new EvlaRa.DataLib.CTableColumn("Title", "", "VarChar", 4));
            }


            // Registered as DateTime, so the string in CreateDate is passed as a date.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("CreateDate"))
            {
                _arraylist.Add("CreateDate");
            }

            if (!_column_list.ContainsKey("CreateDate"))
            {
                _column_list.Add("CreateDate", "日期");
            }


            if (!_list.ContainsKey("CreateDate"))
            {
                _list.Add("CreateDate", new EvlaRa.DataLib.CTableColumn("CreateDate", "", "DateTime", 5));
            }


            // The last field registered, which closes the sequence at ordinal 6.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Content", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Content"))
            {
                _arraylist.Add("Content");
            }

            if (!_column_list.ContainsKey("Content"))
            {
                _column_list.Add("Content", "内容");
            }


            if (!_list.ContainsKey("Content"))
            {
                _list.Add("Content", new EvlaRa.DataLib.CTableColumn("Content", "", "VarChar", 6));
            }



        }

        /// <summary>
        /// Builds a new object on every call, so each caller gets its own field values and
        /// name-keyed collections.
        /// </summary>
        public static CPara_200005 Instance()
        {
            return new CPara_200005();
        }
    }

    /// <summary>
    /// Carries three fields for one call and registers them the same way CPara_200005 does, with
    /// ordinals 1 to 3.
    /// </summary>
    public class CPara_200006 : EvlaRa.DataLib.CParaBase
    {
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _BenefitContnt = "";

        public string BenefitContnt
        {
            get { return _BenefitContnt; }
            set { _BenefitContnt = value; }
        }

        /// <summary>
        /// Private for the same reason as in CPara_200005: creation goes through Instance, and
        /// registration order fixes the column ordinals.
        /// </summary>
        private CPara_200006()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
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
                _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
            }


            // ID is registered as a plain Int input, so unlike BeniftID nothing is sent back
            // through it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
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
                _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
            }


            // The registered name must match the property name exactly, spelling included, because
            // the collections are keyed by that name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BenefitContnt", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("BenefitContnt"))
            {
                _arraylist.Add("BenefitContnt");
            }

            if (!_column_list.ContainsKey("BenefitContnt"))
            {
                _column_list.Add("BenefitContnt", "内容");
            }


            if (!_list.ContainsKey("BenefitContnt"))
            {
                // Ordinal 3 makes this the last field of the class.
                _list.Add("BenefitContnt", new EvlaRa.DataLib.CTableColumn("BenefitContnt", "", "VarChar", 3));
            }



        }

        /// <summary>
        /// Returns a newly constructed object on every call.
        /// </summary>
        public static CPara_200006 Instance()
        {
            return new CPara_200006();
        }
    }
}
