/*
 * Runs the stored procedures FTSP_200034 and FTSP_200049 inside SQL Server transactions, and
 * applies the same transaction wrapper to the CPara_200050 parameter type. Each parameter type has
 * two Run overloads. One opens a connection from the environment's current connection string,
 * begins a transaction and commits only when the inner call reports success. The other builds
 * SqlParameters from the parameter object and its ParaDescription table, puts a return-value
 * parameter in slot 0 ahead of the inputs, and executes on the connection and transaction it is
 * given. It catches exceptions around the procedure call into a failed CRunReturn (flag, message,
 * DataTable, Hashtable) and rolls the shared transaction back on failure.
 */
using System;
using System.Data.SqlClient; 
using System.Data;  
using System.Collections;
using System.Collections.Generic;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
 
namespace PelteVio.Bill
{
	public partial class CBill
	{
		/// <summary>
		/// Opening database connection manually.
		/// </summary>
		public CRunReturn Run(CPara_200034 v_para)
		{
			// The connection is created and disposed here, so it lives only for this one call and
			// the transaction begun on it is private to it.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Opened before BeginTransaction, which needs an open connection.
				connection.Open();
				
				// The transaction is passed down so the inner overload can roll it back itself on
				// failure, leaving this method to commit only on success. If the inner call throws
				// instead of returning, no commit runs and the using block still disposes the
				// connection.
				SqlTransaction v_transaction = connection.BeginTransaction();
	            CRunReturn returnValue = Run(v_para, connection, v_transaction);
	            // On failure the inner overload has already rolled back, so nothing is left to
	            // undo here; committing a completed SqlTransaction would throw.
	            if (returnValue.IsSuccess) 
	            {
	                v_transaction.Commit();
	            }
	            // Returned inside the using block, so the connection is disposed after the commit
	            // decision and before the caller sees the result.
	            return returnValue;
			}
        }

		/// <summary>
		/// Running with exists connection.
		/// </summary>
		public CRunReturn Run(CPara_200034 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Stays false unless EditMode is 0, which selects the query path below; any other
			// EditMode value goes to the edit path.
			bool isInsertDB = false;
			// Starts as an empty table so CRunReturn always receives a non-null DataTable, even
			// when the edit path runs or the call fails.
			DataTable table = new DataTable();
			// Filled by the query access through its ref argument, or replaced by the edit
			// access's return value, depending on the path taken.
			Hashtable returnHashTable = new Hashtable();
			bool success = true;
			string message = "";


			// Each parameter's SQL type comes from ParaDescription, looked up by name and
			// direction; ID is the only one looked up as InputOutput. The order matters: positions
			// 0 to 49 are used by the index-based assignments that follow and end up in slots 1 to
			// 50 of the array sent to the procedure.
			SqlParameter[] input = new SqlParameter[50]
			{
                	new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType),
	                new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType),
	                new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].DataType),
	                new SqlParameter("@DetailID", v_para.ParaDescription["DetailID", ParameterDirection.Input].DataType),
	                new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType),
	                new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType),
	                new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType),
	                new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType),
	                new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType),
	                new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType),
	                new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType),
	                new SqlParameter("@OuterSize", v_para.ParaDescription["OuterSize", ParameterDirection.Input].DataType),
	                new SqlParameter("@FactoryName", v_para.ParaDescription["FactoryName", ParameterDirection.Input].DataType),
	                new SqlParameter("@BoxSchemeID", v_para.ParaDescription["BoxSchemeID", ParameterDirection.Input].DataType),
	                new SqlParameter("@TrayNo", v_para.ParaDescription["TrayNo", ParameterDirection.Input].DataType),
	                new SqlParameter("@TrayCount", v_para.ParaDescription["TrayCount", ParameterDirection.Input].DataType),
	                new SqlParameter("@BoxNo", v_para.ParaDescription["BoxNo", ParameterDirection.Input].DataType),
	                new SqlParameter("@BoxNum", v_para.ParaDescription["BoxNum", ParameterDirection.Input].DataType),
	                new SqlParameter("@PerBoxAmount", v_para.ParaDescription["PerBoxAmount", ParameterDirection.Input].DataType),
	                new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType),
	                new SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType),
	                new SqlParameter("@BoxGross", v_para.ParaDescription["BoxGross", ParameterDirection.Input].DataType),
	                new SqlParameter("@GrossTotal", v_para.ParaDescription["GrossTotal", ParameterDirection.Input].DataType),
	                new SqlParameter("@BoxNet", v_para.ParaDescription["BoxNet", ParameterDirection.Input].DataType),
	                new SqlParameter("@NetTotal", v_para.ParaDescription["NetTotal", ParameterDirection.Input].DataType),
	                new SqlParameter("@BoxBulk", v_para.ParaDescription["BoxBulk", ParameterDirection.Input].DataType),
	                new SqlParameter("@BulkTotal", v_para.ParaDescription["BulkTotal", ParameterDirection.Input].DataType),
	                new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item1", v_para.ParaDescription["Item1", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item2", v_para.ParaDescription["Item2", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item3", v_para.ParaDescription["Item3", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item4", v_para.ParaDescription["Item4", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item5", v_para.ParaDescription["Item5", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item6", v_para.ParaDescription["Item6", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item7", v_para.ParaDescription["Item7", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item8", v_para.ParaDescription["Item8", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item9", v_para.ParaDescription["Item9", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item10", v_para.ParaDescription["Item10", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item11", v_para.ParaDescription["Item11", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item12", v_para.ParaDescription["Item12", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item13", v_para.ParaDescription["Item13", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item14", v_para.ParaDescription["Item14", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item15", v_para.ParaDescription["Item15", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item16", v_para.ParaDescription["Item16", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item17", v_para.ParaDescription["Item17", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item18", v_para.ParaDescription["Item18", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item19", v_para.ParaDescription["Item19", ParameterDirection.Input].DataType),
	                new SqlParameter("@Item20", v_para.ParaDescription["Item20", ParameterDirection.Input].DataType),
	                new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType),
	                new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),

        	}; 

			// The direction actually set is the description's IoType, not the direction used as
			// the lookup key, so ParaDescription decides whether the procedure can write a value
			// back into this parameter. Values are assigned as the properties hold them; a null is
			// not turned into DBNull here.
			input[0].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
        	input[0].Value = v_para.ID;
			input[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
        	input[1].Value = v_para.BillID;
			input[2].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].IoType;
        	input[2].Value = v_para.InvoiceNo;
			input[3].Direction = v_para.ParaDescription["DetailID", ParameterDirection.Input].IoType;
        	input[3].Value = v_para.DetailID;
			input[4].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
        	input[4].Value = v_para.GoodsCode;
			input[5].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
        	input[5].Value = v_para.GoodsCName;
			input[6].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
        	input[6].Value = v_para.GoodsEName;
			input[7].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
        	input[7].Value = v_para.GoodsCDesc;
			input[8].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
        	input[8].Value = v_para.GoodsEDesc;
			input[9].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
        	input[9].Value = v_para.CustGoodsCode;
			input[10].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
        	input[10].Value = v_para.GoodsSpec;
			input[11].Direction = v_para.ParaDescription["OuterSize", ParameterDirection.Input].IoType;
        	input[11].Value = v_para.OuterSize;
			input[12].Direction = v_para.ParaDescription["FactoryName", ParameterDirection.Input].IoType;
        	input[12].Value = v_para.FactoryName;
			input[13].Direction = v_para.ParaDescription["BoxSchemeID", ParameterDirection.Input].IoType;
        	input[13].Value = v_para.BoxSchemeID;
			input[14].Direction = v_para.ParaDescription["TrayNo", ParameterDirection.Input].IoType;
        	input[14].Value = v_para.TrayNo;
			input[15].Direction = v_para.ParaDescription["TrayCount", ParameterDirection.Input].IoType;
        	input[15].Value = v_para.TrayCount;
			input[16].Direction = v_para.ParaDescription["BoxNo", ParameterDirection.Input].IoType;
        	input[16].Value = v_para.BoxNo;
			input[17].Direction = v_para.ParaDescription["BoxNum", ParameterDirection.Input].IoType;
        	input[17].Value = v_para.BoxNum;
			input[18].Direction = v_para.ParaDescription["PerBoxAmount", ParameterDirection.Input].IoType;
        	input[18].Value = v_para.PerBoxAmount;
			input[19].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
        	input[19].Value = v_para.GoodsUnit;
			input[20].Direction = v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
        	input[20].Value = v_para.TotalNum;
			input[21].Direction = v_para.ParaDescription["BoxGross", ParameterDirection.Input].IoType;
        	input[21].Value = v_para.BoxGross;
			input[22].Direction = v_para.ParaDescription["GrossTotal", ParameterDirection.Input].IoType;
        	input[22].Value = v_para.GrossTotal;
			input[23].Direction = v_para.ParaDescription["BoxNet", ParameterDirection.Input].IoType;
        	input[23].Value = v_para.BoxNet;
			input[24].Direction = v_para.ParaDescription["NetTotal", ParameterDirection.Input].IoType;
        	input[24].Value = v_para.NetTotal;
			input[25].Direction = v_para.ParaDescription["BoxBulk", ParameterDirection.Input].IoType;
        	input[25].Value = v_para.BoxBulk;
			input[26].Direction = v_para.ParaDescription["BulkTotal", ParameterDirection.Input].IoType;
        	input[26].Value = v_para.BulkTotal;
			input[27].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
        	input[27].Value = v_para.Color;
			// The twenty ItemN values fill input[27 + N], so Item1 is input[28] and Item20 is
			// input[47].
			input[28].Direction = v_para.ParaDescription["Item1", ParameterDirection.Input].IoType;
        	input[28].Value = v_para.Item1;
			input[29].Direction = v_para.ParaDescription["Item2", ParameterDirection.Input].IoType;
        	input[29].Value = v_para.Item2;
			input[30].Direction = v_para.ParaDescription["Item3", ParameterDirection.Input].IoType;
        	input[30].Value = v_para.Item3;
			input[31].Direction = v_para.ParaDescription["Item4", ParameterDirection.Input].IoType;
        	input[31].Value = v_para.Item4;
			input[32].Direction = v_para.ParaDescription["Item5", ParameterDirection.Input].IoType;
        	input[32].Value = v_para.Item5;
			input[33].Direction = v_para.ParaDescription["Item6", ParameterDirection.Input].IoType;
        	input[33].Value = v_para.Item6;
			input[34].Direction = v_para.ParaDescription["Item7", ParameterDirection.Input].IoType;
        	input[34].Value = v_para.Item7;
			input[35].Direction = v_para.ParaDescription["Item8", ParameterDirection.Input].IoType;
        	input[35].Value = v_para.Item8;
			input[36].Direction = v_para.ParaDescription["Item9", ParameterDirection.Input].IoType;
        	input[36].Value = v_para.Item9;
			input[37].Direction = v_para.ParaDescription["Item10", ParameterDirection.Input].IoType;
        	input[37].Value = v_para.Item10;
			input[38].Direction = v_para.ParaDescription["Item11", ParameterDirection.Input].IoType;
        	input[38].Value = v_para.Item11;
			input[39].Direction = v_para.ParaDescription["Item12", ParameterDirection.Input].IoType;
        	input[39].Value = v_para.Item12;
			input[40].Direction = v_para.ParaDescription["Item13", ParameterDirection.Input].IoType;
        	input[40].Value = v_para.Item13;
			input[41].Direction = v_para.ParaDescription["Item14", ParameterDirection.Input].IoType;
        	input[41].Value = v_para.Item14;
			input[42].Direction = v_para.ParaDescription["Item15", ParameterDirection.Input].IoType;
        	input[42].Value = v_para.Item15;
			input[43].Direction = v_para.ParaDescription["Item16", ParameterDirection.Input].IoType;
        	input[43].Value = v_para.Item16;
			input[44].Direction = v_para.ParaDescription["Item17", ParameterDirection.Input].IoType;
        	input[44].Value = v_para.Item17;
			input[45].Direction = v_para.ParaDescription["Item18", ParameterDirection.Input].IoType;
        	input[45].Value = v_para.Item18;
			input[46].Direction = v_para.ParaDescription["Item19", ParameterDirection.Input].IoType;
        	input[46].Value = v_para.Item19;
			input[47].Direction = v_para.ParaDescription["Item20", ParameterDirection.Input].IoType;
        	input[47].Value = v_para.Item20;
			// SortID at input[48] is the last plain field; EditMode at input[49] is both sent to
			// the procedure and used to pick the execution path.
			input[48].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
        	input[48].Value = v_para.SortID;

			// Example: EditMode 0 sets the flag and runs the query access, returning a result
			// table; EditMode 1 leaves it false and runs the edit access, so the returned table
			// has no columns or rows.
			if (v_para.EditMode == 0)
			{
				isInsertDB = true;
			}
			input[49].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
        	input[49].Value = v_para.EditMode;

			
			if (isInsertDB)
			{
				try
				{
					// One slot larger than input because slot 0 holds the return value; CopyTo at
					// offset 1 puts input[0] (@ID) at slot 1 and input[49] (@EditMode) at slot 50,
					// filling all 51 slots.
					SqlParameter[] returnParameter = new SqlParameter[51];
					// input has a fixed 50 elements here, so the copy runs on every call.
					if (input.Length>0)
					{
						input.CopyTo(returnParameter, 1);
					}
					// The ReturnValue direction makes this capture the procedure's RETURN status
					// under @tradesysreturn rather than send it as an argument.
					returnParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					returnParameter[0].Direction = ParameterDirection.ReturnValue;

					
					// The query access returns the result set as a DataTable and fills
					// returnHashTable through the ref argument; both run on the caller's
					// connection and transaction, so nothing is committed here.
					table = CSqlServerDataQueryAcess.Instance().Run("FTSP_200034", returnParameter, v_connection, v_transaction, ref returnHashTable);

				}
				catch(Exception e)
				{
					// An exception from building the return array or from the procedure becomes a
					// failed result carrying the exception message instead of propagating.
					success = false;
					message = e.Message;
				}
			}
			else
			{
				// Same 51-slot layout as the query branch, built here outside the try, so only the
				// edit call itself is guarded.
				SqlParameter[] returnParameter = new SqlParameter[51];
				if (input.Length>0)
				{
					input.CopyTo(returnParameter, 1);
				}
				returnParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				returnParameter[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit access returns a Hashtable that replaces the empty one; table stays
					// the empty DataTable created at the top.
					returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_200034", returnParameter, v_connection, v_transaction);				
				}
				catch(Exception e)
				{
					success = false;
					message = e.Message;
				}
			}
			// Built from the local success flag, so IsSuccess is false exactly when an exception
			// was caught above; message stays empty on success.
			CRunReturn cRunReturn = new CRunReturn(success, message, table, returnHashTable);
            if (!cRunReturn.IsSuccess)
            {
                // A completed SqlTransaction reports a null Connection, so this skips rollback
                // when the transaction was already committed or rolled back, and when none was
                // passed. Rolling back undoes all work on the caller's transaction, including
                // earlier calls that shared it.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return cRunReturn;
        }

		/// <summary>
		/// Opening database connection manually.
		/// </summary>
		public CRunReturn Run(CPara_200049 v_para)
		{
			// Same wrapper as for CPara_200034: a private connection and transaction, committed
			// only when the inner call succeeds.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				
				SqlTransaction v_transaction = connection.BeginTransaction();
	            CRunReturn returnValue = Run(v_para, connection, v_transaction);
	            if (returnValue.IsSuccess) 
	            {
	                v_transaction.Commit();
	            }
	            return returnValue;
			}
        }

		/// <summary>
		/// Running with exists connection.
		/// </summary>
		public CRunReturn Run(CPara_200049 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Starts true and nothing in this method changes it, so the query access is the path
			// taken and a result table is returned.
			bool isInsertDB = true;
			DataTable table = new DataTable();
			Hashtable returnHashTable = new Hashtable();
			bool success = true;
			string message = "";


			// Four inputs, all looked up in ParaDescription with the Input direction; their order
			// fixes their slots 1 to 4 in the array sent to FTSP_200049.
			SqlParameter[] input = new SqlParameter[4]
			{
                	new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType),
	                new SqlParameter("@FindTableID", v_para.ParaDescription["FindTableID", ParameterDirection.Input].DataType),
	                new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType),
	                new SqlParameter("@IDs", v_para.ParaDescription["IDs", ParameterDirection.Input].DataType),

        	}; 

			// As above, the direction used is the description's IoType; values, including IDs, are
			// passed as the properties hold them, with no splitting or conversion here.
			input[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
        	input[0].Value = v_para.ID;
			input[1].Direction = v_para.ParaDescription["FindTableID", ParameterDirection.Input].IoType;
        	input[1].Value = v_para.FindTableID;
			input[2].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
        	input[2].Value = v_para.ContractNo;
			input[3].Direction = v_para.ParaDescription["IDs", ParameterDirection.Input].IoType;
        	input[3].Value = v_para.IDs;

			
			if (isInsertDB)
			{
				try
				{
					// Five slots: the return-value parameter at 0, then input[0] to input[3] (@ID,
					// @FindTableID, @ContractNo, @IDs) at 1 to 4.
					SqlParameter[] returnParameter = new SqlParameter[5];
					if (input.Length>0)
					{
						input.CopyTo(returnParameter, 1);
					}
					returnParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					returnParameter[0].Direction = ParameterDirection.ReturnValue;

					
					// Runs on the caller's connection and transaction; the table and the
					// ref-filled hashtable both go into the CRunReturn.
					table = CSqlServerDataQueryAcess.Instance().Run("FTSP_200049", returnParameter, v_connection, v_transaction, ref returnHashTable);

				}
				catch(Exception e)
				{
					// The exception becomes a failed result carrying its message, which in turn
					// triggers the rollback below.
					success = false;
					message = e.Message;
				}
			}
			else
			{
				// Same five-slot layout, but sent through the edit access, whose returned
				// hashtable replaces the empty one and leaves table empty.
				SqlParameter[] returnParameter = new SqlParameter[5];
				if (input.Length>0)
				{
					input.CopyTo(returnParameter, 1);
				}
				returnParameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				returnParameter[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_200049", returnParameter, v_connection, v_transaction);				
				}
				catch(Exception e)
				{
					success = false;
					message = e.Message;
				}
			}
			CRunReturn cRunReturn = new CRunReturn(success, message, table, returnHashTable);
            if (!cRunReturn.IsSuccess)
            {
                // Same guard as for 200034: roll back only when a transaction exists and has not
                // already completed.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return cRunReturn;
        }

		/// <summary>
		/// Opening database connection manually.
		/// </summary>
		public CRunReturn Run(CPara_200050 v_para)
		{
			// Same private connection and transaction wrapper, delegating to the three-argument
			// Run overload for CPara_200050.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				
				SqlTransaction v_transaction = connection.BeginTransaction();
	            CRunReturn returnValue = Run(v_para, connection, v_transaction);
	            // Commits only on success; on failure no commit runs here, and a transaction still
	            // open when the connection is disposed is not kept by SQL Server.
	            if (returnValue.IsSuccess) 
	            {
	                v_transaction.Commit();
	            }
	            // Returned inside the using block, so the connection is disposed right after the
	            // result is handed back.
	            return returnValue;
			}
        }

	}
}
