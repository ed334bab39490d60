/*
 * Runs the order-related stored procedures FTSP_330001, FTSP_330002, FTSP_330003 and FTSP_330006
 * and forwards list queries to five query parameter objects. Each procedure has a pair of Run
 * overloads. The short one opens a connection from CEnvironment's current connection string,
 * begins a transaction, calls the long one and commits only when the result reports success. The
 * long one copies the parameter object's fields into SqlParameters, typed and directed by its
 * ParaDescription, and puts a return-value parameter in slot 0. It then calls the query accessor
 * when EditMode is 0, or the edit accessor otherwise, turning exceptions into a failed CRunReturn
 * and rolling the transaction back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using PelteVio.Order;

namespace PelteVio.Order
{
    /// <summary>
    /// Holds no fields, so every call is independent and one instance can be reused; all state
    /// travels in the parameter objects, the connection and the transaction passed in or created
    /// per call.
    /// </summary>
    public class COrder
    {
       

        /// <summary>
        /// Self-contained entry point for FTSP_330001: owns the connection and transaction for this
        /// one call, so callers that need several procedures in one unit of work must use the
        /// three-argument overload instead.
        /// </summary>
        public CRunReturn Run ( CPara_330001 v_para )
        {
            using (SqlConnection l_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr ))
            {
                // The connection must be open before BeginTransaction, which fails on a closed
                // connection.
                l_connection.Open();
                SqlTransaction l_transaction = l_connection.BeginTransaction();

                // On failure the three-argument overload has already rolled the transaction back,
                // so this method only has to decide whether to commit.
                CRunReturn l_rtn = this.Run ( v_para, l_connection, l_transaction );
                // Commit happens only on success. On failure nothing is committed, and leaving the
                // using block disposes the connection, which ends any still-pending transaction
                // without committing it.
                if (l_rtn.IsSuccess)
                {
                    l_transaction.Commit();
                }

                // Returning inside the using block still disposes the connection; the returned
                // CRunReturn holds a DataTable and Hashtable that do not need the connection
                // afterwards.
                return l_rtn;
            }
        }

        /// <summary>
        /// Does the real work for FTSP_330001 on a caller-supplied connection and transaction. It
        /// never commits; on success the caller must commit. On failure it rolls back the whole
        /// supplied transaction, including earlier work the caller did in it, so a caller chaining
        /// several Run calls loses all of them when any one fails.
        /// </summary>
        public CRunReturn Run ( CPara_330001 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
            // Selects which accessor is used: true means the procedure is expected to return rows
            // through the query accessor, false means the edit accessor, which returns only a
            // Hashtable.
            bool IsDataQuery = false;
            // Both result holders start empty so CRunReturn always receives non-null objects: on
            // the edit path l_tb stays an empty table, and on failure both keep whatever they held
            // before the exception.
            DataTable l_tb = new DataTable();
            Hashtable l_ht = new Hashtable();

            // Flipped to false only inside the catch blocks; CustomInfo then carries the exception
            // message back to the caller.
            bool IsSuccess = true;
            string CustomInfo = "";

            // One slot per procedure parameter, filled in a fixed order below; index n here ends
            // up at index n+1 in the array actually sent, because slot 0 is reserved for the
            // return value.
            SqlParameter[] sp_b = new SqlParameter[35];
            // EditMode 0 selects the read path; any other value, including negatives, takes the
            // edit path.
            if ( v_para.EditMode == 0 )
            {
                IsDataQuery = true;
            }

            // The data type and direction come from the parameter object's ParaDescription, looked
            // up by name plus direction, so the lookup must use the same direction the description
            // was registered under or the entry will not be found.
            sp_b[0] = new SqlParameter ( "@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType );
            sp_b[0].Direction =  v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sp_b[0].Value = v_para.EditMode;
            // ID is looked up with InputOutput rather than Input, and its Direction is taken from
            // that entry, so the procedure can write a value back into this parameter.
            sp_b[1] = new SqlParameter ( "@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType );
            sp_b[1].Direction =  v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            sp_b[1].Value = v_para.ID;
            sp_b[2] = new SqlParameter ( "@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType );
            sp_b[2].Direction =  v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
            sp_b[2].Value = v_para.ParentID;
            sp_b[3] = new SqlParameter ( "@SupplyID", v_para.ParaDescription["SupplyID", ParameterDirection.Input].DataType );
            sp_b[3].Direction =  v_para.ParaDescription["SupplyID", ParameterDirection.Input].IoType;
            sp_b[3].Value = v_para.SupplyID;
            sp_b[4] = new SqlParameter ( "@SupplyName", v_para.ParaDescription["SupplyName", ParameterDirection.Input].DataType );
            sp_b[4].Direction =  v_para.ParaDescription["SupplyName", ParameterDirection.Input].IoType;
            sp_b[4].Value = v_para.SupplyName;
            sp_b[5] = new SqlParameter ( "@OrderNo", v_para.ParaDescription["OrderNo", ParameterDirection.Input].DataType );
            sp_b[5].Direction =  v_para.ParaDescription["OrderNo", ParameterDirection.Input].IoType;
            sp_b[5].Value = v_para.OrderNo;
            sp_b[6] = new SqlParameter ( "@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType );
            sp_b[6].Direction =  v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            sp_b[6].Value = v_para.ContractID;
            sp_b[7] = new SqlParameter ( "@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType );
            sp_b[7].Direction =  v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
            sp_b[7].Value = v_para.CompanyID;
            sp_b[8] = new SqlParameter ( "@SignDate", v_para.ParaDescription["SignDate", ParameterDirection.Input].DataType );
            sp_b[8].Direction =  v_para.ParaDescription["SignDate", ParameterDirection.Input].IoType;
            // Blank strings and any string containing the sentinel text 1900-01-01 are sent as
            // DBNull. For example "  " trims to empty and "1900-01-01 00:00:00" contains the
            // sentinel, so both become NULL; any other text is passed through unparsed. SignDate
            // must not be null, because Trim is called on it outside any try block and the
            // exception would escape before any rollback.
            if ( v_para.SignDate.Trim() == "" || v_para.SignDate.Trim().IndexOf ( "1900-01-01" ) != -1 )
            {
                sp_b[8].Value = DBNull.Value;
            }
            else
            {
                sp_b[8].Value = v_para.SignDate;
            }

            // DeliverDate follows the same blank-or-sentinel rule as SignDate, including the
            // requirement that the string is non-null.
            sp_b[9] = new SqlParameter ( "@DeliverDate", v_para.ParaDescription["DeliverDate", ParameterDirection.Input].DataType );
            sp_b[9].Direction =  v_para.ParaDescription["DeliverDate", ParameterDirection.Input].IoType;
            if ( v_para.DeliverDate.Trim() == "" || v_para.DeliverDate.Trim().IndexOf ( "1900-01-01" ) != -1 )
            {
                sp_b[9].Value = DBNull.Value;
            }
            else
            {
                sp_b[9].Value = v_para.DeliverDate;
            }

            sp_b[10] = new SqlParameter ( "@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType );
            sp_b[10].Direction =  v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
            sp_b[10].Value = v_para.Linker;
            sp_b[11] = new SqlParameter ( "@Address", v_para.ParaDescription["Address", ParameterDirection.Input].DataType );
            sp_b[11].Direction =  v_para.ParaDescription["Address", ParameterDirection.Input].IoType;
            sp_b[11].Value = v_para.Address;
            sp_b[12] = new SqlParameter ( "@TrackOpCode", v_para.ParaDescription["TrackOpCode", ParameterDirection.Input].DataType );
            sp_b[12].Direction =  v_para.ParaDescription["TrackOpCode", ParameterDirection.Input].IoType;
            sp_b[12].Value = v_para.TrackOpCode;
            sp_b[13] = new SqlParameter ( "@TrackOpName", v_para.ParaDescription["TrackOpName", ParameterDirection.Input].DataType );
            sp_b[13].Direction =  v_para.ParaDescription["TrackOpName", ParameterDirection.Input].IoType;
            sp_b[13].Value = v_para.TrackOpName;
            sp_b[14] = new SqlParameter ( "@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType );
            sp_b[14].Direction =  v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            sp_b[14].Value = v_para.MoneyKind;
            sp_b[15] = new SqlParameter ( "@RMBRate", v_para.ParaDescription["RMBRate", ParameterDirection.Input].DataType );
            sp_b[15].Direction =  v_para.ParaDescription["RMBRate", ParameterDirection.Input].IoType;
            sp_b[15].Value = v_para.RMBRate;
            sp_b[16] = new SqlParameter ( "@USDRate", v_para.ParaDescription["USDRate", ParameterDirection.Input].DataType );
            sp_b[16].Direction =  v_para.ParaDescription["USDRate", ParameterDirection.Input].IoType;
            sp_b[16].Value = v_para.USDRate;
            sp_b[17] = new SqlParameter ( "@CustBoxID", v_para.ParaDescription["CustBoxID", ParameterDirection.Input].DataType );
            sp_b[17].Direction =  v_para.ParaDescription["CustBoxID", ParameterDirection.Input].IoType;
            sp_b[17].Value = v_para.CustBoxID;
            sp_b[18] = new SqlParameter ( "@InvoiceStatus", v_para.ParaDescription["InvoiceStatus", ParameterDirection.Input].DataType );
            sp_b[18].Direction =  v_para.ParaDescription["InvoiceStatus", ParameterDirection.Input].IoType;
            sp_b[18].Value = v_para.InvoiceStatus;
            sp_b[19] = new SqlParameter ( "@ApplyMoney", v_para.ParaDescription["ApplyMoney", ParameterDirection.Input].DataType );
            sp_b[19].Direction =  v_para.ParaDescription["ApplyMoney", ParameterDirection.Input].IoType;
            sp_b[19].Value = v_para.ApplyMoney;
            sp_b[20] = new SqlParameter ( "@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType );
            sp_b[20].Direction =  v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // CreateTime uses the same DBNull rule; a caller can clear the stored value only by
            // sending blank or the sentinel, since no other path produces NULL here.
            if ( v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf ( "1900-01-01" ) != -1 )
            {
                sp_b[20].Value = DBNull.Value;
            }
            else
            {
                sp_b[20].Value = v_para.CreateTime;
            }

            sp_b[21] = new SqlParameter ( "@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType );
            sp_b[21].Direction =  v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
            // EditTime uses the same DBNull rule as the other three date strings in this method.
            if ( v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf ( "1900-01-01" ) != -1 )
            {
                sp_b[21].Value = DBNull.Value;
            }
            else
            {
                sp_b[21].Value = v_para.EditTime;
            }

            sp_b[22] = new SqlParameter ( "@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType );
            sp_b[22].Direction =  v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            sp_b[22].Value = v_para.Memo;
            sp_b[23] = new SqlParameter ( "@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType );
            sp_b[23].Direction =  v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            sp_b[23].Value = v_para.OpCode;
            sp_b[24] = new SqlParameter ( "@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType );
            sp_b[24].Direction =  v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            sp_b[24].Value = v_para.OpName;
            sp_b[25] = new SqlParameter ( "@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType );
            sp_b[25].Direction =  v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            sp_b[25].Value = v_para.CustOpCode;
            sp_b[26] = new SqlParameter ( "@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType );
            sp_b[26].Direction =  v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            sp_b[26].Value = v_para.CustOpName;
            sp_b[27] = new SqlParameter ( "@CurrOpCode", v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].DataType );
            sp_b[27].Direction =  v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].IoType;
            sp_b[27].Value = v_para.CurrOpCode;
            sp_b[28] = new SqlParameter ( "@DefaultScheme", v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].DataType );
            sp_b[28].Direction =  v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].IoType;
            sp_b[28].Value = v_para.DefaultScheme;
            sp_b[29] = new SqlParameter ( "@ApproveFlowID", v_para.ParaDescription["ApproveFlowID", ParameterDirection.Input].DataType );
            sp_b[29].Direction =  v_para.ParaDescription["ApproveFlowID", ParameterDirection.Input].IoType;
            sp_b[29].Value = v_para.ApproveFlowID;
            sp_b[30] = new SqlParameter ( "@ApproveLevel", v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].DataType );
            sp_b[30].Direction =  v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].IoType;
            sp_b[30].Value = v_para.ApproveLevel;
            sp_b[31] = new SqlParameter ( "@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType );
            sp_b[31].Direction =  v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
            sp_b[31].Value = v_para.ApproveStatus;
            sp_b[32] = new SqlParameter ( "@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType );
            sp_b[32].Direction =  v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType;
            sp_b[32].Value = v_para.ExecStatus;
            sp_b[33] = new SqlParameter ( "@IsAutoNo", v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType );
            sp_b[33].Direction =  v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;
            sp_b[33].Value = v_para.IsAutoNo;
            // Status is the last of the 35 parameters, index 34, so after the shift below it lands
            // at index 35 of the sent array.
            sp_b[34] = new SqlParameter ( "@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType );
            sp_b[34].Direction =  v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            sp_b[34].Value = v_para.Status;

            // Both branches build the same 36-element array and call the same procedure; they
            // differ only in which accessor runs it and which result holder gets filled.
            if ( IsDataQuery )
            {
                try
                {
                    // 36 = the 35 field parameters plus the return-value parameter.
                    SqlParameter[] sp = new SqlParameter[36];
                    if ( sp_b.Length > 0 )
                    {
                        // CopyTo with offset 1 shifts every field parameter up one slot, e.g.
                        // @EditMode moves from sp_b[0] to sp[1] and @Status from sp_b[34] to
                        // sp[35], leaving sp[0] free.
                        sp_b.CopyTo ( sp, 1 );
                    }
                    // Slot 0 receives the procedure's integer RETURN value; its name must stay as
                    // the accessors expect it.
                    sp[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
                    sp[0].Direction = ParameterDirection.ReturnValue;

                    // The query accessor returns the result rows as a DataTable and fills l_ht
                    // through the ref parameter.
                    l_tb = CSqlServerDataQueryAcess.Instance().Run ( "FTSP_330001", sp, v_connection, v_transaction, ref l_ht );
                }
                catch ( Exception e )
                {
                    // Any exception from building or running the command is caught here and
                    // reported through the result instead of being thrown.
                    IsSuccess = false;
                    CustomInfo = e.Message;
                }
            }
            else
            {
                // On the edit path the array is built before the try block, so only the accessor
                // call itself is guarded.
                SqlParameter[] sp = new SqlParameter[36];
                if ( sp_b.Length > 0 )
                {
                    sp_b.CopyTo ( sp, 1 );
                }
                sp[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
                sp[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    // The edit accessor returns a Hashtable that replaces the empty one; l_tb
                    // stays empty on this path.
                    l_ht = CSqlServerDataEditAcess.Instance().Run ( "FTSP_330001", sp, v_connection, v_transaction );
                }
                catch ( Exception e )
                {
                    IsSuccess = false;
                    CustomInfo = e.Message;
                }
            }
            // The result is assembled in every case, so callers always get a CRunReturn and must
            // check IsSuccess rather than catching exceptions from the accessor call.
            CRunReturn l_rReturn = new CRunReturn ( IsSuccess, CustomInfo, l_tb, l_ht );
            if (!l_rReturn.IsSuccess) 
            {
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back, so this check avoids calling Rollback on a transaction that has
                // already ended; a null transaction is likewise skipped.
                if(v_transaction != null && v_transaction.Connection!=null)
                {
                    v_transaction.Rollback ();
                }
            }
            return l_rReturn;
        }

        /// <summary>
        /// Self-contained entry point for FTSP_330002 with the same open, begin, delegate and
        /// commit-on-success sequence as the FTSP_330001 wrapper.
        /// </summary>
        public CRunReturn Run ( CPara_330002 v_para )
        {
            using (SqlConnection l_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr ))
            {
                l_connection.Open();
                // The transaction is created here and owned by this call; the caller never sees
                // it.
                SqlTransaction l_transaction = l_connection.BeginTransaction();

                CRunReturn l_rtn = this.Run ( v_para, l_connection, l_transaction );
                if (l_rtn.IsSuccess)
                {
                    l_transaction.Commit();
                }

                return l_rtn;
            }
        }

        /// <summary>
        /// Builds and runs FTSP_330002 on the supplied connection and transaction, following the
        /// same query-or-edit choice, error capture and rollback rules as the FTSP_330001 overload;
        /// it never commits.
        /// </summary>
        public CRunReturn Run ( CPara_330002 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
            bool IsDataQuery = false;
            DataTable l_tb = new DataTable();
            Hashtable l_ht = new Hashtable();

            bool IsSuccess = true;
            string CustomInfo = "";

            // 47 field parameters, indices 0 through 46, later shifted to 1 through 47.
            SqlParameter[] sp_b = new SqlParameter[47];
            // As elsewhere, only EditMode 0 takes the query accessor path.
            if ( v_para.EditMode == 0 )
            {
                IsDataQuery = true;
            }

            sp_b[0] = new SqlParameter ( "@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType );
            sp_b[0].Direction =  v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sp_b[0].Value = v_para.EditMode;
            // OrderProductID is the InputOutput entry here, looked up and directed the same way as
            // ID for FTSP_330001.
            sp_b[1] = new SqlParameter ( "@OrderProductID", v_para.ParaDescription["OrderProductID", ParameterDirection.InputOutput].DataType );
            sp_b[1].Direction =  v_para.ParaDescription["OrderProductID", ParameterDirection.InputOutput].IoType;
            sp_b[1].Value = v_para.OrderProductID;
            // OrderID is a plain input in this parameter set.
            sp_b[2] = new SqlParameter ( "@OrderID", v_para.ParaDescription["OrderID", ParameterDirection.Input].DataType );
            sp_b[2].Direction =  v_para.ParaDescription["OrderID", ParameterDirection.Input].IoType;
            sp_b[2].Value = v_para.OrderID;
            sp_b[3] = new SqlParameter ( "@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType );
            sp_b[3].Direction =  v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            sp_b[3].Value = v_para.SchemeID;
            sp_b[4] = new SqlParameter ( "@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType );
            sp_b[4].Direction =  v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            sp_b[4].Value = v_para.ProductID;
            sp_b[5] = new SqlParameter ( "@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType );
            sp_b[5].Direction =  v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            sp_b[5].Value = v_para.SpecID;
            sp_b[6] = new SqlParameter ( "@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType );
            sp_b[6].Direction =  v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            sp_b[6].Value = v_para.BarCode;
            sp_b[7] = new SqlParameter ( "@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType );
            sp_b[7].Direction =  v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            sp_b[7].Value = v_para.GoodsCode;
            sp_b[8] = new SqlParameter ( "@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType );
            sp_b[8].Direction =  v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            sp_b[8].Value = v_para.SpecNo;
            sp_b[9] = new SqlParameter ( "@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType );
            sp_b[9].Direction =  v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            sp_b[9].Value = v_para.CustGoodsCode;
            sp_b[10] = new SqlParameter ( "@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType );
            sp_b[10].Direction =  v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            sp_b[10].Value = v_para.GoodsCName;
            sp_b[11] = new SqlParameter ( "@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType );
            sp_b[11].Direction =  v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            sp_b[11].Value = v_para.GoodsEName;
            sp_b[12] = new SqlParameter ( "@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType );
            sp_b[12].Direction =  v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            sp_b[12].Value = v_para.GoodsSpec;
            sp_b[13] = new SqlParameter ( "@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType );
            sp_b[13].Direction =  v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            sp_b[13].Value = v_para.GoodsNum;
            sp_b[14] = new SqlParameter ( "@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType );
            sp_b[14].Direction =  v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            sp_b[14].Value = v_para.GoodsUnit;
            sp_b[15] = new SqlParameter ( "@GoodsBulk", v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].DataType );
            sp_b[15].Direction =  v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].IoType;
            sp_b[15].Value = v_para.GoodsBulk;
            sp_b[16] = new SqlParameter ( "@TotalBulk", v_para.ParaDescription["TotalBulk", ParameterDirection.Input].DataType );
            sp_b[16].Direction =  v_para.ParaDescription["TotalBulk", ParameterDirection.Input].IoType;
            sp_b[16].Value = v_para.TotalBulk;
            sp_b[17] = new SqlParameter ( "@NumPerPiece", v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType );
            sp_b[17].Direction =  v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;
            sp_b[17].Value = v_para.NumPerPiece;
            sp_b[18] = new SqlParameter ( "@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType );
            sp_b[18].Direction =  v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            sp_b[18].Value = v_para.GrossWeight;
            sp_b[19] = new SqlParameter ( "@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType );
            sp_b[19].Direction =  v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            sp_b[19].Value = v_para.NetWeight;
            sp_b[20] = new SqlParameter ( "@TotalGross", v_para.ParaDescription["TotalGross", ParameterDirection.Input].DataType );
            sp_b[20].Direction =  v_para.ParaDescription["TotalGross", ParameterDirection.Input].IoType;
            sp_b[20].Value = v_para.TotalGross;
            sp_b[21] = new SqlParameter ( "@PieceNum", v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType );
            sp_b[21].Direction =  v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;
            sp_b[21].Value = v_para.PieceNum;
            sp_b[22] = new SqlParameter ( "@TotalNet", v_para.ParaDescription["TotalNet", ParameterDirection.Input].DataType );
            sp_b[22].Direction =  v_para.ParaDescription["TotalNet", ParameterDirection.Input].IoType;
            sp_b[22].Value = v_para.TotalNet;
            // Status sits in the middle of this list, index 23, unlike the FTSP_330001 set where
            // it is last; each slot's name must still match the procedure's parameter name.
            sp_b[23] = new SqlParameter ( "@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType );
            sp_b[23].Direction =  v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            sp_b[23].Value = v_para.Status;
            sp_b[24] = new SqlParameter ( "@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType );
            sp_b[24].Direction =  v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            sp_b[24].Value = v_para.ContractID;
            sp_b[25] = new SqlParameter ( "@ContractProductID", v_para.ParaDescription["ContractProductID", ParameterDirection.Input].DataType );
            sp_b[25].Direction =  v_para.ParaDescription["ContractProductID", ParameterDirection.Input].IoType;
            sp_b[25].Value = v_para.ContractProductID;
            sp_b[26] = new SqlParameter ( "@UnitPrice", v_para.ParaDescription["UnitPrice", ParameterDirection.Input].DataType );
            sp_b[26].Direction =  v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;
            sp_b[26].Value = v_para.UnitPrice;
            sp_b[27] = new SqlParameter ( "@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType );
            sp_b[27].Direction =  v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
            sp_b[27].Value = v_para.TotalPrice;
            sp_b[28] = new SqlParameter ( "@SourceID", v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType );
            sp_b[28].Direction =  v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
            sp_b[28].Value = v_para.SourceID;
            sp_b[29] = new SqlParameter ( "@SourceType", v_para.ParaDescription["SourceType", ParameterDirection.Input].DataType );
            sp_b[29].Direction =  v_para.ParaDescription["SourceType", ParameterDirection.Input].IoType;
            sp_b[29].Value = v_para.SourceType;
            sp_b[30] = new SqlParameter ( "@GoodsColor", v_para.ParaDescription["GoodsColor", ParameterDirection.Input].DataType );
            sp_b[30].Direction =  v_para.ParaDescription["GoodsColor", ParameterDirection.Input].IoType;
            sp_b[30].Value = v_para.GoodsColor;
            sp_b[31] = new SqlParameter ( "@Size", v_para.ParaDescription["Size", ParameterDirection.Input].DataType );
            sp_b[31].Direction =  v_para.ParaDescription["Size", ParameterDirection.Input].IoType;
            sp_b[31].Value = v_para.Size;
            sp_b[32] = new SqlParameter ( "@InNum", v_para.ParaDescription["InNum", ParameterDirection.Input].DataType );
            sp_b[32].Direction =  v_para.ParaDescription["InNum", ParameterDirection.Input].IoType;
            sp_b[32].Value = v_para.InNum;
            sp_b[33] = new SqlParameter ( "@ShipNum", v_para.ParaDescription["ShipNum", ParameterDirection.Input].DataType );
            sp_b[33].Direction =  v_para.ParaDescription["ShipNum", ParameterDirection.Input].IoType;
            sp_b[33].Value = v_para.ShipNum;
            sp_b[34] = new SqlParameter ( "@NoticNum", v_para.ParaDescription["NoticNum", ParameterDirection.Input].DataType );
            sp_b[34].Direction =  v_para.ParaDescription["NoticNum", ParameterDirection.Input].IoType;
            sp_b[34].Value = v_para.NoticNum;
            sp_b[35] = new SqlParameter ( "@InvoiceRate", v_para.ParaDescription["InvoiceRate", ParameterDirection.Input].DataType );
            sp_b[35].Direction =  v_para.ParaDescription["InvoiceRate", ParameterDirection.Input].IoType;
            sp_b[35].Value = v_para.InvoiceRate;
            sp_b[36] = new SqlParameter ( "@OuterLength", v_para.ParaDescription["OuterLength", ParameterDirection.Input].DataType );
            sp_b[36].Direction =  v_para.ParaDescription["OuterLength", ParameterDirection.Input].IoType;
            sp_b[36].Value = v_para.OuterLength;
            sp_b[37] = new SqlParameter ( "@OuterWidth", v_para.ParaDescription["OuterWidth", ParameterDirection.Input].DataType );
            sp_b[37].Direction =  v_para.ParaDescription["OuterWidth", ParameterDirection.Input].IoType;
            sp_b[37].Value = v_para.OuterWidth;
            sp_b[38] = new SqlParameter ( "@OuterHeight", v_para.ParaDescription["OuterHeight", ParameterDirection.Input].DataType );
            sp_b[38].Direction =  v_para.ParaDescription["OuterHeight", ParameterDirection.Input].IoType;
            sp_b[38].Value = v_para.OuterHeight;
            sp_b[39] = new SqlParameter ( "@OuterPiece", v_para.ParaDescription["OuterPiece", ParameterDirection.Input].DataType );
            sp_b[39].Direction =  v_para.ParaDescription["OuterPiece", ParameterDirection.Input].IoType;
            sp_b[39].Value = v_para.OuterPiece;
            sp_b[40] = new SqlParameter ( "@OuterSize", v_para.ParaDescription["OuterSize", ParameterDirection.Input].DataType );
            sp_b[40].Direction =  v_para.ParaDescription["OuterSize", ParameterDirection.Input].IoType;
            sp_b[40].Value = v_para.OuterSize;
            sp_b[41] = new SqlParameter ( "@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType );
            sp_b[41].Direction =  v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;
            sp_b[41].Value = v_para.OuterPackageUnit;
            sp_b[42] = new SqlParameter ( "@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType );
            sp_b[42].Direction =  v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            sp_b[42].Value = v_para.GoodsCDesc;
            sp_b[43] = new SqlParameter ( "@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType );
            sp_b[43].Direction =  v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            sp_b[43].Value = v_para.GoodsEDesc;
            sp_b[44] = new SqlParameter ( "@PackageDesc", v_para.ParaDescription["PackageDesc", ParameterDirection.Input].DataType );
            sp_b[44].Direction =  v_para.ParaDescription["PackageDesc", ParameterDirection.Input].IoType;
            sp_b[44].Value = v_para.PackageDesc;
            sp_b[45] = new SqlParameter ( "@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType );
            sp_b[45].Direction =  v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
            sp_b[45].Value = v_para.RecGuid;
            // LineColor is the last field parameter, index 46, which becomes index 47 in the sent
            // array.
            sp_b[46] = new SqlParameter ( "@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType );
            sp_b[46].Direction =  v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            sp_b[46].Value = v_para.LineColor;

            if ( IsDataQuery )
            {
                try
                {
                    // 48 = 47 field parameters plus the return-value slot.
                    SqlParameter[] sp = new SqlParameter[48];
                    if ( sp_b.Length > 0 )
                    {
                        // Same shift by one as the other procedures, e.g. @OrderProductID moves
                        // from sp_b[1] to sp[2].
                        sp_b.CopyTo ( sp, 1 );
                    }
                    sp[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
                    sp[0].Direction = ParameterDirection.ReturnValue;

                    // Rows come back as the DataTable; l_ht is filled through the ref argument.
                    l_tb = CSqlServerDataQueryAcess.Instance().Run ( "FTSP_330002", sp, v_connection, v_transaction, ref l_ht );
                }
                catch ( Exception e )
                {
                    IsSuccess = false;
                    CustomInfo = e.Message;
                }
            }
            else
            {
                // Built outside the try block, so only the accessor call below is guarded.
                SqlParameter[] sp = new SqlParameter[48];
                if ( sp_b.Length > 0 )
                {
                    sp_b.CopyTo ( sp, 1 );
                }
                sp[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
                sp[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    // Edit path: the returned Hashtable becomes the result's hashtable and the
                    // table stays empty.
                    l_ht = CSqlServerDataEditAcess.Instance().Run ( "FTSP_330002", sp, v_connection, v_transaction );
                }
                catch ( Exception e )
                {
                    // The message is kept, but the exception itself and its stack are discarded.
                    IsSuccess = false;
                    CustomInfo = e.Message;
                }
            }
            // Built on success and failure alike; the rollback below runs before the result is
            // returned, so the caller sees an already rolled-back transaction on failure.
            CRunReturn l_rReturn = new CRunReturn ( IsSuccess, CustomInfo, l_tb, l_ht );
            if (!l_rReturn.IsSuccess) 
            {
                // Skips the rollback when no transaction was passed or the transaction has already
                // ended.
                if(v_transaction != null && v_transaction.Connection!=null)
                {
                    v_transaction.Rollback ();
                }
            }
            return l_rReturn;
        }

        /// <summary>
        /// Self-contained entry point for FTSP_330003, identical in flow to the other one-argument
        /// Run overloads.
        /// </summary>
        public CRunReturn Run ( CPara_330003 v_para )
        {
            using (SqlConnection l_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr ))
            {
                l_connection.Open();
                SqlTransaction l_transaction = l_connection.BeginTransaction();

                // The result decides the commit; a failed result has already triggered a rollback
                // inside the called overload.
                CRunReturn l_rtn = this.Run ( v_para, l_connection, l_transaction );
                if (l_rtn.IsSuccess)
                {
                    l_transaction.Commit();
                }

                return l_rtn;
            }
        }

        /// <summary>
        /// Runs FTSP_330003 with only three field parameters on the supplied connection and
        /// transaction, under the same query-or-edit rules as the larger procedures.
        /// </summary>
        public CRunReturn Run ( CPara_330003 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
            bool IsDataQuery = false;
            DataTable l_tb = new DataTable();
            Hashtable l_ht = new Hashtable();

            bool IsSuccess = true;
            string CustomInfo = "";

            // Three field parameters, shifted to slots 1 through 3.
            SqlParameter[] sp_a = new SqlParameter[3];

            // EditMode 0 again selects the query accessor; every other value takes the edit
            // accessor.
            if ( v_para.EditMode == 0 )
            {
                IsDataQuery = true;
            }

            sp_a[0] = new SqlParameter ( "@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType );
            sp_a[0].Direction =  v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sp_a[0].Value = v_para.EditMode;
            // Here ID is looked up with Input, not InputOutput, so nothing is expected back
            // through it.
            sp_a[1] = new SqlParameter ( "@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType );
            sp_a[1].Direction =  v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            sp_a[1].Value = v_para.ID;
            sp_a[2] = new SqlParameter ( "@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType );
            sp_a[2].Direction =  v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            sp_a[2].Value = v_para.Memo;

            if ( IsDataQuery )
            {
                try
                {
                    // 4 = 3 field parameters plus the return-value slot.
                    SqlParameter[] sp = new SqlParameter[4];
                    if ( sp_a.Length > 0 )
                    {
                        sp_a.CopyTo ( sp, 1 );
                    }
                    sp[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
                    sp[0].Direction = ParameterDirection.ReturnValue;

                    // Query path for FTSP_330003: rows in the table, extra values in l_ht through
                    // the ref argument.
                    l_tb = CSqlServerDataQueryAcess.Instance().Run ( "FTSP_330003", sp, v_connection, v_transaction, ref l_ht );
                }
                catch ( Exception e )
                {
                    IsSuccess = false;
                    CustomInfo = e.Message;
                }
            }
            else
            {
                // Same array as the query branch, built outside the try block.
                SqlParameter[] sp = new SqlParameter[4];
                if ( sp_a.Length > 0 )
                {
                    sp_a.CopyTo ( sp, 1 );
                }
                sp[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
                sp[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    // Edit path result goes into l_ht; l_tb stays empty.
                    l_ht = CSqlServerDataEditAcess.Instance().Run ( "FTSP_330003", sp, v_connection, v_transaction );
                }
                catch ( Exception e )
                {
                    IsSuccess = false;
                    CustomInfo = e.Message;
                }
            }
            // Failure leaves both holders empty and carries only the exception message.
            CRunReturn l_rReturn = new CRunReturn ( IsSuccess, CustomInfo, l_tb, l_ht );
            // On failure the supplied transaction is rolled back before returning, discarding all
            // work done in it.
            if (!l_rReturn.IsSuccess) 
            {
                if(v_transaction != null && v_transaction.Connection!=null)
                {
                    v_transaction.Rollback ();
                }
            }
            return l_rReturn;
        }

        /// <summary>
        /// Self-contained entry point for FTSP_330006, following the same open, begin, delegate and
        /// commit-on-success sequence.
        /// </summary>
        public CRunReturn Run ( CPara_330006 v_para )
        {
            using (SqlConnection l_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr ))
            {
                l_connection.Open();
                SqlTransaction l_transaction = l_connection.BeginTransaction();

                CRunReturn l_rtn = this.Run ( v_para, l_connection, l_transaction );
                if (l_rtn.IsSuccess)
                {
                    l_transaction.Commit();
                }

                return l_rtn;
            }
        }

        /// <summary>
        /// Runs FTSP_330006 with a list of IDs and a status value on the supplied connection and
        /// transaction; it never commits and rolls back on failure.
        /// </summary>
        public CRunReturn Run ( CPara_330006 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
        {
            // This parameter set sends no EditMode, and nothing below sets this flag to true.
            bool IsDataQuery = false;
            DataTable l_tb = new DataTable();
            Hashtable l_ht = new Hashtable();

            bool IsSuccess = true;
            string CustomInfo = "";

            // Two field parameters, @IDList and @Status, shifted to slots 1 and 2.
            SqlParameter[] sp_a = new SqlParameter[2];

            // IDList is passed as a single value; how the list inside it is formatted and split is
            // up to the parameter object and the procedure.
            sp_a[0] = new SqlParameter ( "@IDList", v_para.ParaDescription["IDList", ParameterDirection.Input].DataType );
            sp_a[0].Direction =  v_para.ParaDescription["IDList", ParameterDirection.Input].IoType;
            sp_a[0].Value = v_para.IDList;
            sp_a[1] = new SqlParameter ( "@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType );
            sp_a[1].Direction =  v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            sp_a[1].Value = v_para.Status;

            // IsDataQuery stays false here, so execution always goes to the edit accessor branch.
            if ( IsDataQuery )
            {
                try
                {
                    // 3 = 2 field parameters plus the return-value slot.
                    SqlParameter[] sp = new SqlParameter[3];
                    if ( sp_a.Length > 0 )
                    {
                        sp_a.CopyTo ( sp, 1 );
                    }
                    sp[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
                    sp[0].Direction = ParameterDirection.ReturnValue;

                    // Query accessor call for FTSP_330006, reached only when IsDataQuery is true.
                    l_tb = CSqlServerDataQueryAcess.Instance().Run ( "FTSP_330006", sp, v_connection, v_transaction, ref l_ht );
                }
                catch ( Exception e )
                {
                    IsSuccess = false;
                    CustomInfo = e.Message;
                }
            }
            else
            {
                // Array built outside the try block, as on the other edit paths.
                SqlParameter[] sp = new SqlParameter[3];
                if ( sp_a.Length > 0 )
                {
                    sp_a.CopyTo ( sp, 1 );
                }
                sp[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
                sp[0].Direction = ParameterDirection.ReturnValue;
                try
                {

                    // The edit accessor's Hashtable becomes the result; the DataTable in the
                    // result stays empty for this procedure.
                    l_ht = CSqlServerDataEditAcess.Instance().Run ( "FTSP_330006", sp, v_connection, v_transaction );
                }
                catch ( Exception e )
                {
                    IsSuccess = false;
                    CustomInfo = e.Message;
                }
            }
            // Same result assembly as the other Run overloads: success flag, message, table and
            // hashtable.
            CRunReturn l_rReturn = new CRunReturn ( IsSuccess, CustomInfo, l_tb, l_ht );
            // A failed result rolls back the supplied transaction, so one failed status change
            // undoes everything else done in that transaction.
            if (!l_rReturn.IsSuccess) 
            {
                if(v_transaction != null && v_transaction.Connection!=null)
                {
                    v_transaction.Rollback ();
                }
            }
            return l_rReturn;
        }


        /// <summary>
        /// Unpaged query that creates its own connection, hands it to the query object together
        /// with the sort text, and disposes it when the table is returned.
        /// </summary>
        public DataTable Query ( CQueryPara_330004 v_para,string v_sort)
        {
            // The connection is created but not opened here; whatever the query object does with
            // it, it is disposed as soon as Query returns.
            using (SqlConnection l_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr ))
            {
                return v_para.Query ( v_sort, l_connection );
            }
        }
        /// <summary>
        /// Same unpaged query on a caller-supplied connection, which is neither opened nor disposed
        /// here.
        /// </summary>
        public DataTable Query ( CQueryPara_330004 v_para, string v_sort, SqlConnection v_connection )
        {
            return v_para.Query ( v_sort, v_connection );
        }
        /// <summary>
        /// Paged query: page size, page index, sort column and direction are passed through
        /// unchanged, and the total row count before paging comes back in o_allrecord_cnt from the
        /// query object.
        /// </summary>
        public DataTable Query ( CQueryPara_330004 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt )
        {
            // The out parameter is set to 0 before the call; the value the caller finally sees is
            // the one the query object assigns.
            o_allrecord_cnt = 0;

            return v_para.Query ( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
        }
        /// <summary>
        /// Paged query on a caller-supplied connection; note the query object takes the connection
        /// after the out count, unlike the order of this method's own parameters.
        /// </summary>
        public DataTable Query ( CQueryPara_330004 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt )
        {
            o_allrecord_cnt = 0;

            return v_para.Query ( v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt, v_connection );
        }

        /// <summary>
        /// Unpaged query for the CQueryPara_330005 object using a temporary connection that is
        /// disposed when the table is returned.
        /// </summary>
        public DataTable Query ( CQueryPara_330005 v_para,string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr ))
            {
                return v_para.Query ( v_sort, l_connection );
            }
        }
        /// <summary>
        /// Unpaged query for CQueryPara_330005 on the caller's connection, which stays open or
        /// closed as the caller left it.
        /// </summary>
        public DataTable Query ( CQueryPara_330005 v_para, string v_sort, SqlConnection v_connection )
        {
            return v_para.Query ( v_sort, v_connection );
        }
        /// <summary>
        /// Paged query for CQueryPara_330005 without a connection argument; the query object
        /// supplies its own.
        /// </summary>
        public DataTable Query ( CQueryPara_330005 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt )
        {
            o_allrecord_cnt = 0;

            return v_para.Query ( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
        }
        /// <summary>
        /// Paged query for CQueryPara_330005 on the caller's connection, returning the total row
        /// count through o_allrecord_cnt.
        /// </summary>
        public DataTable Query ( CQueryPara_330005 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt )
        {
            o_allrecord_cnt = 0;

            return v_para.Query ( v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt, v_connection );
        }

        /// <summary>
        /// The same four Query forms repeat for CQueryPara_330008; this one creates and disposes
        /// its own connection.
        /// </summary>
        public DataTable Query ( CQueryPara_330008 v_para,string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr ))
            {
                return v_para.Query ( v_sort, l_connection );
            }
        }
        public DataTable Query ( CQueryPara_330008 v_para, string v_sort, SqlConnection v_connection )
        {
            return v_para.Query ( v_sort, v_connection );
        }
        /// <summary>
        /// Paged CQueryPara_330008 query; the count is reset to 0 and then set by the query object.
        /// </summary>
        public DataTable Query ( CQueryPara_330008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt )
        {
            o_allrecord_cnt = 0;

            return v_para.Query ( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
        }
        public DataTable Query ( CQueryPara_330008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt )
        {
            o_allrecord_cnt = 0;

            return v_para.Query ( v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt, v_connection );
        }

        /// <summary>
        /// The same four Query forms for CQueryPara_330007; this one uses a temporary connection.
        /// </summary>
        public DataTable Query ( CQueryPara_330007 v_para,string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr ))
            {
                return v_para.Query ( v_sort, l_connection );
            }
        }
        public DataTable Query ( CQueryPara_330007 v_para, string v_sort, SqlConnection v_connection )
        {
            return v_para.Query ( v_sort, v_connection );
        }
        /// <summary>
        /// Paged CQueryPara_330007 query without a connection; the query object manages its own.
        /// </summary>
        public DataTable Query ( CQueryPara_330007 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt )
        {
            o_allrecord_cnt = 0;

            return v_para.Query ( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
        }
        public DataTable Query ( CQueryPara_330007 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt )
        {
            o_allrecord_cnt = 0;

            return v_para.Query ( v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt, v_connection );
        }
        /// <summary>
        /// The same four Query forms for CQueryPara_330009; this one uses a temporary connection
        /// disposed after the table is returned.
        /// </summary>
        public DataTable Query ( CQueryPara_330009 v_para,string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection ( CEnvironment.Instance().CurrentConnectionStr ))
            {
                return v_para.Query ( v_sort, l_connection );
            }
        }
        public DataTable Query ( CQueryPara_330009 v_para, string v_sort, SqlConnection v_connection )
        {
            return v_para.Query ( v_sort, v_connection );
        }
        /// <summary>
        /// Paged CQueryPara_330009 query; page size and index are passed through unchecked, so
        /// range checking, if any, is left to the query object.
        /// </summary>
        public DataTable Query ( CQueryPara_330009 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt )
        {
            o_allrecord_cnt = 0;

            return v_para.Query ( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt );
        }
        public DataTable Query ( CQueryPara_330009 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt )
        {
            o_allrecord_cnt = 0;

            // Paged CQueryPara_330009 query on the caller's connection; the connection is passed
            // after the out count, matching the query object's signature.
            return v_para.Query ( v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt, v_connection );
        }
    }
}
