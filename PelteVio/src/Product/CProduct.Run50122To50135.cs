/*
 * Runs six stored procedures, one per parameter class, each through a pair of Run overloads. The
 * one-argument overload opens a connection from the current environment's connection string,
 * starts a transaction, passes both to the three-argument overload and commits only when it
 * reports success. The three-argument overload turns the parameter object's fields into
 * SqlParameters typed by its ParaDescription and puts a return-value slot first. It then calls
 * either the query access class, which yields a DataTable, or the edit access class, which yields
 * a Hashtable. Errors from that call become a failed CRunReturn carrying the message, and the
 * transaction is rolled back there.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using PelteVio;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
namespace PelteVio.Product
{
    public partial class CProduct
    {
        /// <summary>
        /// Runs FTSP_50122 in its own connection and transaction. The inner overload already rolls
        /// back on failure, so this method only has to commit on success. The connection is
        /// disposed when the using block ends, including when an exception escapes the inner call,
        /// such as one thrown while building parameters outside its try blocks.
        /// </summary>
        public CRunReturn Run(CPara_50122 v_para)
        {
            // The connection string is read from the environment singleton on every call, so a
            // change to it takes effect on the next call. The connection is opened before
            // BeginTransaction because a transaction needs an open connection.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction is not disposed separately. On a failed result the inner
                // overload has already rolled it back, and on an escaping exception it is never
                // committed.
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn c = Run(v_para, connection, transaction);
                // Commit is the only step here that depends on the result. A failed result is
                // handed back as is, with its message, to the caller.
                if (c.IsSuccess)
                {
                    transaction.Commit();
                }
                return c;
            }
        }
        /// <summary>
        /// Uses the caller's connection and transaction, so several Run calls can share one unit of
        /// work. The caller commits, but this method rolls back by itself on failure, which also
        /// undoes work done earlier in the same transaction by other calls.
        /// </summary>
        public CRunReturn Run(CPara_50122 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Despite the name, true selects the query path (DataTable result) and false selects
            // the edit path (Hashtable result).
            bool v_editMode = false;
            DataTable dataTable = new DataTable();
            Hashtable v_hashtable = new Hashtable();
            // isSuccess and message change only in the catch blocks. With no exception the result
            // is success with an empty message, because this method does not inspect
            // @tradesysreturn itself.
            bool isSuccess = true;
            string message = "";
            SqlParameter[] array = new SqlParameter[4];
            // EditMode 0 picks the query path. Any other value, e.g. 1 or -1, picks the edit path.
            // EditMode is still sent to the procedure in both cases.
            if (v_para.EditMode == 0)
            {
                v_editMode = true;
            }
            // Each parameter takes its SQL type and direction from the ParaDescription entry found
            // by name and direction. Direction is set from the entry's IoType, not from the lookup
            // key, so the entry decides the real direction. These lookups run outside the try
            // blocks, so anything they throw reaches the caller instead of becoming a failed
            // CRunReturn.
            array[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            array[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            array[0].Value = v_para.EditMode;
            array[1] = new SqlParameter("@iTypeID", v_para.ParaDescription["iTypeID", ParameterDirection.Input].DataType);
            array[1].Direction = v_para.ParaDescription["iTypeID", ParameterDirection.Input].IoType;
            array[1].Value = v_para.iTypeID;
            array[2] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            array[2].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            array[2].Value = v_para.ProductID;
            array[3] = new SqlParameter("@ProductSpecID", v_para.ParaDescription["ProductSpecID", ParameterDirection.Input].DataType);
            array[3].Direction = v_para.ParaDescription["ProductSpecID", ParameterDirection.Input].IoType;
            array[3].Value = v_para.ProductSpecID;
            if (v_editMode)
            {
                try
                {
                    SqlParameter[] queryArray = new SqlParameter[5];
                    // Copies the inputs starting at index 1. With 4 inputs, queryArray needs 4 + 1 = 5
                    // slots, and index 0 is left for @tradesysreturn. Changing the input count
                    // means changing both sizes.
                    array.CopyTo(queryArray, 1);
                    // Slot 0 is an Int return-value parameter for the procedure's RETURN status.
                    // It is created fresh for each call.
                    queryArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryArray[0].Direction = ParameterDirection.ReturnValue;
                    // The query access returns the procedure's rows as a DataTable and receives
                    // v_hashtable by ref, so it can replace the empty table created above. CopyTo
                    // copied references, so any output values the command writes land on the same
                    // SqlParameter objects held in array.
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50122", queryArray, v_connection, v_transaction, ref v_hashtable);
                }
                catch (Exception ex)
                {
                    // dataTable keeps the empty table created above because the assignment never
                    // completed.
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                // Same layout as the query path: the return slot at 0 and the four inputs at 1
                // through 4.
                SqlParameter[] editArray = new SqlParameter[5];
                array.CopyTo(editArray, 1);
                editArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit access returns a Hashtable that replaces the empty one. dataTable
                    // stays empty on this path, so callers of edit calls read the Hashtable, not
                    // the table.
                    v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_50122", editArray, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            // Both paths and both outcomes end here. The result bundles the flag, the message, the
            // table and the hashtable.
            CRunReturn c = new CRunReturn(isSuccess, message, dataTable, v_hashtable);
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back, so this check skips a rollback on a transaction that has already
            // finished. A null transaction from the caller is also accepted and simply skips it.
            if (!c.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // After this rollback the outer overload sees IsSuccess false and does not commit,
                // so nothing from the failed call is kept.
                v_transaction.Rollback();
            }
            return c;
        }
        /// <summary>
        /// Runs FTSP_50125 in its own connection and transaction, committing only when the inner
        /// overload succeeds.
        /// </summary>
        public CRunReturn Run(CPara_50125 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn c = Run(v_para, connection, transaction);
                if (c.IsSuccess)
                {
                    transaction.Commit();
                }
                return c;
            }
        }
        /// <summary>
        /// This parameter class has no EditMode, and v_editMode is never set to true, so the call
        /// goes to the edit access. The result's DataTable is therefore the empty one created here.
        /// </summary>
        public CRunReturn Run(CPara_50125 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_editMode = false;
            DataTable dataTable = new DataTable();
            Hashtable v_hashtable = new Hashtable();
            bool isSuccess = true;
            string message = "";
            // Thirteen inputs, which are later copied behind the return slot into a 14-element
            // array.
            SqlParameter[] array = new SqlParameter[13];
            array[0] = new SqlParameter("@BillTypeID", v_para.ParaDescription["BillTypeID", ParameterDirection.Input].DataType);
            array[0].Direction = v_para.ParaDescription["BillTypeID", ParameterDirection.Input].IoType;
            array[0].Value = v_para.BillTypeID;
            array[1] = new SqlParameter("@BillNo", v_para.ParaDescription["BillNo", ParameterDirection.Input].DataType);
            array[1].Direction = v_para.ParaDescription["BillNo", ParameterDirection.Input].IoType;
            array[1].Value = v_para.BillNo;
            array[2] = new SqlParameter("@StockOpCode", v_para.ParaDescription["StockOpCode", ParameterDirection.Input].DataType);
            array[2].Direction = v_para.ParaDescription["StockOpCode", ParameterDirection.Input].IoType;
            array[2].Value = v_para.StockOpCode;
            array[3] = new SqlParameter("@StockOpName", v_para.ParaDescription["StockOpName", ParameterDirection.Input].DataType);
            array[3].Direction = v_para.ParaDescription["StockOpName", ParameterDirection.Input].IoType;
            array[3].Value = v_para.StockOpName;
            array[4] = new SqlParameter("@StockDate", v_para.ParaDescription["StockDate", ParameterDirection.Input].DataType);
            array[4].Direction = v_para.ParaDescription["StockDate", ParameterDirection.Input].IoType;
            // A blank StockDate, or one containing the date text in this check, is sent as SQL
            // NULL. Trim makes "   " equal to the empty string. IndexOf matches anywhere, so that
            // text followed by a time part also becomes NULL. A null StockDate throws on Trim
            // before the try, and that exception reaches the caller.
            if (v_para.StockDate.Trim() == "" || v_para.StockDate.Trim().IndexOf("1900-01-01") != -1)
            {
                array[4].Value = DBNull.Value;
            }
            else
            {
                // Any other text is passed through as a string. Whether it is accepted as a date
                // depends on the parameter's declared type and on the server.
                array[4].Value = v_para.StockDate;
            }
            array[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            array[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            array[5].Value = v_para.GoodsCode;
            array[6] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            array[6].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            array[6].Value = v_para.SpecNo;
            array[7] = new SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType);
            array[7].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
            array[7].Value = v_para.SupplyerID;
            array[8] = new SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", ParameterDirection.Input].DataType);
            array[8].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.Input].IoType;
            array[8].Value = v_para.SupplyerName;
            array[9] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
            array[9].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            array[9].Value = v_para.GoodsUnit;
            array[10] = new SqlParameter("@CostPrice", v_para.ParaDescription["CostPrice", ParameterDirection.Input].DataType);
            array[10].Direction = v_para.ParaDescription["CostPrice", ParameterDirection.Input].IoType;
            array[10].Value = v_para.CostPrice;
            array[11] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
            array[11].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            array[11].Value = v_para.MoneyKind;
            array[12] = new SqlParameter("@SupplyGoodsCode", v_para.ParaDescription["SupplyGoodsCode", ParameterDirection.Input].DataType);
            array[12].Direction = v_para.ParaDescription["SupplyGoodsCode", ParameterDirection.Input].IoType;
            array[12].Value = v_para.SupplyGoodsCode;
            if (v_editMode)
            {
                try
                {
                    // Index 0 is the return slot and the 13 inputs fill indexes 1 through 13.
                    SqlParameter[] queryArray = new SqlParameter[14];
                    array.CopyTo(queryArray, 1);
                    queryArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50125", queryArray, v_connection, v_transaction, ref v_hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                // The edit branch builds its own copy rather than reusing queryArray, so each branch
                // owns its parameter objects.
                SqlParameter[] editArray = new SqlParameter[14];
                array.CopyTo(editArray, 1);
                editArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On this path the Hashtable returned by the edit access carries the
                    // procedure's results, and no rows are read.
                    v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_50125", editArray, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            CRunReturn c = new CRunReturn(isSuccess, message, dataTable, v_hashtable);
            // Same guard as above: only a transaction that is still open is rolled back.
            if (!c.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return c;
        }
        /// <summary>
        /// Runs FTSP_50126 in its own connection and transaction, committing only on success.
        /// </summary>
        public CRunReturn Run(CPara_50126 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn c = Run(v_para, connection, transaction);
                if (c.IsSuccess)
                {
                    transaction.Commit();
                }
                return c;
            }
        }
        /// <summary>
        /// v_editMode starts true and nothing changes it, so this procedure goes through the query
        /// access. The Hashtable in the result is whatever that call leaves in v_hashtable.
        /// </summary>
        public CRunReturn Run(CPara_50126 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_editMode = true;
            DataTable dataTable = new DataTable();
            Hashtable v_hashtable = new Hashtable();
            bool isSuccess = true;
            string message = "";
            SqlParameter[] array = new SqlParameter[5];
            array[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            array[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            array[0].Value = v_para.OpCode;
            array[1] = new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].DataType);
            array[1].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].IoType;
            array[1].Value = v_para.ProductTypeID;
            array[2] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            array[2].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            array[2].Value = v_para.Status;
            array[3] = new SqlParameter("@MinID", v_para.ParaDescription["MinID", ParameterDirection.Input].DataType);
            array[3].Direction = v_para.ParaDescription["MinID", ParameterDirection.Input].IoType;
            array[3].Value = v_para.MinID;
            array[4] = new SqlParameter("@MaxID", v_para.ParaDescription["MaxID", ParameterDirection.Input].DataType);
            array[4].Direction = v_para.ParaDescription["MaxID", ParameterDirection.Input].IoType;
            array[4].Value = v_para.MaxID;
            if (v_editMode)
            {
                try
                {
                    // OpCode, ProductTypeID, Status, MinID and MaxID land at indexes 1 through 5,
                    // behind the return slot at 0.
                    SqlParameter[] queryArray = new SqlParameter[6];
                    array.CopyTo(queryArray, 1);
                    queryArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50126", queryArray, v_connection, v_transaction, ref v_hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                SqlParameter[] editArray = new SqlParameter[6];
                array.CopyTo(editArray, 1);
                editArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_50126", editArray, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            CRunReturn c = new CRunReturn(isSuccess, message, dataTable, v_hashtable);
            // A rollback here leaves the outer overload with nothing to commit, and it returns the
            // failed result unchanged.
            if (!c.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return c;
        }
        /// <summary>
        /// Runs FTSP_50127 in its own connection and transaction, committing only on success.
        /// </summary>
        public CRunReturn Run(CPara_50127 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn c = Run(v_para, connection, transaction);
                if (c.IsSuccess)
                {
                    transaction.Commit();
                }
                return c;
            }
        }
        /// <summary>
        /// As for FTSP_50122, EditMode picks the access class: 0 reads rows, and any other value
        /// edits and returns a Hashtable.
        /// </summary>
        public CRunReturn Run(CPara_50127 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_editMode = false;
            DataTable dataTable = new DataTable();
            Hashtable v_hashtable = new Hashtable();
            bool isSuccess = true;
            string message = "";
            SqlParameter[] array = new SqlParameter[7];
            // Only an EditMode of exactly 0 switches to the query path. Every other value keeps
            // the edit path.
            if (v_para.EditMode == 0)
            {
                v_editMode = true;
            }
            array[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            array[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            array[0].Value = v_para.EditMode;
            // ID is looked up under InputOutput, so it is sent with the caller's value. When the
            // entry's IoType is an output direction, the procedure can write a value back onto
            // this same SqlParameter object.
            array[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            array[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            array[1].Value = v_para.ID;
            array[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            array[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            array[2].Value = v_para.ModuleID;
            array[3] = new SqlParameter("@FieldType", v_para.ParaDescription["FieldType", ParameterDirection.Input].DataType);
            array[3].Direction = v_para.ParaDescription["FieldType", ParameterDirection.Input].IoType;
            array[3].Value = v_para.FieldType;
            array[4] = new SqlParameter("@ProductField", v_para.ParaDescription["ProductField", ParameterDirection.Input].DataType);
            array[4].Direction = v_para.ParaDescription["ProductField", ParameterDirection.Input].IoType;
            array[4].Value = v_para.ProductField;
            array[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            array[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            array[5].Value = v_para.SortID;
            array[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            array[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            array[6].Value = v_para.Status;
            if (v_editMode)
            {
                try
                {
                    // Seven inputs behind the return slot give eight elements, with EditMode at
                    // index 1 and Status at index 7.
                    SqlParameter[] queryArray = new SqlParameter[8];
                    array.CopyTo(queryArray, 1);
                    queryArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50127", queryArray, v_connection, v_transaction, ref v_hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                SqlParameter[] editArray = new SqlParameter[8];
                array.CopyTo(editArray, 1);
                editArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Nothing here copies output values back into v_para, so the caller sees a
                    // written-back ID only through what the returned CRunReturn carries.
                    v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_50127", editArray, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            // The table is empty on the edit path and the hashtable is empty on failure in that
            // path, since neither was reassigned.
            CRunReturn c = new CRunReturn(isSuccess, message, dataTable, v_hashtable);
            if (!c.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return c;
        }
        /// <summary>
        /// Runs FTSP_50131 in its own connection and transaction, committing only on success.
        /// </summary>
        public CRunReturn Run(CPara_50131 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn c = Run(v_para, connection, transaction);
                if (c.IsSuccess)
                {
                    transaction.Commit();
                }
                return c;
            }
        }
        /// <summary>
        /// v_editMode is fixed to true, so this procedure goes through the query access and returns
        /// rows.
        /// </summary>
        public CRunReturn Run(CPara_50131 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_editMode = true;
            DataTable dataTable = new DataTable();
            Hashtable v_hashtable = new Hashtable();
            bool isSuccess = true;
            string message = "";
            // The first eight entries are inputs with values. The last four are looked up under
            // ReturnValue and get no Value.
            SqlParameter[] array = new SqlParameter[12];
            array[0] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            array[0].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            array[0].Value = v_para.ModuleID;
            array[1] = new SqlParameter("@LoginOpCode", v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].DataType);
            array[1].Direction = v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].IoType;
            array[1].Value = v_para.LoginOpCode;
            array[2] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
            array[2].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
            array[2].Value = v_para.OpCodes;
            array[3] = new SqlParameter("@InputType", v_para.ParaDescription["InputType", ParameterDirection.Input].DataType);
            array[3].Direction = v_para.ParaDescription["InputType", ParameterDirection.Input].IoType;
            array[3].Value = v_para.InputType;
            array[4] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            array[4].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            array[4].Value = v_para.BarCode;
            array[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            array[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            array[5].Value = v_para.GoodsCode;
            array[6] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            array[6].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            array[6].Value = v_para.SpecNo;
            array[7] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            array[7].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            array[7].Value = v_para.CustGoodsCode;
            // RecGuid, OwnerType, InputStr and OwnerCust are not given values from v_para, and
            // their direction comes from the entry's IoType. Nothing in this method reads them
            // after the call.
            array[8] = new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.ReturnValue].DataType);
            array[8].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.ReturnValue].IoType;
            array[9] = new SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType", ParameterDirection.ReturnValue].DataType);
            array[9].Direction = v_para.ParaDescription["OwnerType", ParameterDirection.ReturnValue].IoType;
            array[10] = new SqlParameter("@InputStr", v_para.ParaDescription["InputStr", ParameterDirection.ReturnValue].DataType);
            array[10].Direction = v_para.ParaDescription["InputStr", ParameterDirection.ReturnValue].IoType;
            array[11] = new SqlParameter("@OwnerCust", v_para.ParaDescription["OwnerCust", ParameterDirection.ReturnValue].DataType);
            array[11].Direction = v_para.ParaDescription["OwnerCust", ParameterDirection.ReturnValue].IoType;
            if (v_editMode)
            {
                try
                {
                    // Twelve entries behind the return slot give thirteen elements, with the four
                    // value-less parameters at indexes 9 through 12.
                    SqlParameter[] queryArray = new SqlParameter[13];
                    array.CopyTo(queryArray, 1);
                    queryArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryArray[0].Direction = ParameterDirection.ReturnValue;
                    // Any values the procedure sets on the four value-less parameters stay on the
                    // SqlParameter objects. This method passes on only the DataTable and the
                    // hashtable.
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50131", queryArray, v_connection, v_transaction, ref v_hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                SqlParameter[] editArray = new SqlParameter[13];
                array.CopyTo(editArray, 1);
                editArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_50131", editArray, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            CRunReturn c = new CRunReturn(isSuccess, message, dataTable, v_hashtable);
            // Same rollback guard as the other procedures: skipped when the transaction is null or
            // already finished.
            if (!c.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return c;
        }
        /// <summary>
        /// Runs FTSP_50135 in its own connection and transaction, committing only on success.
        /// </summary>
        public CRunReturn Run(CPara_50135 v_para)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn c = Run(v_para, connection, transaction);
                if (c.IsSuccess)
                {
                    transaction.Commit();
                }
                return c;
            }
        }
        /// <summary>
        /// Same EditMode rule as FTSP_50122 and FTSP_50127: 0 reads rows through the query access,
        /// and any other value edits.
        /// </summary>
        public CRunReturn Run(CPara_50135 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_editMode = false;
            DataTable dataTable = new DataTable();
            Hashtable v_hashtable = new Hashtable();
            bool isSuccess = true;
            string message = "";
            SqlParameter[] array = new SqlParameter[7];
            if (v_para.EditMode == 0)
            {
                v_editMode = true;
            }
            array[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            array[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            array[0].Value = v_para.EditMode;
            array[1] = new SqlParameter("@PublicImageID", v_para.ParaDescription["PublicImageID", ParameterDirection.Input].DataType);
            array[1].Direction = v_para.ParaDescription["PublicImageID", ParameterDirection.Input].IoType;
            array[1].Value = v_para.PublicImageID;
            // ProductImageID is looked up under InputOutput, like ID for FTSP_50127. It is sent
            // with v_para's value, and any value the procedure writes back stays on this parameter
            // object because v_para is not updated.
            array[2] = new SqlParameter("@ProductImageID", v_para.ParaDescription["ProductImageID", ParameterDirection.InputOutput].DataType);
            array[2].Direction = v_para.ParaDescription["ProductImageID", ParameterDirection.InputOutput].IoType;
            array[2].Value = v_para.ProductImageID;
            array[3] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            array[3].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            array[3].Value = v_para.ProductID;
            // RecGuid is an input with a value here, while for FTSP_50131 it is a ReturnValue
            // entry with no value. Each parameter class carries its own descriptions.
            array[4] = new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
            array[4].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
            array[4].Value = v_para.RecGuid;
            array[5] = new SqlParameter("@ImageType", v_para.ParaDescription["ImageType", ParameterDirection.Input].DataType);
            array[5].Direction = v_para.ParaDescription["ImageType", ParameterDirection.Input].IoType;
            array[5].Value = v_para.ImageType;
            array[6] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault", ParameterDirection.Input].DataType);
            array[6].Direction = v_para.ParaDescription["IsDefault", ParameterDirection.Input].IoType;
            array[6].Value = v_para.IsDefault;
            if (v_editMode)
            {
                try
                {
                    // Seven inputs plus the return slot: EditMode at index 1 through IsDefault at
                    // index 7.
                    SqlParameter[] queryArray = new SqlParameter[8];
                    array.CopyTo(queryArray, 1);
                    queryArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    queryArray[0].Direction = ParameterDirection.ReturnValue;
                    dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50135", queryArray, v_connection, v_transaction, ref v_hashtable);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                SqlParameter[] editArray = new SqlParameter[8];
                array.CopyTo(editArray, 1);
                editArray[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                editArray[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On this path the returned Hashtable replaces the empty one and dataTable
                    // stays empty.
                    v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_50135", editArray, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            CRunReturn c = new CRunReturn(isSuccess, message, dataTable, v_hashtable);
            // A failure rolls back the shared transaction before returning, so work done earlier
            // in it by other calls is undone as well.
            if (!c.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return c;
        }
    }
}
