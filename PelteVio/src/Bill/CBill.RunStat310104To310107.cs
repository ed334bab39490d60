/*
 * Builds the stored-procedure parameter lists for the 310104 to 310107 statistics runs and
 * executes them on SQL Server inside a transaction. Each overload that takes a connection and
 * transaction fills a SqlParameter array from its parameter object and turns blank or sentinel
 * dates into DBNull. It then puts an integer return-value slot in front, calls a data-access
 * singleton, and wraps the outcome in a CRunReturn, rolling back the passed transaction when the
 * call failed. The single-argument overloads open a fresh connection from the current
 * environment's connection string, begin a transaction, delegate to the matching three-argument
 * overload, and commit only on success.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data.SqlClient;

namespace PelteVio.Bill
{
	public partial class CBill
	{
		/// <summary>
		/// Runs the 310104 statistic on a connection and transaction owned by the caller. The
		/// connection must already be open and the transaction still live. On failure this method
		/// rolls the transaction back itself, so the caller can only commit on success and must not
		/// expect the transaction to be usable after a failure.
		/// </summary>
		public CRunReturn Run(CPara_stat310104 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			//	Using connection.
			//	fix the bug of use the sp in query access class.
			bool lv_use_tran = false;
            // Stays empty unless the query-access branch fills it, so the returned CRunReturn
            // always carries a table object, possibly with no rows.
            DataTable lv_dataTable = new DataTable();
			// Either filled by reference in the query-access call or replaced by the edit-access
			// call's return value; it is passed unchanged into CRunReturn.
			Hashtable lv_ht = new Hashtable();
			// Success stays true unless the database call throws. Only that call is inside a try,
			// so an exception while building the parameters below reaches the caller without this
			// method's rollback.
			bool lv_success = true;
			string lv_strErrMsg = "";
	
			// Fifteen slots: indices 0 to 4 are inputs and 5 to 14 have no value set. This order
			// is kept when the array is shifted behind the return-value slot.
			SqlParameter[] lv_arrPara = new SqlParameter[15];
			// ParaDescription is looked up by name and direction. The parameter's actual Direction
			// comes from that entry's IoType, not from the direction used as the lookup key.
			lv_arrPara[0] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
			lv_arrPara[0].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
			lv_arrPara[0].Value = v_para.CustOpCode;
			lv_arrPara[1] = new SqlParameter("@ShippingDateF", v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].DataType);
			lv_arrPara[1].Direction = v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].IoType;
			// A date string that trims to empty, or that contains the sentinel string anywhere (so
			// a value with a time part appended also matches), is sent as DBNull. For example, "
			// " trims to "" and becomes DBNull. The string must not be null, because Trim is
			// called on it.
			if( v_para.ShippingDateF.Trim() == "" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[1].Value = System.DBNull.Value;
			else
				lv_arrPara[1].Value = v_para.ShippingDateF;
			lv_arrPara[2] = new SqlParameter("@ShippingDateT", v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].DataType);
			lv_arrPara[2].Direction = v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].IoType;
			// Same blank-or-sentinel rule as the shipping-date from value.
			if( v_para.ShippingDateT.Trim() == "" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[2].Value = System.DBNull.Value;
			else
				lv_arrPara[2].Value = v_para.ShippingDateT;
			lv_arrPara[3] = new SqlParameter("@ETDFrom", v_para.ParaDescription["ETDFrom", ParameterDirection.Input].DataType);
			lv_arrPara[3].Direction = v_para.ParaDescription["ETDFrom", ParameterDirection.Input].IoType;
			// Same blank-or-sentinel rule, applied to the ETD range start.
			if( v_para.ETDFrom.Trim() == "" || v_para.ETDFrom.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[3].Value = System.DBNull.Value;
			else
				lv_arrPara[3].Value = v_para.ETDFrom;
			lv_arrPara[4] = new SqlParameter("@ETDTo", v_para.ParaDescription["ETDTo", ParameterDirection.Input].DataType);
			lv_arrPara[4].Direction = v_para.ParaDescription["ETDTo", ParameterDirection.Input].IoType;
			// Same rule for the ETD range end; any other text is passed through as a string for
			// the provider to convert.
			if( v_para.ETDTo.Trim() == "" || v_para.ETDTo.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[4].Value = System.DBNull.Value;
			else
				lv_arrPara[4].Value = v_para.ETDTo;
			// From here on the parameters get only a name, a type and a direction, never a Value.
			// What they carry depends on the direction their IoType assigns.
			lv_arrPara[5] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[5].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[6] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[6].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[7] = new SqlParameter("@TQty", v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[7].Direction = v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[8] = new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[8].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[9] = new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[9].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[10] = new SqlParameter("@SumMoneyUSD", v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[10].Direction = v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[11] = new SqlParameter("@MoneyRate", v_para.ParaDescription["MoneyRate", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[11].Direction = v_para.ParaDescription["MoneyRate", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[12] = new SqlParameter("@FOBMoney", v_para.ParaDescription["FOBMoney", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[12].Direction = v_para.ParaDescription["FOBMoney", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[13] = new SqlParameter("@FOBRMB", v_para.ParaDescription["FOBRMB", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[13].Direction = v_para.ParaDescription["FOBRMB", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[14] = new SqlParameter("@FOBUSD", v_para.ParaDescription["FOBUSD", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[14].Direction = v_para.ParaDescription["FOBUSD", ParameterDirection.ReturnValue].IoType;
			// The flag picks the access path. The query-access call returns a DataTable and fills
			// the Hashtable by reference. The edit-access call returns only a Hashtable and leaves
			// lv_dataTable empty. Each path names a different procedure for the same statistic.
			if(lv_use_tran)
            {
                try
                {
									// One slot larger than lv_arrPara so that index 0 can hold the
									// integer return value.
									SqlParameter[] lv_arrParatemp = new SqlParameter[16];
					if(lv_arrPara.Length>0) 
					{
						// CopyTo at offset 1 shifts every parameter up by one, so input 0 lands at
						// index 1 and slot 14 at index 15. The same SqlParameter objects are
						// reused, because CopyTo copies references.
						lv_arrPara.CopyTo(lv_arrParatemp,1);
							}

				// Set after the copy, because the copy starts at index 1 and would not overwrite
				// it either way; index 0 must hold this return-value parameter.
				lv_arrParatemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				lv_arrParatemp[0].Direction = ParameterDirection.ReturnValue;
						// Runs FTSP_310104 through the query-access singleton on the caller's
						// connection and transaction.
						lv_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_310104", lv_arrParatemp, v_connection, v_transaction, ref lv_ht);
                }
                catch (Exception e)
                {
                    // The exception is swallowed and only its message is kept, so callers must
                    // check IsSuccess instead of relying on an exception.
                    lv_success = false;
                    lv_strErrMsg = e.Message;
                }
            }
            else
            {
                                	// Same sixteen-slot layout as the other branch, built outside
                                	// the try so that only the procedure call itself is guarded.
                                	SqlParameter[] lv_arrParatemp = new SqlParameter[16];
					if(lv_arrPara.Length>0) 
					{
						lv_arrPara.CopyTo(lv_arrParatemp,1);
							}

				// Index 0 is the integer return value; indices 1 to 15 are the shifted parameters.
				lv_arrParatemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				lv_arrParatemp[0].Direction = ParameterDirection.ReturnValue;
	            try
	            {
		               	// Runs FTStatSP_310104 through the edit-access singleton; its return value
		               	// replaces the Hashtable created above.
		               	lv_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310104", lv_arrParatemp, v_connection, v_transaction);
	      		}
	            catch(Exception e)
	            {
	                // Same handling as the query path: the failure is recorded and the message
	                // kept for CRunReturn.
	                lv_success = false;
	                lv_strErrMsg = e.Message;
	            }
		}
                // The rollback test below reads IsSuccess from this object. The guard on the
                // transaction's Connection skips a transaction that is already finished, because
                // that property turns null after a commit or rollback.
                CRunReturn run_return = new  CRunReturn(lv_success, lv_strErrMsg, lv_dataTable, lv_ht);

        	//	if error occurs, then rollback the transaction.
        	if (!run_return.IsSuccess)
            if (v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();

        		// On success nothing is committed here; committing stays with whoever began the
        		// transaction.
        		return run_return;
		}
        /// <summary>
        /// Opens its own connection and transaction for the 310105 statistic and delegates to the
        /// three-argument overload.
        /// </summary>
        public CRunReturn Run(CPara_stat310105 v_para)
        {
                        //	add the trasaction environment.
            //	to make all the table operation in one transaciton.
            //	fix the bug that when "Database Lock" error, the programe cannot jump out 
            //	add the trasaction environment.
            //	to make all the table operation in one transaciton.
            using (SqlConnection lv_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction. The using block closes it
                // when the method returns, including on the return inside the block.
                lv_conn.Open();

                // One transaction covers the whole procedure call, so the run is applied entirely
                // or not at all.
                SqlTransaction lv_tran = lv_conn.BeginTransaction();

                // Chosen by the CPara_stat310105 parameter type; on failure this call has already
                // rolled lv_tran back.
                CRunReturn run_return = Run(v_para, lv_conn, lv_tran);
                // Only success needs handling here. If an exception escapes before commit, closing
                // the connection at the end of the using block rolls back the open transaction.
                if(run_return.IsSuccess)
                	lv_tran.Commit();
                		
            //	Trasaction method.
            return run_return;
			}
		   }
		
		/// <summary>
		/// Same steps as the 310104 overload, with Country added as input 3 and EndCountry as the
		/// first valueless slot. That gives sixteen parameters, and seventeen slots once the return
		/// value is put in front.
		/// </summary>
		public CRunReturn Run(CPara_stat310105 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			//	Using connection.
			//	fix the bug of use the sp in query access class.
			bool lv_use_tran = false;
            DataTable lv_dataTable = new DataTable();
			Hashtable lv_ht = new Hashtable();
			bool lv_success = true;
			string lv_strErrMsg = "";

			// Indices 0 to 5 are inputs and 6 to 15 are valueless slots; the date inputs sit at 1,
			// 2, 4 and 5.
			SqlParameter[] lv_arrPara = new SqlParameter[16];
			lv_arrPara[0] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
			lv_arrPara[0].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
			lv_arrPara[0].Value = v_para.CustOpCode;
			lv_arrPara[1] = new SqlParameter("@ShippingDateF", v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].DataType);
			lv_arrPara[1].Direction = v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].IoType;
			if( v_para.ShippingDateF.Trim() == "" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[1].Value = System.DBNull.Value;
			else
				lv_arrPara[1].Value = v_para.ShippingDateF;
			lv_arrPara[2] = new SqlParameter("@ShippingDateT", v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].DataType);
			lv_arrPara[2].Direction = v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].IoType;
			if( v_para.ShippingDateT.Trim() == "" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[2].Value = System.DBNull.Value;
			else
				lv_arrPara[2].Value = v_para.ShippingDateT;
			lv_arrPara[3] = new SqlParameter("@Country", v_para.ParaDescription["Country", ParameterDirection.Input].DataType);
			lv_arrPara[3].Direction = v_para.ParaDescription["Country", ParameterDirection.Input].IoType;
			// Country is passed as given, without the blank-to-DBNull conversion that the dates
			// get.
			lv_arrPara[3].Value = v_para.Country;
			lv_arrPara[4] = new SqlParameter("@ETDFrom", v_para.ParaDescription["ETDFrom", ParameterDirection.Input].DataType);
			lv_arrPara[4].Direction = v_para.ParaDescription["ETDFrom", ParameterDirection.Input].IoType;
			if( v_para.ETDFrom.Trim() == "" || v_para.ETDFrom.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[4].Value = System.DBNull.Value;
			else
				lv_arrPara[4].Value = v_para.ETDFrom;
			lv_arrPara[5] = new SqlParameter("@ETDTo", v_para.ParaDescription["ETDTo", ParameterDirection.Input].DataType);
			lv_arrPara[5].Direction = v_para.ParaDescription["ETDTo", ParameterDirection.Input].IoType;
			if( v_para.ETDTo.Trim() == "" || v_para.ETDTo.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[5].Value = System.DBNull.Value;
			else
				lv_arrPara[5].Value = v_para.ETDTo;
			// First valueless slot; after the shift it lands at index 7 of the array sent.
			lv_arrPara[6] = new SqlParameter("@EndCountry", v_para.ParaDescription["EndCountry", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[6].Direction = v_para.ParaDescription["EndCountry", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[7] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[7].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[8] = new SqlParameter("@TQty", v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[8].Direction = v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[9] = new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[9].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[10] = new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[10].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[11] = new SqlParameter("@SumMoneyUSD", v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[11].Direction = v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[12] = new SqlParameter("@MoneyRate", v_para.ParaDescription["MoneyRate", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[12].Direction = v_para.ParaDescription["MoneyRate", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[13] = new SqlParameter("@FOBMoney", v_para.ParaDescription["FOBMoney", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[13].Direction = v_para.ParaDescription["FOBMoney", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[14] = new SqlParameter("@FOBRMB", v_para.ParaDescription["FOBRMB", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[14].Direction = v_para.ParaDescription["FOBRMB", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[15] = new SqlParameter("@FOBUSD", v_para.ParaDescription["FOBUSD", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[15].Direction = v_para.ParaDescription["FOBUSD", ParameterDirection.ReturnValue].IoType;
			if(lv_use_tran)
            {
                try
                {
									// Seventeen slots: index 0 is the return value and 1 to 16 are
									// the shifted parameters.
									SqlParameter[] lv_arrParatemp = new SqlParameter[17];
					if(lv_arrPara.Length>0) 
					{
						lv_arrPara.CopyTo(lv_arrParatemp,1);
							}

				lv_arrParatemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				lv_arrParatemp[0].Direction = ParameterDirection.ReturnValue;
						// The query path fills lv_dataTable and lv_ht in one call.
						lv_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_310105", lv_arrParatemp, v_connection, v_transaction, ref lv_ht);
                }
                catch (Exception e)
                {
                    lv_success = false;
                    lv_strErrMsg = e.Message;
                }
            }
            else
            {
                                	// Same seventeen-slot layout, built before the guarded call.
                                	SqlParameter[] lv_arrParatemp = new SqlParameter[17];
					if(lv_arrPara.Length>0) 
					{
						lv_arrPara.CopyTo(lv_arrParatemp,1);
							}

				lv_arrParatemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				lv_arrParatemp[0].Direction = ParameterDirection.ReturnValue;
	            try
	            {
		               	// Calls FTStatSP_310105; lv_dataTable stays the empty table created above.
		               	lv_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310105", lv_arrParatemp, v_connection, v_transaction);
	      		}
	            catch(Exception e)
	            {
	                // The failure is recorded rather than thrown, so the rollback below runs.
	                lv_success = false;
	                lv_strErrMsg = e.Message;
	            }
		}
                // As in the 310104 overload, a failure rolls back the caller's transaction if it
                // still has a connection.
                CRunReturn run_return = new  CRunReturn(lv_success, lv_strErrMsg, lv_dataTable, lv_ht);

        	//	if error occurs, then rollback the transaction.
        	if (!run_return.IsSuccess)
            if (v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();

        		// The caller receives the flag, the message, the possibly empty table and the
        		// Hashtable.
        		return run_return;
		}
        /// <summary>
        /// Single-argument entry for 310106, with the same open, begin, delegate and
        /// commit-on-success sequence as the 310105 entry.
        /// </summary>
        public CRunReturn Run(CPara_stat310106 v_para)
        {
                        //	add the trasaction environment.
            //	to make all the table operation in one transaciton.
            //	fix the bug that when "Database Lock" error, the programe cannot jump out 
            //	add the trasaction environment.
            //	to make all the table operation in one transaciton.
            using (SqlConnection lv_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                lv_conn.Open();

                // Begun on the newly opened connection and passed down, so the inner overload runs
                // entirely inside it.
                SqlTransaction lv_tran = lv_conn.BeginTransaction();

                // Resolved to the three-argument overload by the CPara_stat310106 type.
                CRunReturn run_return = Run(v_para, lv_conn, lv_tran);
                // Commit only when the inner run reports success; otherwise it has already rolled
                // back.
                if(run_return.IsSuccess)
                	lv_tran.Commit();
                		
            //	Trasaction method.
            return run_return;
			}
		   }
		
		/// <summary>
		/// Like the 310105 overload, with CompanyIDs as input 3 and CompanyID as the first
		/// valueless slot.
		/// </summary>
		public CRunReturn Run(CPara_stat310106 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			//	Using connection.
			//	fix the bug of use the sp in query access class.
			bool lv_use_tran = false;
            DataTable lv_dataTable = new DataTable();
			Hashtable lv_ht = new Hashtable();
			bool lv_success = true;
			string lv_strErrMsg = "";

			SqlParameter[] lv_arrPara = new SqlParameter[16];
			lv_arrPara[0] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
			lv_arrPara[0].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
			lv_arrPara[0].Value = v_para.CustOpCode;
			lv_arrPara[1] = new SqlParameter("@ShippingDateF", v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].DataType);
			lv_arrPara[1].Direction = v_para.ParaDescription["ShippingDateF", ParameterDirection.Input].IoType;
			if( v_para.ShippingDateF.Trim() == "" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[1].Value = System.DBNull.Value;
			else
				lv_arrPara[1].Value = v_para.ShippingDateF;
			lv_arrPara[2] = new SqlParameter("@ShippingDateT", v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].DataType);
			lv_arrPara[2].Direction = v_para.ParaDescription["ShippingDateT", ParameterDirection.Input].IoType;
			if( v_para.ShippingDateT.Trim() == "" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[2].Value = System.DBNull.Value;
			else
				lv_arrPara[2].Value = v_para.ShippingDateT;
			lv_arrPara[3] = new SqlParameter("@CompanyIDs", v_para.ParaDescription["CompanyIDs", ParameterDirection.Input].DataType);
			lv_arrPara[3].Direction = v_para.ParaDescription["CompanyIDs", ParameterDirection.Input].IoType;
			// CompanyIDs is passed unchanged, with no empty-to-DBNull handling.
			lv_arrPara[3].Value = v_para.CompanyIDs;
			lv_arrPara[4] = new SqlParameter("@ETDFrom", v_para.ParaDescription["ETDFrom", ParameterDirection.Input].DataType);
			lv_arrPara[4].Direction = v_para.ParaDescription["ETDFrom", ParameterDirection.Input].IoType;
			if( v_para.ETDFrom.Trim() == "" || v_para.ETDFrom.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[4].Value = System.DBNull.Value;
			else
				lv_arrPara[4].Value = v_para.ETDFrom;
			lv_arrPara[5] = new SqlParameter("@ETDTo", v_para.ParaDescription["ETDTo", ParameterDirection.Input].DataType);
			lv_arrPara[5].Direction = v_para.ParaDescription["ETDTo", ParameterDirection.Input].IoType;
			if( v_para.ETDTo.Trim() == "" || v_para.ETDTo.Trim().IndexOf("1900-01-01") != -1)
				lv_arrPara[5].Value = System.DBNull.Value;
			else
				lv_arrPara[5].Value = v_para.ETDTo;
			// Valueless slots start at index 6 here as well, so after the shift CompanyID sits at
			// index 7.
			lv_arrPara[6] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[6].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[7] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[7].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[8] = new SqlParameter("@TQty", v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[8].Direction = v_para.ParaDescription["TQty", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[9] = new SqlParameter("@SumMoney", v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[9].Direction = v_para.ParaDescription["SumMoney", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[10] = new SqlParameter("@SumMoneyRMB", v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[10].Direction = v_para.ParaDescription["SumMoneyRMB", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[11] = new SqlParameter("@SumMoneyUSD", v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[11].Direction = v_para.ParaDescription["SumMoneyUSD", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[12] = new SqlParameter("@MoneyRate", v_para.ParaDescription["MoneyRate", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[12].Direction = v_para.ParaDescription["MoneyRate", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[13] = new SqlParameter("@FOBMoney", v_para.ParaDescription["FOBMoney", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[13].Direction = v_para.ParaDescription["FOBMoney", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[14] = new SqlParameter("@FOBRMB", v_para.ParaDescription["FOBRMB", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[14].Direction = v_para.ParaDescription["FOBRMB", ParameterDirection.ReturnValue].IoType;
			lv_arrPara[15] = new SqlParameter("@FOBUSD", v_para.ParaDescription["FOBUSD", ParameterDirection.ReturnValue].DataType);
			lv_arrPara[15].Direction = v_para.ParaDescription["FOBUSD", ParameterDirection.ReturnValue].IoType;
			if(lv_use_tran)
            {
                try
                {
									SqlParameter[] lv_arrParatemp = new SqlParameter[17];
					if(lv_arrPara.Length>0) 
					{
						lv_arrPara.CopyTo(lv_arrParatemp,1);
							}

				lv_arrParatemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				lv_arrParatemp[0].Direction = ParameterDirection.ReturnValue;
						// Query path for 310106: fills both the table and the Hashtable.
						lv_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_310106", lv_arrParatemp, v_connection, v_transaction, ref lv_ht);
                }
                catch (Exception e)
                {
                    lv_success = false;
                    lv_strErrMsg = e.Message;
                }
            }
            else
            {
                                	// Return-value slot at index 0, parameters at 1 to 16.
                                	SqlParameter[] lv_arrParatemp = new SqlParameter[17];
					if(lv_arrPara.Length>0) 
					{
						lv_arrPara.CopyTo(lv_arrParatemp,1);
							}

				lv_arrParatemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				lv_arrParatemp[0].Direction = ParameterDirection.ReturnValue;
	            try
	            {
		               	// Calls FTStatSP_310106 on the caller's connection and transaction.
		               	lv_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310106", lv_arrParatemp, v_connection, v_transaction);
	      		}
	            catch(Exception e)
	            {
	                lv_success = false;
	                lv_strErrMsg = e.Message;
	            }
		}
                // Failure triggers the rollback below; success leaves the transaction for the
                // caller.
                CRunReturn run_return = new  CRunReturn(lv_success, lv_strErrMsg, lv_dataTable, lv_ht);

        	//	if error occurs, then rollback the transaction.
        	if (!run_return.IsSuccess)
            if (v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();

        		return run_return;
		}
        /// <summary>
        /// Entry for 310107, following the same sequence; the three-argument overload it calls is
        /// chosen by the CPara_stat310107 type.
        /// </summary>
        public CRunReturn Run(CPara_stat310107 v_para)
        {
                        //	add the trasaction environment.
            //	to make all the table operation in one transaciton.
            //	fix the bug that when "Database Lock" error, the programe cannot jump out 
            //	add the trasaction environment.
            //	to make all the table operation in one transaciton.
            using (SqlConnection lv_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Uses the environment's current connection string, so it runs against whatever
                // database that string selects at call time.
                lv_conn.Open();

                SqlTransaction lv_tran = lv_conn.BeginTransaction();

                // Any failure reported here has already rolled lv_tran back inside the call.
                CRunReturn run_return = Run(v_para, lv_conn, lv_tran);
                // Commits only after a successful run; otherwise the transaction was rolled back
                // in the call or ends when the connection closes.
                if(run_return.IsSuccess)
                	lv_tran.Commit();
                		
            //	Trasaction method.
            return run_return;
			}
		   }
	}
 }
