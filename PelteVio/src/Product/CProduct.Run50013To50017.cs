/*
 * Runs database stored procedures through `Run` overloads, one per parameter class. The overloads
 * that take a connection and a transaction do the work: they copy the parameter object's fields
 * into `SqlParameter` entries, typed and directed by its `ParaDescription` lookup, and put an
 * integer return-value slot in front. They then pass the array either to the query access
 * singleton, which yields a `DataTable`, or to the edit access singleton, which yields output
 * values. The overloads that take only the parameter object open a connection from the
 * environment's current connection string, begin a transaction, call the three-argument overload
 * for the same type and commit only when it reports success. Exceptions thrown by the access calls
 * are caught and turned into a failed `CRunReturn` with the exception message, and the transaction
 * is rolled back before returning.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Collections;
namespace PelteVio.Product
{
	public partial class CProduct
	{
			/// <summary>
			/// Builds the 27 arguments for FTSP_50013 and runs them on the caller's connection and
			/// transaction. The caller keeps ownership of both; this method never commits and only
			/// rolls the transaction back when the result is a failure.
			/// </summary>
			public CRunReturn Run(CPara_50013 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
			{
	  // Chooses the access path. True sends the call through the query access class and keeps its
	  // `DataTable`; false sends it through the edit access class. It starts false and is set only
	  // by the `EditMode` test below.
	  bool v_isGetResultTable = false;
	  // Starts as an empty table. On the edit path, or when the access call throws, this empty
	  // table is what the result carries.
	  DataTable v_returnTable = new DataTable();
	  // Filled by reference on the query path or replaced by the edit call's return value. It
	  // stays the empty `Hashtable` if the edit call throws.
	  Hashtable v_outputValues = new Hashtable();
	  // Success flag and message for `CRunReturn`. Only the catch blocks change them, setting
	  // false and the exception message.
	  bool v_b_return = true; 
      string v_str_return = ""; 
 		  // One slot per procedure argument, in the order used after the return-value slot is put
 		  // in front. The length must match the assignments below, because every slot is copied
 		  // into the procedure array.
 		  SqlParameter[] v_param =new SqlParameter[27];


 		// `EditMode` 0 selects the query path, which returns a result table; any other value,
 		// negatives included, takes the edit path.
 		if (v_para.EditMode == 0)
 		{
 		    v_isGetResultTable = true;		
 		}

 		   // Each argument gets its SQL type and its direction from `ParaDescription`, indexed by
 		   // field name and a `ParameterDirection`. Both lookups use the same key, so type and
 		   // direction come from one description entry.
 		   v_param[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
 		   v_param[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
           v_param[0].Value = v_para.EditMode;

 		   // `ProductSupplyID` is looked up under `InputOutput` rather than `Input`, so the
 		   // direction it receives comes from that description entry.
 		   v_param[1] = new SqlParameter("@ProductSupplyID",v_para.ParaDescription["ProductSupplyID",ParameterDirection.InputOutput].DataType);
 		   v_param[1].Direction = v_para.ParaDescription["ProductSupplyID",ParameterDirection.InputOutput].IoType;
           v_param[1].Value = v_para.ProductSupplyID;

 		   v_param[2] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);
 		   v_param[2].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
           v_param[2].Value = v_para.ProductID;

 		   v_param[3] = new SqlParameter("@SpecID",v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
 		   v_param[3].Direction = v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
           v_param[3].Value = v_para.SpecID;

 		   v_param[4] = new SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID",ParameterDirection.Input].DataType);
 		   v_param[4].Direction = v_para.ParaDescription["RecGUID",ParameterDirection.Input].IoType;
           v_param[4].Value = v_para.RecGUID;

 		   v_param[5] = new SqlParameter("@SupplyGuid",v_para.ParaDescription["SupplyGuid",ParameterDirection.Input].DataType);
 		   v_param[5].Direction = v_para.ParaDescription["SupplyGuid",ParameterDirection.Input].IoType;
           v_param[5].Value = v_para.SupplyGuid;

 		   v_param[6] = new SqlParameter("@IsDefault",v_para.ParaDescription["IsDefault",ParameterDirection.Input].DataType);
 		   v_param[6].Direction = v_para.ParaDescription["IsDefault",ParameterDirection.Input].IoType;
           v_param[6].Value = v_para.IsDefault;

 		   v_param[7] = new SqlParameter("@SupplyerID",v_para.ParaDescription["SupplyerID",ParameterDirection.Input].DataType);
 		   v_param[7].Direction = v_para.ParaDescription["SupplyerID",ParameterDirection.Input].IoType;
           v_param[7].Value = v_para.SupplyerID;

 		   v_param[8] = new SqlParameter("@SupplyerName",v_para.ParaDescription["SupplyerName",ParameterDirection.Input].DataType);
 		   v_param[8].Direction = v_para.ParaDescription["SupplyerName",ParameterDirection.Input].IoType;
           v_param[8].Value = v_para.SupplyerName;

 		   v_param[9] = new SqlParameter("@SupplyGoodsCode",v_para.ParaDescription["SupplyGoodsCode",ParameterDirection.Input].DataType);
 		   v_param[9].Direction = v_para.ParaDescription["SupplyGoodsCode",ParameterDirection.Input].IoType;
           v_param[9].Value = v_para.SupplyGoodsCode;

 		   v_param[10] = new SqlParameter("@StockDate",v_para.ParaDescription["StockDate",ParameterDirection.Input].DataType);
 		   v_param[10].Direction = v_para.ParaDescription["StockDate",ParameterDirection.Input].IoType;
 		 // A blank date, or one containing the marker text searched for here, is sent as `DBNull`
 		 // instead of a string. For example, "   " trims to "" and becomes `DBNull`, and the
 		 // marker followed by a time part also matches because `IndexOf` searches the whole
 		 // string.
 		 if (v_para.StockDate.Trim() == "" || v_para.StockDate.Trim().IndexOf("1900-01-01")!= - 1) 
		 {
 		 		   v_param[10].Value = System.DBNull.Value;
		 }
		 		 else
		 {
                   // Any other value is sent as the original, untrimmed string.
                   v_param[10].Value = v_para.StockDate;
		 }

 		   v_param[11] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
 		   v_param[11].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
           v_param[11].Value = v_para.MoneyKind;

 		   v_param[12] = new SqlParameter("@StockOpCode",v_para.ParaDescription["StockOpCode",ParameterDirection.Input].DataType);
 		   v_param[12].Direction = v_para.ParaDescription["StockOpCode",ParameterDirection.Input].IoType;
           v_param[12].Value = v_para.StockOpCode;

 		   v_param[13] = new SqlParameter("@StockOpName",v_para.ParaDescription["StockOpName",ParameterDirection.Input].DataType);
 		   v_param[13].Direction = v_para.ParaDescription["StockOpName",ParameterDirection.Input].IoType;
           v_param[13].Value = v_para.StockOpName;

 		   v_param[14] = new SqlParameter("@BuyPrice",v_para.ParaDescription["BuyPrice",ParameterDirection.Input].DataType);
 		   v_param[14].Direction = v_para.ParaDescription["BuyPrice",ParameterDirection.Input].IoType;
           v_param[14].Value = v_para.BuyPrice;

 		   v_param[15] = new SqlParameter("@LinkName",v_para.ParaDescription["LinkName",ParameterDirection.Input].DataType);
 		   v_param[15].Direction = v_para.ParaDescription["LinkName",ParameterDirection.Input].IoType;
           v_param[15].Value = v_para.LinkName;

 		   v_param[16] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
 		   v_param[16].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
           v_param[16].Value = v_para.Memo;

 		   v_param[17] = new SqlParameter("@CreateDate",v_para.ParaDescription["CreateDate",ParameterDirection.Input].DataType);
 		   v_param[17].Direction = v_para.ParaDescription["CreateDate",ParameterDirection.Input].IoType;
 		 // `CreateDate` follows the same blank-or-marker rule as `StockDate`, so those values
 		 // reach the procedure as NULL.
 		 if (v_para.CreateDate.Trim() == "" || v_para.CreateDate.Trim().IndexOf("1900-01-01")!= - 1) 
		 {
 		 		   v_param[17].Value = System.DBNull.Value;
		 }
		 		 else
		 {
                   v_param[17].Value = v_para.CreateDate;
		 }

 		   v_param[18] = new SqlParameter("@EditDate",v_para.ParaDescription["EditDate",ParameterDirection.Input].DataType);
 		   v_param[18].Direction = v_para.ParaDescription["EditDate",ParameterDirection.Input].IoType;
 		 // `EditDate` likewise turns blank or marker values into `DBNull` and otherwise passes the
 		 // untrimmed original string.
 		 if (v_para.EditDate.Trim() == "" || v_para.EditDate.Trim().IndexOf("1900-01-01")!= - 1) 
		 {
 		 		   v_param[18].Value = System.DBNull.Value;
		 }
		 		 else
		 {
                   v_param[18].Value = v_para.EditDate;
		 }

 		   v_param[19] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
 		   v_param[19].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
           v_param[19].Value = v_para.SortID;

 		   v_param[20] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
 		   v_param[20].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
           v_param[20].Value = v_para.Status;

 		   v_param[21] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
 		   v_param[21].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
           v_param[21].Value = v_para.OpCodes;

 		   v_param[22] = new SqlParameter("@BillType",v_para.ParaDescription["BillType",ParameterDirection.Input].DataType);
 		   v_param[22].Direction = v_para.ParaDescription["BillType",ParameterDirection.Input].IoType;
           v_param[22].Value = v_para.BillType;

 		   v_param[23] = new SqlParameter("@BillNo",v_para.ParaDescription["BillNo",ParameterDirection.Input].DataType);
 		   v_param[23].Direction = v_para.ParaDescription["BillNo",ParameterDirection.Input].IoType;
           v_param[23].Value = v_para.BillNo;

 		   v_param[24] = new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);
 		   v_param[24].Direction = v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
           v_param[24].Value = v_para.GoodsUnit;

 		   v_param[25] = new SqlParameter("@SuppOpCode",v_para.ParaDescription["SuppOpCode",ParameterDirection.Input].DataType);
 		   v_param[25].Direction = v_para.ParaDescription["SuppOpCode",ParameterDirection.Input].IoType;
           v_param[25].Value = v_para.SuppOpCode;

 		   v_param[26] = new SqlParameter("@SuppOpName",v_para.ParaDescription["SuppOpName",ParameterDirection.Input].DataType);
 		   v_param[26].Direction = v_para.ParaDescription["SuppOpName",ParameterDirection.Input].IoType;
           v_param[26].Value = v_para.SuppOpName;

 		 // Both branches build the same array layout. They differ only in which access singleton
 		 // runs the procedure and what it returns.
 		 if (v_isGetResultTable) 
		 {
              try
              {
                  // 27 arguments plus one leading return-value slot gives 28 entries.
                  SqlParameter[] p = new SqlParameter[28];
				  if (v_param.Length > 0)
				  {
					  // `CopyTo` with offset 1 shifts every argument up one place: `v_param[0]`
					  // (`@EditMode`) lands in `p[1]` and `v_param[26]` (`@SuppOpName`) in
					  // `p[27]`, leaving `p[0]` free.
					  v_param.CopyTo(p, 1);
				  }
                   // Slot 0 is an `Int` parameter marked `ReturnValue`, so it receives the
                   // procedure's return status instead of supplying an argument.
                   p[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                   p[0].Direction = ParameterDirection.ReturnValue;
                    // The query access class returns the result table and fills `v_outputValues`
                    // through the `ref` argument. It is handed the caller's connection and
                    // transaction, so the call joins the same unit of work.
                    v_returnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50013", p, v_connection, v_transaction, ref v_outputValues);
              }
              catch (Exception ex)
              {
                  // Any exception, including a SQL error, becomes a failed result that keeps only
                  // its message; the exception type and stack trace are not passed on.
                  v_b_return = false;
                  v_str_return = ex.Message;
              }
		 }
 		 else
		 {
              // On the edit path the array is built before the `try`, so only the procedure call
              // itself is covered by the catch.
              SqlParameter[] p1 = new SqlParameter[28];
				  if (v_param.Length > 0)
				  {
					  v_param.CopyTo(p1, 1);
				  }
              p1[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
              p1[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                    // The edit call returns no table, so `v_returnTable` stays empty and the
                    // returned output values replace the empty `Hashtable` created above.
                    v_outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_50013", p1, v_connection,v_transaction);
              }
              catch (Exception ex)
              {
                  v_b_return = false;
                  v_str_return = ex.Message;
              }
		 }
            // Packs the flag, message, table and output values. The rollback test below reads the
            // packed object's `IsSuccess` rather than `v_b_return`.
            CRunReturn v_cr = new CRunReturn(v_b_return,v_str_return ,v_returnTable,v_outputValues );
            // Rolls back only when a transaction was passed and its `Connection` is still set.
            // `SqlTransaction` clears `Connection` once it has been committed or rolled back, so a
            // finished transaction is not rolled back again, and a null transaction has nothing to
            // undo.
            if (!v_cr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();
            return v_cr;

		}
		/// <summary>
		/// Opens its own connection, runs the three-argument overload inside a new transaction and
		/// commits only on success. On failure the inner overload has already rolled back, and the
		/// `using` block closes the connection either way.
		/// </summary>
		public CRunReturn Run(CPara_50014 v_para)
		{
            // The connection string is read from the environment singleton on every call. The
            // `using` block disposes the connection even when an exception escapes.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction begins here and is passed down. The inner overload never
                // commits, so committing is this method's job.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_result = Run(v_para, v_connection, v_transaction);
                // No else branch is needed, because a failed result has already triggered
                // `Rollback` inside the inner call.
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // Returning from inside the `using` block still disposes the connection after the
                // result is captured.
                return v_result;
            }
		}
		/// <summary>
		/// Builds 15 arguments for FTSP_50014 and runs them on the supplied connection and
		/// transaction. Path choice, the return-value slot and rollback on failure work as in the
		/// FTSP_50013 overload.
		/// </summary>
		public CRunReturn Run(CPara_50014 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
	  bool v_isGetResultTable = false;
	  DataTable v_returnTable = new DataTable();
	  Hashtable v_outputValues = new Hashtable();
	  bool v_b_return = true; 
      string v_str_return = ""; 
 		  // Fifteen slots, filled below from index 0 to 14. The procedure array adds one more slot
 		  // in front.
 		  SqlParameter[] v_param =new SqlParameter[15];


 		// `EditMode` 0 again chooses the query path and keeps its table; other values take the
 		// edit path.
 		if (v_para.EditMode == 0)
 		{
 		    v_isGetResultTable = true;		
 		}

 		   v_param[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
 		   v_param[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
           v_param[0].Value = v_para.EditMode;

 		   // `ProductImageID` is looked up under `InputOutput`, so its direction comes from that
 		   // description entry.
 		   v_param[1] = new SqlParameter("@ProductImageID",v_para.ParaDescription["ProductImageID",ParameterDirection.InputOutput].DataType);
 		   v_param[1].Direction = v_para.ParaDescription["ProductImageID",ParameterDirection.InputOutput].IoType;
           v_param[1].Value = v_para.ProductImageID;

 		   v_param[2] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);
 		   v_param[2].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
           v_param[2].Value = v_para.ProductID;

 		   v_param[3] = new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid",ParameterDirection.Input].DataType);
 		   v_param[3].Direction = v_para.ParaDescription["RecGuid",ParameterDirection.Input].IoType;
           v_param[3].Value = v_para.RecGuid;

 		   v_param[4] = new SqlParameter("@SupplyGuid",v_para.ParaDescription["SupplyGuid",ParameterDirection.Input].DataType);
 		   v_param[4].Direction = v_para.ParaDescription["SupplyGuid",ParameterDirection.Input].IoType;
           v_param[4].Value = v_para.SupplyGuid;

 		   v_param[5] = new SqlParameter("@ImageType",v_para.ParaDescription["ImageType",ParameterDirection.Input].DataType);
 		   v_param[5].Direction = v_para.ParaDescription["ImageType",ParameterDirection.Input].IoType;
           v_param[5].Value = v_para.ImageType;

 		   v_param[6] = new SqlParameter("@ImageName",v_para.ParaDescription["ImageName",ParameterDirection.Input].DataType);
 		   v_param[6].Direction = v_para.ParaDescription["ImageName",ParameterDirection.Input].IoType;
           v_param[6].Value = v_para.ImageName;

 		   v_param[7] = new SqlParameter("@ImageGuid",v_para.ParaDescription["ImageGuid",ParameterDirection.Input].DataType);
 		   v_param[7].Direction = v_para.ParaDescription["ImageGuid",ParameterDirection.Input].IoType;
           v_param[7].Value = v_para.ImageGuid;

 		   v_param[8] = new SqlParameter("@ImageSize",v_para.ParaDescription["ImageSize",ParameterDirection.Input].DataType);
 		   v_param[8].Direction = v_para.ParaDescription["ImageSize",ParameterDirection.Input].IoType;
           v_param[8].Value = v_para.ImageSize;

 		   v_param[9] = new SqlParameter("@ImageFmt",v_para.ParaDescription["ImageFmt",ParameterDirection.Input].DataType);
 		   v_param[9].Direction = v_para.ParaDescription["ImageFmt",ParameterDirection.Input].IoType;
           v_param[9].Value = v_para.ImageFmt;

 		   v_param[10] = new SqlParameter("@IsDefault",v_para.ParaDescription["IsDefault",ParameterDirection.Input].DataType);
 		   v_param[10].Direction = v_para.ParaDescription["IsDefault",ParameterDirection.Input].IoType;
           v_param[10].Value = v_para.IsDefault;

 		   v_param[11] = new SqlParameter("@FileDate",v_para.ParaDescription["FileDate",ParameterDirection.Input].DataType);
 		   v_param[11].Direction = v_para.ParaDescription["FileDate",ParameterDirection.Input].IoType;
 		 // A blank `FileDate`, or one containing the marker text, becomes `DBNull`; any other
 		 // value is sent as the untrimmed original string.
 		 if (v_para.FileDate.Trim() == "" || v_para.FileDate.Trim().IndexOf("1900-01-01")!= - 1) 
		 {
 		 		   v_param[11].Value = System.DBNull.Value;
		 }
		 		 else
		 {
                   v_param[11].Value = v_para.FileDate;
		 }

 		   v_param[12] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
 		   v_param[12].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
           v_param[12].Value = v_para.Memo;

 		   v_param[13] = new SqlParameter("@ThumbImage",v_para.ParaDescription["ThumbImage",ParameterDirection.Input].DataType);
 		   v_param[13].Direction = v_para.ParaDescription["ThumbImage",ParameterDirection.Input].IoType;
           v_param[13].Value = v_para.ThumbImage;

 		   v_param[14] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
 		   v_param[14].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
           v_param[14].Value = v_para.SortID;

 		 if (v_isGetResultTable) 
		 {
              try
              {
                  // 15 arguments plus the return slot gives 16. `CopyTo` at offset 1 puts
                  // `@EditMode` at `p[1]` and `@SortID` at `p[15]`.
                  SqlParameter[] p = new SqlParameter[16];
				  if (v_param.Length > 0)
				  {
					  v_param.CopyTo(p, 1);
				  }
                   p[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                   p[0].Direction = ParameterDirection.ReturnValue;
                    // FTSP_50014 runs through the query access class, which returns the table and
                    // fills the output values by reference.
                    v_returnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50014", p, v_connection, v_transaction, ref v_outputValues);
              }
              catch (Exception ex)
              {
                  v_b_return = false;
                  v_str_return = ex.Message;
              }
		 }
 		 else
		 {
              // Same 16-slot layout as the query branch, with `p1[0]` kept for the return status.
              SqlParameter[] p1 = new SqlParameter[16];
				  if (v_param.Length > 0)
				  {
					  v_param.CopyTo(p1, 1);
				  }
              p1[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
              p1[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                    // On the edit path for FTSP_50014, output values come back from the call and
                    // the result table stays empty.
                    v_outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_50014", p1, v_connection,v_transaction);
              }
              catch (Exception ex)
              {
                  v_b_return = false;
                  v_str_return = ex.Message;
              }
		 }
            // On the edit path the table packed here is the empty one from the top, so edit
            // results are read from the output values.
            CRunReturn v_cr = new CRunReturn(v_b_return,v_str_return ,v_returnTable,v_outputValues );
            // Same guard as the other overloads: only a transaction that is still live is rolled
            // back.
            if (!v_cr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();
            return v_cr;

		}
		/// <summary>
		/// Wraps the three-argument FTSP_50015 overload in its own connection and transaction, and
		/// commits only when `IsSuccess` is true.
		/// </summary>
		public CRunReturn Run(CPara_50015 v_para)
		{
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_result = Run(v_para, v_connection, v_transaction);
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_result;
            }
		}
		/// <summary>
		/// Builds 13 arguments for FTSP_50015. There is no `EditMode` argument here and
		/// `v_isGetResultTable` keeps its initial false, so the call goes through the edit access
		/// class.
		/// </summary>
		public CRunReturn Run(CPara_50015 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
	  bool v_isGetResultTable = false;
	  DataTable v_returnTable = new DataTable();
	  Hashtable v_outputValues = new Hashtable();
	  bool v_b_return = true; 
      string v_str_return = ""; 
 		  // Thirteen slots, indexes 0 to 12, with `@ProductTypeID` first. The procedure array adds
 		  // the return slot in front.
 		  SqlParameter[] v_param =new SqlParameter[13];

 		   v_param[0] = new SqlParameter("@ProductTypeID",v_para.ParaDescription["ProductTypeID",ParameterDirection.Input].DataType);
 		   v_param[0].Direction = v_para.ParaDescription["ProductTypeID",ParameterDirection.Input].IoType;
           v_param[0].Value = v_para.ProductTypeID;

 		   v_param[1] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
 		   v_param[1].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
           v_param[1].Value = v_para.SchemeID;

 		   v_param[2] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
 		   v_param[2].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
           v_param[2].Value = v_para.GoodsCode;

 		   v_param[3] = new SqlParameter("@ImageType",v_para.ParaDescription["ImageType",ParameterDirection.Input].DataType);
 		   v_param[3].Direction = v_para.ParaDescription["ImageType",ParameterDirection.Input].IoType;
           v_param[3].Value = v_para.ImageType;

 		   v_param[4] = new SqlParameter("@ImageName",v_para.ParaDescription["ImageName",ParameterDirection.Input].DataType);
 		   v_param[4].Direction = v_para.ParaDescription["ImageName",ParameterDirection.Input].IoType;
           v_param[4].Value = v_para.ImageName;

 		   v_param[5] = new SqlParameter("@ImageGuid",v_para.ParaDescription["ImageGuid",ParameterDirection.Input].DataType);
 		   v_param[5].Direction = v_para.ParaDescription["ImageGuid",ParameterDirection.Input].IoType;
           v_param[5].Value = v_para.ImageGuid;

 		   v_param[6] = new SqlParameter("@ImageSize",v_para.ParaDescription["ImageSize",ParameterDirection.Input].DataType);
 		   v_param[6].Direction = v_para.ParaDescription["ImageSize",ParameterDirection.Input].IoType;
           v_param[6].Value = v_para.ImageSize;

 		   v_param[7] = new SqlParameter("@ImageFmt",v_para.ParaDescription["ImageFmt",ParameterDirection.Input].DataType);
 		   v_param[7].Direction = v_para.ParaDescription["ImageFmt",ParameterDirection.Input].IoType;
           v_param[7].Value = v_para.ImageFmt;

 		   v_param[8] = new SqlParameter("@FileDate",v_para.ParaDescription["FileDate",ParameterDirection.Input].DataType);
 		   v_param[8].Direction = v_para.ParaDescription["FileDate",ParameterDirection.Input].IoType;
 		 // Same blank-or-marker rule as elsewhere: such `FileDate` values are sent as `DBNull`,
 		 // and others as the untrimmed string.
 		 if (v_para.FileDate.Trim() == "" || v_para.FileDate.Trim().IndexOf("1900-01-01")!= - 1) 
		 {
 		 		   v_param[8].Value = System.DBNull.Value;
		 }
		 		 else
		 {
                   v_param[8].Value = v_para.FileDate;
		 }

 		   v_param[9] = new SqlParameter("@ThumbImage",v_para.ParaDescription["ThumbImage",ParameterDirection.Input].DataType);
 		   v_param[9].Direction = v_para.ParaDescription["ThumbImage",ParameterDirection.Input].IoType;
           v_param[9].Value = v_para.ThumbImage;

 		   // `ProductID` comes near the end here and is looked up under `InputOutput`, so its
 		   // direction comes from that description entry.
 		   v_param[10] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.InputOutput].DataType);
 		   v_param[10].Direction = v_para.ParaDescription["ProductID",ParameterDirection.InputOutput].IoType;
           v_param[10].Value = v_para.ProductID;

 		   v_param[11] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
 		   v_param[11].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
           v_param[11].Value = v_para.OpCode;

 		   v_param[12] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
 		   v_param[12].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
           v_param[12].Value = v_para.OpName;

 		 if (v_isGetResultTable) 
		 {
              try
              {
                  SqlParameter[] p = new SqlParameter[14];
				  if (v_param.Length > 0)
				  {
					  v_param.CopyTo(p, 1);
				  }
                   p[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                   p[0].Direction = ParameterDirection.ReturnValue;
                    v_returnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50015", p, v_connection, v_transaction, ref v_outputValues);
              }
              catch (Exception ex)
              {
                  v_b_return = false;
                  v_str_return = ex.Message;
              }
		 }
 		 else
		 {
              // 13 arguments shifted up behind the return slot give 14 entries: `@ProductTypeID`
              // at `p1[1]` through `@OpName` at `p1[13]`.
              SqlParameter[] p1 = new SqlParameter[14];
				  if (v_param.Length > 0)
				  {
					  v_param.CopyTo(p1, 1);
				  }
              p1[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
              p1[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                    // Runs FTSP_50015 through the edit access class on the caller's connection and
                    // transaction. Its returned values replace `v_outputValues`.
                    v_outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_50015", p1, v_connection,v_transaction);
              }
              catch (Exception ex)
              {
                  v_b_return = false;
                  v_str_return = ex.Message;
              }
		 }
            // If the edit call throws, the result carries the message together with the empty
            // table and empty `Hashtable` created at the top.
            CRunReturn v_cr = new CRunReturn(v_b_return,v_str_return ,v_returnTable,v_outputValues );
            // A failed result rolls back a transaction that is still live; the caller's wrapper
            // then skips the commit.
            if (!v_cr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();
            return v_cr;

		}
		/// <summary>
		/// Own-connection wrapper for FTSP_50016. It commits on success; otherwise the transaction
		/// has already been rolled back and the `using` block closes the connection.
		/// </summary>
		public CRunReturn Run(CPara_50016 v_para)
		{
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_result = Run(v_para, v_connection, v_transaction);
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_result;
            }
		}
		/// <summary>
		/// Builds five arguments for FTSP_50016 and runs them inside the caller's transaction,
		/// rolling back on failure.
		/// </summary>
		public CRunReturn Run(CPara_50016 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
	  bool v_isGetResultTable = false;
	  DataTable v_returnTable = new DataTable();
	  Hashtable v_outputValues = new Hashtable();
	  bool v_b_return = true; 
      string v_str_return = ""; 
 		  // Five slots, in this order: `@EditMode`, `@ProductID`, `@ProductTypeID`, `@OpCode` and
 		  // `@NewProductID`.
 		  SqlParameter[] v_param =new SqlParameter[5];


 		// `EditMode` 0 sends this call through the query path and keeps its result table; other
 		// values take the edit path.
 		if (v_para.EditMode == 0)
 		{
 		    v_isGetResultTable = true;		
 		}

 		   v_param[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
 		   v_param[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
           v_param[0].Value = v_para.EditMode;

 		   v_param[1] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);
 		   v_param[1].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
           v_param[1].Value = v_para.ProductID;

 		   v_param[2] = new SqlParameter("@ProductTypeID",v_para.ParaDescription["ProductTypeID",ParameterDirection.Input].DataType);
 		   v_param[2].Direction = v_para.ParaDescription["ProductTypeID",ParameterDirection.Input].IoType;
           v_param[2].Value = v_para.ProductTypeID;

 		   v_param[3] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
 		   v_param[3].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
           v_param[3].Value = v_para.OpCode;

 		   // `NewProductID` is the only argument described under `InputOutput` here, so its
 		   // direction comes from that description entry.
 		   v_param[4] = new SqlParameter("@NewProductID",v_para.ParaDescription["NewProductID",ParameterDirection.InputOutput].DataType);
 		   v_param[4].Direction = v_para.ParaDescription["NewProductID",ParameterDirection.InputOutput].IoType;
           v_param[4].Value = v_para.NewProductID;

 		 if (v_isGetResultTable) 
		 {
              try
              {
                  // Five arguments plus the return slot give six entries, with `@EditMode` at
                  // `p[1]` through `@NewProductID` at `p[5]`.
                  SqlParameter[] p = new SqlParameter[6];
				  if (v_param.Length > 0)
				  {
					  v_param.CopyTo(p, 1);
				  }
                   p[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                   p[0].Direction = ParameterDirection.ReturnValue;
                    v_returnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_50016", p, v_connection, v_transaction, ref v_outputValues);
              }
              catch (Exception ex)
              {
                  v_b_return = false;
                  v_str_return = ex.Message;
              }
		 }
 		 else
		 {
              // Mirrors the query array: six entries, with the return-status parameter at index 0.
              SqlParameter[] p1 = new SqlParameter[6];
				  if (v_param.Length > 0)
				  {
					  v_param.CopyTo(p1, 1);
				  }
              p1[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
              p1[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                    // Edit path: the returned values replace the empty `Hashtable`, and the result
                    // table stays empty.
                    v_outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_50016", p1, v_connection,v_transaction);
              }
              catch (Exception ex)
              {
                  v_b_return = false;
                  v_str_return = ex.Message;
              }
		 }
            // `v_b_return` becomes false only when an access call throws. This method does not
            // read the return status in slot 0.
            CRunReturn v_cr = new CRunReturn(v_b_return,v_str_return ,v_returnTable,v_outputValues );
            // The rollback runs before returning, so a wrapper that sees a failure only has to
            // skip its commit.
            if (!v_cr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
                v_transaction.Rollback();
            return v_cr;

		}
		/// <summary>
		/// Entry point for `CPara_50017` requests. It opens a connection, begins a transaction,
		/// calls the three-argument overload for that type and commits only on success.
		/// </summary>
		public CRunReturn Run(CPara_50017 v_para)
		{
            // The connection string comes from the environment singleton; disposing the connection
            // at the end of the block closes it whatever the outcome.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The inner overload rolls back on failure itself, so this method only has to
                // decide whether to commit.
                CRunReturn v_result = Run(v_para, v_connection, v_transaction);
                if (v_result.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // The result is returned as built by the inner overload, success flag and message
                // included.
                return v_result;
            }
		}
    }
}
