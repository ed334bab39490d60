/*
 * Turns a typed parameter object into SqlParameter values and runs the matching stored procedure,
 * either as a query that yields a DataTable or as an edit that yields a Hashtable, both wrapped in
 * a CRunReturn. Each three-argument overload reads its fields from v_para, takes each SQL type and
 * direction from v_para.ParaDescription, puts a return-value slot in front, and picks the query or
 * edit data component by EditMode. The single-argument overloads own the connection and
 * transaction. They open both, call the three-argument overload for the same parameter type, and
 * commit only when it reports success. Exceptions thrown by the data components are caught and
 * turned into a failed result carrying the message, and the three-argument overloads roll back the
 * caller's transaction themselves.
 */
using System;
using System.Collections.Generic;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
    public partial class CBill
    {
        /// <summary>
        /// Builds the 34 parameters of FTSP_200050 and runs the procedure on the caller's
        /// connection and transaction. The caller keeps ownership of both. This method never
        /// commits, but it rolls the transaction back when the call fails, so after a failed result
        /// that transaction has already ended and cannot carry further commands.
        /// </summary>
        public CRunReturn Run(CPara_200050 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Stays false unless the EditMode check below sets it, so the edit path is the
            // default.
            bool v_isQuery = false;
            // Stays an empty table unless the query path succeeds; the edit path never assigns it,
            // so an edit result always carries an empty Table.
            System.Data.DataTable v_return_table = new System.Data.DataTable();
            // The query component may fill this instance through ref, while the edit component's
            // return value replaces it; if the edit call throws, the empty instance is what the
            // result carries.
            System.Collections.Hashtable v_return_hashtable = new System.Collections.Hashtable();
            bool v_success = true;
            string v_error = "";
            // Sized to exactly the 34 fields assigned below, at indices 0 to 33. Adding a field
            // means growing this array and the 35-slot arrays built from it, and keeping every
            // index consecutive, since CopyTo copies empty slots as null.
            System.Data.SqlClient.SqlParameter[] v_prams = new System.Data.SqlClient.SqlParameter[34];//0查询1编辑
            // Only 0 selects the query path; 1 and any other value, negative ones included, go to
            // the edit procedure call.
            if (v_para.EditMode == 0)
            {
                v_isQuery = true;
            }

            // For every parameter the descriptor is looked up twice with the same name and
            // direction key: once for the SqlDbType and once for IoType. The Direction actually
            // used is the descriptor's IoType, not the ParameterDirection passed as part of the
            // key.
            v_prams[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_prams[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_prams[0].Value = v_para.EditMode;
            // ShipID is keyed with InputOutput rather than Input, so it reads a different
            // descriptor entry from the plain input fields around it.
            v_prams[1] = new System.Data.SqlClient.SqlParameter("@ShipID", v_para.ParaDescription["ShipID", System.Data.ParameterDirection.InputOutput].DataType);
            v_prams[1].Direction = v_para.ParaDescription["ShipID", System.Data.ParameterDirection.InputOutput].IoType;
            v_prams[1].Value = v_para.ShipID;
            v_prams[2] = new System.Data.SqlClient.SqlParameter("@DeclareID", v_para.ParaDescription["DeclareID", System.Data.ParameterDirection.Input].DataType);
            v_prams[2].Direction = v_para.ParaDescription["DeclareID", System.Data.ParameterDirection.Input].IoType;
            v_prams[2].Value = v_para.DeclareID;
            v_prams[3] = new System.Data.SqlClient.SqlParameter("@GetNo", v_para.ParaDescription["GetNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[3].Direction = v_para.ParaDescription["GetNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[3].Value = v_para.GetNo;
            v_prams[4] = new System.Data.SqlClient.SqlParameter("@GetDates", v_para.ParaDescription["GetDates", System.Data.ParameterDirection.Input].DataType);
            v_prams[4].Direction = v_para.ParaDescription["GetDates", System.Data.ParameterDirection.Input].IoType;
            // A blank value, or any value containing the text compared here anywhere after
            // trimming, is sent as DBNull. IndexOf searches the whole string, so a time part
            // around that text still matches. Trim is called on the field itself, so a null
            // GetDates throws here, outside any try block, and the exception reaches the caller
            // instead of becoming a failed CRunReturn.
            if (v_para.GetDates.Trim() == "" || v_para.GetDates.Trim().IndexOf("1900-01-01") != -1)
            {
                v_prams[4].Value = System.DBNull.Value;
            }
            else
            {
                // The untrimmed original string is sent, surrounding spaces included; conversion
                // to the descriptor's SqlDbType is left to SqlClient when the command runs.
                v_prams[4].Value = v_para.GetDates;
            }
            v_prams[5] = new System.Data.SqlClient.SqlParameter("@EntryNo", v_para.ParaDescription["EntryNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[5].Direction = v_para.ParaDescription["EntryNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[5].Value = v_para.EntryNo;
            v_prams[6] = new System.Data.SqlClient.SqlParameter("@EntryDate", v_para.ParaDescription["EntryDate", System.Data.ParameterDirection.Input].DataType);
            v_prams[6].Direction = v_para.ParaDescription["EntryDate", System.Data.ParameterDirection.Input].IoType;
            // Same blank-or-marker rule as GetDates: such values become DBNull, and a null
            // EntryDate throws before any try block.
            if (v_para.EntryDate.Trim() == "" || v_para.EntryDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_prams[6].Value = System.DBNull.Value;
            }
            else
            {
                v_prams[6].Value = v_para.EntryDate;
            }
            v_prams[7] = new System.Data.SqlClient.SqlParameter("@TradeCountry", v_para.ParaDescription["TradeCountry", System.Data.ParameterDirection.Input].DataType);
            v_prams[7].Direction = v_para.ParaDescription["TradeCountry", System.Data.ParameterDirection.Input].IoType;
            v_prams[7].Value = v_para.TradeCountry;
            v_prams[8] = new System.Data.SqlClient.SqlParameter("@ConsumeCountry", v_para.ParaDescription["ConsumeCountry", System.Data.ParameterDirection.Input].DataType);
            v_prams[8].Direction = v_para.ParaDescription["ConsumeCountry", System.Data.ParameterDirection.Input].IoType;
            v_prams[8].Value = v_para.ConsumeCountry;
            v_prams[9] = new System.Data.SqlClient.SqlParameter("@EndCountry", v_para.ParaDescription["EndCountry", System.Data.ParameterDirection.Input].DataType);
            v_prams[9].Direction = v_para.ParaDescription["EndCountry", System.Data.ParameterDirection.Input].IoType;
            v_prams[9].Value = v_para.EndCountry;
            v_prams[10] = new System.Data.SqlClient.SqlParameter("@BoatName", v_para.ParaDescription["BoatName", System.Data.ParameterDirection.Input].DataType);
            v_prams[10].Direction = v_para.ParaDescription["BoatName", System.Data.ParameterDirection.Input].IoType;
            v_prams[10].Value = v_para.BoatName;
            v_prams[11] = new System.Data.SqlClient.SqlParameter("@BoatNo", v_para.ParaDescription["BoatNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[11].Direction = v_para.ParaDescription["BoatNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[11].Value = v_para.BoatNo;
            v_prams[12] = new System.Data.SqlClient.SqlParameter("@ETD", v_para.ParaDescription["ETD", System.Data.ParameterDirection.Input].DataType);
            v_prams[12].Direction = v_para.ParaDescription["ETD", System.Data.ParameterDirection.Input].IoType;
            // ETD follows the same DBNull rule and null behaviour as the other date fields.
            if (v_para.ETD.Trim() == "" || v_para.ETD.Trim().IndexOf("1900-01-01") != -1)
            {
                v_prams[12].Value = System.DBNull.Value;
            }
            else
            {
                v_prams[12].Value = v_para.ETD;
            }
            v_prams[13] = new System.Data.SqlClient.SqlParameter("@ETA", v_para.ParaDescription["ETA", System.Data.ParameterDirection.Input].DataType);
            v_prams[13].Direction = v_para.ParaDescription["ETA", System.Data.ParameterDirection.Input].IoType;
            // ETA follows the same DBNull rule and null behaviour as the other date fields.
            if (v_para.ETA.Trim() == "" || v_para.ETA.Trim().IndexOf("1900-01-01") != -1)
            {
                v_prams[13].Value = System.DBNull.Value;
            }
            else
            {
                v_prams[13].Value = v_para.ETA;
            }
            v_prams[14] = new System.Data.SqlClient.SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", System.Data.ParameterDirection.Input].DataType);
            v_prams[14].Direction = v_para.ParaDescription["StartPlace", System.Data.ParameterDirection.Input].IoType;
            v_prams[14].Value = v_para.StartPlace;
            v_prams[15] = new System.Data.SqlClient.SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", System.Data.ParameterDirection.Input].DataType);
            v_prams[15].Direction = v_para.ParaDescription["EndPlace", System.Data.ParameterDirection.Input].IoType;
            v_prams[15].Value = v_para.EndPlace;
            v_prams[16] = new System.Data.SqlClient.SqlParameter("@TransferPlace", v_para.ParaDescription["TransferPlace", System.Data.ParameterDirection.Input].DataType);
            v_prams[16].Direction = v_para.ParaDescription["TransferPlace", System.Data.ParameterDirection.Input].IoType;
            v_prams[16].Value = v_para.TransferPlace;
            v_prams[17] = new System.Data.SqlClient.SqlParameter("@TradeMode", v_para.ParaDescription["TradeMode", System.Data.ParameterDirection.Input].DataType);
            v_prams[17].Direction = v_para.ParaDescription["TradeMode", System.Data.ParameterDirection.Input].IoType;
            v_prams[17].Value = v_para.TradeMode;
            v_prams[18] = new System.Data.SqlClient.SqlParameter("@TransMode", v_para.ParaDescription["TransMode", System.Data.ParameterDirection.Input].DataType);
            v_prams[18].Direction = v_para.ParaDescription["TransMode", System.Data.ParameterDirection.Input].IoType;
            v_prams[18].Value = v_para.TransMode;
            v_prams[19] = new System.Data.SqlClient.SqlParameter("@CarriageMode", v_para.ParaDescription["CarriageMode", System.Data.ParameterDirection.Input].DataType);
            v_prams[19].Direction = v_para.ParaDescription["CarriageMode", System.Data.ParameterDirection.Input].IoType;
            v_prams[19].Value = v_para.CarriageMode;
            v_prams[20] = new System.Data.SqlClient.SqlParameter("@SupplyPlace", v_para.ParaDescription["SupplyPlace", System.Data.ParameterDirection.Input].DataType);
            v_prams[20].Direction = v_para.ParaDescription["SupplyPlace", System.Data.ParameterDirection.Input].IoType;
            v_prams[20].Value = v_para.SupplyPlace;
            v_prams[21] = new System.Data.SqlClient.SqlParameter("@Customs", v_para.ParaDescription["Customs", System.Data.ParameterDirection.Input].DataType);
            v_prams[21].Direction = v_para.ParaDescription["Customs", System.Data.ParameterDirection.Input].IoType;
            v_prams[21].Value = v_para.Customs;
            v_prams[22] = new System.Data.SqlClient.SqlParameter("@LicenceNo", v_para.ParaDescription["LicenceNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[22].Direction = v_para.ParaDescription["LicenceNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[22].Value = v_para.LicenceNo;
            v_prams[23] = new System.Data.SqlClient.SqlParameter("@ContnerAndSealNo", v_para.ParaDescription["ContnerAndSealNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[23].Direction = v_para.ParaDescription["ContnerAndSealNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[23].Value = v_para.ContnerAndSealNo;
            v_prams[24] = new System.Data.SqlClient.SqlParameter("@DecideMemo", v_para.ParaDescription["DecideMemo", System.Data.ParameterDirection.Input].DataType);
            v_prams[24].Direction = v_para.ParaDescription["DecideMemo", System.Data.ParameterDirection.Input].IoType;
            v_prams[24].Value = v_para.DecideMemo;
            v_prams[25] = new System.Data.SqlClient.SqlParameter("@PassNo", v_para.ParaDescription["PassNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[25].Direction = v_para.ParaDescription["PassNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[25].Value = v_para.PassNo;
            v_prams[26] = new System.Data.SqlClient.SqlParameter("@AreaNo", v_para.ParaDescription["AreaNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[26].Direction = v_para.ParaDescription["AreaNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[26].Value = v_para.AreaNo;
            v_prams[27] = new System.Data.SqlClient.SqlParameter("@TrayNum", v_para.ParaDescription["TrayNum", System.Data.ParameterDirection.Input].DataType);
            v_prams[27].Direction = v_para.ParaDescription["TrayNum", System.Data.ParameterDirection.Input].IoType;
            v_prams[27].Value = v_para.TrayNum;
            v_prams[28] = new System.Data.SqlClient.SqlParameter("@OperatingUnitID", v_para.ParaDescription["OperatingUnitID", System.Data.ParameterDirection.Input].DataType);
            v_prams[28].Direction = v_para.ParaDescription["OperatingUnitID", System.Data.ParameterDirection.Input].IoType;
            v_prams[28].Value = v_para.OperatingUnitID;
            v_prams[29] = new System.Data.SqlClient.SqlParameter("@IssueUnitID", v_para.ParaDescription["IssueUnitID", System.Data.ParameterDirection.Input].DataType);
            v_prams[29].Direction = v_para.ParaDescription["IssueUnitID", System.Data.ParameterDirection.Input].IoType;
            v_prams[29].Value = v_para.IssueUnitID;
            v_prams[30] = new System.Data.SqlClient.SqlParameter("@ContainerNum", v_para.ParaDescription["ContainerNum", System.Data.ParameterDirection.Input].DataType);
            v_prams[30].Direction = v_para.ParaDescription["ContainerNum", System.Data.ParameterDirection.Input].IoType;
            v_prams[30].Value = v_para.ContainerNum;
            v_prams[31] = new System.Data.SqlClient.SqlParameter("@CheckListNo", v_para.ParaDescription["CheckListNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[31].Direction = v_para.ParaDescription["CheckListNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[31].Value = v_para.CheckListNo;
            v_prams[32] = new System.Data.SqlClient.SqlParameter("@OperatingUnit", v_para.ParaDescription["OperatingUnit", System.Data.ParameterDirection.Input].DataType);
            v_prams[32].Direction = v_para.ParaDescription["OperatingUnit", System.Data.ParameterDirection.Input].IoType;
            v_prams[32].Value = v_para.OperatingUnit;
            v_prams[33] = new System.Data.SqlClient.SqlParameter("@IssueUnit", v_para.ParaDescription["IssueUnit", System.Data.ParameterDirection.Input].DataType);
            v_prams[33].Direction = v_para.ParaDescription["IssueUnit", System.Data.ParameterDirection.Input].IoType;
            v_prams[33].Value = v_para.IssueUnit;
            // Only the query branch is inside a try. The edit branch builds its array first and
            // guards only the component call.
            if (v_isQuery)
            {
                try
                {
                    // Slot 0 is reserved for the return-value parameter, so this array is one
                    // longer than v_prams: 34 fields plus 1 gives 35.
                    System.Data.SqlClient.SqlParameter[] v_rets = new System.Data.SqlClient.SqlParameter[35];
                    if (v_prams.Length > 0)
                    {
                        // CopyTo with offset 1 shifts each field up one slot: v_prams[0],
                        // EditMode, lands in v_rets[1], and v_prams[33], IssueUnit, lands in
                        // v_rets[34]. Only references are copied, so both arrays share the same
                        // SqlParameter objects.
                        v_prams.CopyTo(v_rets, 1);
                    }
                    // Holds the procedure's integer RETURN value under @tradesysreturn. It must
                    // stay at index 0, ahead of the shifted fields.
                    v_rets[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_rets[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The component returns the result rows as a DataTable and may add entries to
                    // v_return_hashtable through ref. Any exception it throws becomes a failed
                    // result that carries only ex.Message.
                    v_return_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_200050", v_rets, v_connection, v_transaction, ref v_return_hashtable);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }
            else
            {
                // Same 35-slot layout as the query path, with the return-value slot at index 0 and
                // the fields shifted up by one.
                System.Data.SqlClient.SqlParameter[] v_rete = new System.Data.SqlClient.SqlParameter[35];
                if (v_prams.Length > 0)
                {
                    v_prams.CopyTo(v_rete, 1);
                }
                v_rete[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_rete[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit result replaces the hashtable outright. On an exception the
                    // assignment never happens, and the empty hashtable created above is kept.
                    v_return_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_200050", v_rete, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }

            // The result is built before any rollback, so IsSuccess reflects only whether one of
            // the catch blocks above ran.
            CRunReturn rtReturn = new CRunReturn(v_success, v_error, v_return_table, v_return_hashtable);

            // Rolls back only on failure and only when a transaction was supplied.
            // SqlTransaction.Connection is null once a transaction has been committed or rolled
            // back, so this check skips a transaction that has already ended. On success nothing
            // is committed here; committing is left to the caller, as the single-argument
            // overloads do.
            if (!rtReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return rtReturn;
        }

        /// <summary>
        /// Runs FTSP_200054 in its own connection and transaction, so the caller supplies only the
        /// parameter object.
        /// </summary>
        public CRunReturn Run(CPara_200054 v_para)
        {
            // The connection string comes from the shared environment's current setting. The using
            // block closes the connection on every exit, including the return inside it.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // One transaction spans the whole procedure call, so its work is committed or
                // rolled back as a unit.
                System.Data.SqlClient.SqlTransaction v_tranction = v_connection.BeginTransaction();
                CRunReturn rtReturn = this.Run(v_para, v_connection, v_tranction);
                // Commits only on success. On failure the inner Run has already rolled back, so
                // there is nothing left to undo here. If the inner Run throws instead, no commit
                // happens and the connection is disposed with the transaction still uncommitted.
                if (rtReturn.IsSuccess)
                {
                    v_tranction.Commit();
                }
                // Returned from inside the using block; the connection is disposed after the
                // result has been chosen.
                return rtReturn;
            }
        }
        /// <summary>
        /// Builds the 23 parameters of FTSP_200054 and runs them on the caller's connection and
        /// transaction. Mode selection, date handling, error capture and rollback on failure work
        /// as in the FTSP_200050 overload. The field set differs: SettleID, LadCount and
        /// LadViceCount appear here, and the declaration and customs fields do not.
        /// </summary>
        public CRunReturn Run(CPara_200054 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            bool v_isQuery = false;
            System.Data.DataTable v_return_table = new System.Data.DataTable();
            System.Collections.Hashtable v_return_hashtable = new System.Collections.Hashtable();
            bool v_success = true;
            string v_error = "";
            // Indices 0 to 22 are filled below; the 24-slot arrays built later hold these plus the
            // return-value slot.
            System.Data.SqlClient.SqlParameter[] v_prams = new System.Data.SqlClient.SqlParameter[23];//0查询1编辑
            // Only 0 means query; every other value goes to the edit path.
            if (v_para.EditMode == 0)
            {
                v_isQuery = true;
            }

            v_prams[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_prams[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_prams[0].Value = v_para.EditMode;
            // Keyed with InputOutput like ShipID in the FTSP_200050 overload, unlike the plain
            // input fields that follow.
            v_prams[1] = new System.Data.SqlClient.SqlParameter("@ShipID", v_para.ParaDescription["ShipID", System.Data.ParameterDirection.InputOutput].DataType);
            v_prams[1].Direction = v_para.ParaDescription["ShipID", System.Data.ParameterDirection.InputOutput].IoType;
            v_prams[1].Value = v_para.ShipID;
            v_prams[2] = new System.Data.SqlClient.SqlParameter("@SettleID", v_para.ParaDescription["SettleID", System.Data.ParameterDirection.Input].DataType);
            v_prams[2].Direction = v_para.ParaDescription["SettleID", System.Data.ParameterDirection.Input].IoType;
            v_prams[2].Value = v_para.SettleID;
            v_prams[3] = new System.Data.SqlClient.SqlParameter("@GetNo", v_para.ParaDescription["GetNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[3].Direction = v_para.ParaDescription["GetNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[3].Value = v_para.GetNo;
            v_prams[4] = new System.Data.SqlClient.SqlParameter("@GetDates", v_para.ParaDescription["GetDates", System.Data.ParameterDirection.Input].DataType);
            v_prams[4].Direction = v_para.ParaDescription["GetDates", System.Data.ParameterDirection.Input].IoType;
            // Blank or marker-containing GetDates becomes DBNull. A null value throws here,
            // outside the try blocks.
            if (v_para.GetDates.Trim() == "" || v_para.GetDates.Trim().IndexOf("1900-01-01") != -1)
            {
                v_prams[4].Value = System.DBNull.Value;
            }
            else
            {
                v_prams[4].Value = v_para.GetDates;
            }
            // Indices here are independent of the FTSP_200050 overload. For example, ETD is slot 9
            // here but slot 12 there, so positions cannot be copied from one overload to the
            // other.
            v_prams[5] = new System.Data.SqlClient.SqlParameter("@TradeCountry", v_para.ParaDescription["TradeCountry", System.Data.ParameterDirection.Input].DataType);
            v_prams[5].Direction = v_para.ParaDescription["TradeCountry", System.Data.ParameterDirection.Input].IoType;
            v_prams[5].Value = v_para.TradeCountry;
            v_prams[6] = new System.Data.SqlClient.SqlParameter("@ConsumeCountry", v_para.ParaDescription["ConsumeCountry", System.Data.ParameterDirection.Input].DataType);
            v_prams[6].Direction = v_para.ParaDescription["ConsumeCountry", System.Data.ParameterDirection.Input].IoType;
            v_prams[6].Value = v_para.ConsumeCountry;
            v_prams[7] = new System.Data.SqlClient.SqlParameter("@EndCountry", v_para.ParaDescription["EndCountry", System.Data.ParameterDirection.Input].DataType);
            v_prams[7].Direction = v_para.ParaDescription["EndCountry", System.Data.ParameterDirection.Input].IoType;
            v_prams[7].Value = v_para.EndCountry;
            v_prams[8] = new System.Data.SqlClient.SqlParameter("@BoatName", v_para.ParaDescription["BoatName", System.Data.ParameterDirection.Input].DataType);
            v_prams[8].Direction = v_para.ParaDescription["BoatName", System.Data.ParameterDirection.Input].IoType;
            v_prams[8].Value = v_para.BoatName;
            v_prams[9] = new System.Data.SqlClient.SqlParameter("@ETD", v_para.ParaDescription["ETD", System.Data.ParameterDirection.Input].DataType);
            v_prams[9].Direction = v_para.ParaDescription["ETD", System.Data.ParameterDirection.Input].IoType;
            // Same DBNull rule for ETD as for GetDates.
            if (v_para.ETD.Trim() == "" || v_para.ETD.Trim().IndexOf("1900-01-01") != -1)
            {
                v_prams[9].Value = System.DBNull.Value;
            }
            else
            {
                v_prams[9].Value = v_para.ETD;
            }
            v_prams[10] = new System.Data.SqlClient.SqlParameter("@ETA", v_para.ParaDescription["ETA", System.Data.ParameterDirection.Input].DataType);
            v_prams[10].Direction = v_para.ParaDescription["ETA", System.Data.ParameterDirection.Input].IoType;
            // Same DBNull rule for ETA as for GetDates.
            if (v_para.ETA.Trim() == "" || v_para.ETA.Trim().IndexOf("1900-01-01") != -1)
            {
                v_prams[10].Value = System.DBNull.Value;
            }
            else
            {
                v_prams[10].Value = v_para.ETA;
            }
            // BoatNo comes after ETA here, whereas in the FTSP_200050 overload it comes before
            // ETD.
            v_prams[11] = new System.Data.SqlClient.SqlParameter("@BoatNo", v_para.ParaDescription["BoatNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[11].Direction = v_para.ParaDescription["BoatNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[11].Value = v_para.BoatNo;
            v_prams[12] = new System.Data.SqlClient.SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", System.Data.ParameterDirection.Input].DataType);
            v_prams[12].Direction = v_para.ParaDescription["StartPlace", System.Data.ParameterDirection.Input].IoType;
            v_prams[12].Value = v_para.StartPlace;
            v_prams[13] = new System.Data.SqlClient.SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", System.Data.ParameterDirection.Input].DataType);
            v_prams[13].Direction = v_para.ParaDescription["EndPlace", System.Data.ParameterDirection.Input].IoType;
            v_prams[13].Value = v_para.EndPlace;
            v_prams[14] = new System.Data.SqlClient.SqlParameter("@TransferPlace", v_para.ParaDescription["TransferPlace", System.Data.ParameterDirection.Input].DataType);
            v_prams[14].Direction = v_para.ParaDescription["TransferPlace", System.Data.ParameterDirection.Input].IoType;
            v_prams[14].Value = v_para.TransferPlace;
            v_prams[15] = new System.Data.SqlClient.SqlParameter("@TradeMode", v_para.ParaDescription["TradeMode", System.Data.ParameterDirection.Input].DataType);
            v_prams[15].Direction = v_para.ParaDescription["TradeMode", System.Data.ParameterDirection.Input].IoType;
            v_prams[15].Value = v_para.TradeMode;
            v_prams[16] = new System.Data.SqlClient.SqlParameter("@TransMode", v_para.ParaDescription["TransMode", System.Data.ParameterDirection.Input].DataType);
            v_prams[16].Direction = v_para.ParaDescription["TransMode", System.Data.ParameterDirection.Input].IoType;
            v_prams[16].Value = v_para.TransMode;
            v_prams[17] = new System.Data.SqlClient.SqlParameter("@CarriageMode", v_para.ParaDescription["CarriageMode", System.Data.ParameterDirection.Input].DataType);
            v_prams[17].Direction = v_para.ParaDescription["CarriageMode", System.Data.ParameterDirection.Input].IoType;
            v_prams[17].Value = v_para.CarriageMode;
            v_prams[18] = new System.Data.SqlClient.SqlParameter("@SupplyPlace", v_para.ParaDescription["SupplyPlace", System.Data.ParameterDirection.Input].DataType);
            v_prams[18].Direction = v_para.ParaDescription["SupplyPlace", System.Data.ParameterDirection.Input].IoType;
            v_prams[18].Value = v_para.SupplyPlace;
            v_prams[19] = new System.Data.SqlClient.SqlParameter("@TrayNum", v_para.ParaDescription["TrayNum", System.Data.ParameterDirection.Input].DataType);
            v_prams[19].Direction = v_para.ParaDescription["TrayNum", System.Data.ParameterDirection.Input].IoType;
            v_prams[19].Value = v_para.TrayNum;
            // LadCount and LadViceCount are passed as they are, with no empty-value substitution.
            v_prams[20] = new System.Data.SqlClient.SqlParameter("@LadCount", v_para.ParaDescription["LadCount", System.Data.ParameterDirection.Input].DataType);
            v_prams[20].Direction = v_para.ParaDescription["LadCount", System.Data.ParameterDirection.Input].IoType;
            v_prams[20].Value = v_para.LadCount;
            v_prams[21] = new System.Data.SqlClient.SqlParameter("@LadViceCount", v_para.ParaDescription["LadViceCount", System.Data.ParameterDirection.Input].DataType);
            v_prams[21].Direction = v_para.ParaDescription["LadViceCount", System.Data.ParameterDirection.Input].IoType;
            v_prams[21].Value = v_para.LadViceCount;
            v_prams[22] = new System.Data.SqlClient.SqlParameter("@ContnerAndSealNo", v_para.ParaDescription["ContnerAndSealNo", System.Data.ParameterDirection.Input].DataType);
            v_prams[22].Direction = v_para.ParaDescription["ContnerAndSealNo", System.Data.ParameterDirection.Input].IoType;
            v_prams[22].Value = v_para.ContnerAndSealNo;
            // Query and edit paths differ only in the data component used and in where the result
            // is stored.
            if (v_isQuery)
            {
                try
                {
                    // 23 fields plus the return-value slot gives 24.
                    System.Data.SqlClient.SqlParameter[] v_rets = new System.Data.SqlClient.SqlParameter[24];
                    if (v_prams.Length > 0)
                    {
                        // v_prams[0] lands in v_rets[1], and v_prams[22], ContnerAndSealNo, lands
                        // in v_rets[23].
                        v_prams.CopyTo(v_rets, 1);
                    }
                    v_rets[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_rets[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The rows become the result table; the hashtable may be filled through ref.
                    // Any exception turns into a failed result carrying only its message.
                    v_return_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_200054", v_rets, v_connection, v_transaction, ref v_return_hashtable);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }
            else
            {
                // The edit array is built outside the try, so only the component call below is
                // guarded.
                System.Data.SqlClient.SqlParameter[] v_rete = new System.Data.SqlClient.SqlParameter[24];
                if (v_prams.Length > 0)
                {
                    v_prams.CopyTo(v_rete, 1);
                }
                v_rete[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_rete[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // Replaces the hashtable; the result table stays empty on this path.
                    v_return_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_200054", v_rete, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }

            // Success is decided only by whether a catch block ran above.
            CRunReturn rtReturn = new CRunReturn(v_success, v_error, v_return_table, v_return_hashtable);

            // Rolls back only when the call failed and the supplied transaction has not already
            // ended.
            if (!rtReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return rtReturn;
        }

        /// <summary>
        /// Runs FTSP_200061 in its own connection and transaction, committing only when the
        /// three-argument overload reports success.
        /// </summary>
        public CRunReturn Run(CPara_200061 v_para)
        {
            // Connection string from the shared environment; the using block disposes the
            // connection even on the early return.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_tranction = v_connection.BeginTransaction();
                // A failed result has already rolled the transaction back, so this overload only
                // decides whether to commit.
                CRunReturn rtReturn = this.Run(v_para, v_connection, v_tranction);
                if (rtReturn.IsSuccess)
                {
                    v_tranction.Commit();
                }
                return rtReturn;
            }
        }
        /// <summary>
        /// Builds the four parameters of FTSP_200061 and runs them on the caller's connection and
        /// transaction. None of these fields is a date, so every value goes through exactly as set,
        /// with no DBNull substitution. Mode selection, error capture and rollback on failure match
        /// the other three-argument overloads.
        /// </summary>
        public CRunReturn Run(CPara_200061 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            bool v_isQuery = false;
            System.Data.DataTable v_return_table = new System.Data.DataTable();
            System.Collections.Hashtable v_return_hashtable = new System.Collections.Hashtable();
            bool v_success = true;
            string v_error = "";
            // Indices 0 to 3 are filled below; the 5-slot arrays add the return-value slot in
            // front.
            System.Data.SqlClient.SqlParameter[] v_prams = new System.Data.SqlClient.SqlParameter[4];//0查询1编辑
            if (v_para.EditMode == 0)
            {
                v_isQuery = true;
            }

            v_prams[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_prams[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            v_prams[0].Value = v_para.EditMode;
            // BillID is keyed with Input, so unlike ShipID in the other overloads it uses a plain
            // input descriptor entry.
            v_prams[1] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].DataType);
            v_prams[1].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].IoType;
            v_prams[1].Value = v_para.BillID;
            v_prams[2] = new System.Data.SqlClient.SqlParameter("@BillType", v_para.ParaDescription["BillType", System.Data.ParameterDirection.Input].DataType);
            v_prams[2].Direction = v_para.ParaDescription["BillType", System.Data.ParameterDirection.Input].IoType;
            v_prams[2].Value = v_para.BillType;
            v_prams[3] = new System.Data.SqlClient.SqlParameter("@BillMemo", v_para.ParaDescription["BillMemo", System.Data.ParameterDirection.Input].DataType);
            v_prams[3].Direction = v_para.ParaDescription["BillMemo", System.Data.ParameterDirection.Input].IoType;
            v_prams[3].Value = v_para.BillMemo;
            // EditMode 0 runs the query component; any other value runs the edit component.
            if (v_isQuery)
            {
                try
                {
                    // Four fields plus the return-value slot gives 5.
                    System.Data.SqlClient.SqlParameter[] v_rets = new System.Data.SqlClient.SqlParameter[5];
                    if (v_prams.Length > 0)
                    {
                        // v_prams[0] through v_prams[3] land in v_rets[1] through v_rets[4].
                        v_prams.CopyTo(v_rets, 1);
                    }
                    v_rets[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_rets[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The rows become the result table. Errors become a failed result with
                    // ex.Message, and the hashtable keeps whatever entries it had.
                    v_return_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_200061", v_rets, v_connection, v_transaction, ref v_return_hashtable);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }
            else
            {
                // Same 5-slot layout as the query path, built outside the try.
                System.Data.SqlClient.SqlParameter[] v_rete = new System.Data.SqlClient.SqlParameter[5];
                if (v_prams.Length > 0)
                {
                    v_prams.CopyTo(v_rete, 1);
                }
                v_rete[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_rete[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit component's hashtable becomes the result; the table stays empty.
                    v_return_hashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_200061", v_rete, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }

            // Success reflects only the catch blocks above.
            CRunReturn rtReturn = new CRunReturn(v_success, v_error, v_return_table, v_return_hashtable);

            // Rolls back only on failure, and only if a transaction was supplied that has not
            // already ended.
            if (!rtReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return rtReturn;
        }

        /// <summary>
        /// Runs the CPara_200065 operation in its own connection and transaction, the same way as
        /// the other single-argument overloads.
        /// </summary>
        public CRunReturn Run(CPara_200065 v_para)
        {
            // The using block closes the connection on every exit, including the return inside it.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_tranction = v_connection.BeginTransaction();
                // Overload resolution on the parameter type picks the three-argument Run for
                // CPara_200065.
                CRunReturn rtReturn = this.Run(v_para, v_connection, v_tranction);
                if (rtReturn.IsSuccess)
                {
                    // Commits only when the inner call succeeded; a failed call has already rolled
                    // back.
                    v_tranction.Commit();
                }
                return rtReturn;
            }
        }
    }
}
