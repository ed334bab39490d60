/*
 * Builds SqlParameter arrays from parameter objects and runs stored procedures FTSP_130002,
 * FTSP_130004 and FTSP_130005 inside a transaction. Each three-argument Run copies the object's
 * fields into parameters, takes their SQL type and direction from ParaDescription, and sends blank
 * or 1900-01-01 date strings as DBNull. It then prepends a ReturnValue parameter, @tradesysreturn.
 * EditMode 0 goes through the query accessor, which yields a DataTable and output values, while
 * other modes go through the edit accessor, which yields output values only. Exceptions become a
 * failed CRunReturn and trigger a rollback, and the one-argument overloads own their connection
 * and commit only on success.
 */
namespace PelteVio.Carry
{
   /// <summary>
   ///   CCarry 主体部分
   /// </summary>
   public partial class CCarry
   {

      /// <summary>
      /// Runs FTSP_130002 on a connection and transaction that the caller supplies. The result is a
      /// CRunReturn holding the success flag, the error text, a table and the returned parameter
      /// hashtable. On failure this method has already rolled back v_transaction, so the caller
      /// should treat that transaction as finished and not commit it.
      /// </summary>
      public EvlaRa.DataLib.CRunReturn Run(CPara_130002 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
      {
         // Set only when EditMode is exactly 0. It decides whether the query accessor or the edit
         // accessor runs the procedure.
         bool bIsInsertMode = false;
         // Starts as an empty table, so the edit path and the failure path still hand a non-null
         // table to CRunReturn.
         System.Data.DataTable resultingTable = new System.Data.DataTable();
         // On the insert path it is passed by ref to the query accessor. On the edit path it is
         // replaced by the accessor's return value. Either way it starts empty, so a failure
         // returns an empty hashtable.
         System.Collections.Hashtable returnParaHashtable = new System.Collections.Hashtable();
         bool isSuccess = true;
         string errMsg = "";
         // Twenty-six slots, one for each assignment sp[0] to sp[25] below. Adding a field means
         // growing this array and both spEx arrays, which are one slot longer.
         System.Data.SqlClient.SqlParameter[] sp = new System.Data.SqlClient.SqlParameter[26];


         if (v_para.EditMode == 0)
         {
            bIsInsertMode = true;
         }


         // Every parameter takes its SqlDbType and its Direction from ParaDescription, looked up
         // by field name and a direction. The direction in the lookup must match the one the
         // description was registered with.
         sp[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
         sp[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
         sp[0].Value = v_para.EditMode;


         // ID is the only field here that is looked up as InputOutput, which lets the procedure
         // write a value back into it.
         sp[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
         sp[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
         sp[1].Value = v_para.ID;


         sp[2] = new System.Data.SqlClient.SqlParameter("@CarryDetailId", v_para.ParaDescription["CarryDetailId", System.Data.ParameterDirection.Input].DataType);
         sp[2].Direction = v_para.ParaDescription["CarryDetailId", System.Data.ParameterDirection.Input].IoType;
         sp[2].Value = v_para.CarryDetailId;


         sp[3] = new System.Data.SqlClient.SqlParameter("@CreditId", v_para.ParaDescription["CreditId", System.Data.ParameterDirection.Input].DataType);
         sp[3].Direction = v_para.ParaDescription["CreditId", System.Data.ParameterDirection.Input].IoType;
         sp[3].Value = v_para.CreditId;


         sp[4] = new System.Data.SqlClient.SqlParameter("@CreditNo", v_para.ParaDescription["CreditNo", System.Data.ParameterDirection.Input].DataType);
         sp[4].Direction = v_para.ParaDescription["CreditNo", System.Data.ParameterDirection.Input].IoType;
         sp[4].Value = v_para.CreditNo;


         sp[5] = new System.Data.SqlClient.SqlParameter("@FreightMode", v_para.ParaDescription["FreightMode", System.Data.ParameterDirection.Input].DataType);
         sp[5].Direction = v_para.ParaDescription["FreightMode", System.Data.ParameterDirection.Input].IoType;
         sp[5].Value = v_para.FreightMode;


         sp[6] = new System.Data.SqlClient.SqlParameter("@ValidDate", v_para.ParaDescription["ValidDate", System.Data.ParameterDirection.Input].DataType);
         sp[6].Direction = v_para.ParaDescription["ValidDate", System.Data.ParameterDirection.Input].IoType;
         // Date rule: if the string is empty or only whitespace after trimming, or contains
         // 1900-01-01 anywhere, SQL NULL is sent. For example, "   " trims to "" and becomes
         // DBNull, and "1900-01-01 00:00:00" contains the marker and also becomes DBNull. A null
         // string throws here, outside any try, so the exception reaches the caller and this
         // method does no rollback.
         if (v_para.ValidDate.Trim() == "" || v_para.ValidDate.Trim().IndexOf("1900-01-01") != -1)
         {
            sp[6].Value = System.DBNull.Value;
         }
         else
         {
            // The original, untrimmed string is sent. Conversion to the declared SQL type happens
            // when the command runs.
            sp[6].Value = v_para.ValidDate;
         }


         sp[7] = new System.Data.SqlClient.SqlParameter("@LadNo", v_para.ParaDescription["LadNo", System.Data.ParameterDirection.Input].DataType);
         sp[7].Direction = v_para.ParaDescription["LadNo", System.Data.ParameterDirection.Input].IoType;
         sp[7].Value = v_para.LadNo;


         sp[8] = new System.Data.SqlClient.SqlParameter("@LadCount", v_para.ParaDescription["LadCount", System.Data.ParameterDirection.Input].DataType);
         sp[8].Direction = v_para.ParaDescription["LadCount", System.Data.ParameterDirection.Input].IoType;
         sp[8].Value = v_para.LadCount;


         sp[9] = new System.Data.SqlClient.SqlParameter("@LadViceCount", v_para.ParaDescription["LadViceCount", System.Data.ParameterDirection.Input].DataType);
         sp[9].Direction = v_para.ParaDescription["LadViceCount", System.Data.ParameterDirection.Input].IoType;
         sp[9].Value = v_para.LadViceCount;


         sp[10] = new System.Data.SqlClient.SqlParameter("@TradeMode", v_para.ParaDescription["TradeMode", System.Data.ParameterDirection.Input].DataType);
         sp[10].Direction = v_para.ParaDescription["TradeMode", System.Data.ParameterDirection.Input].IoType;
         sp[10].Value = v_para.TradeMode;


         sp[11] = new System.Data.SqlClient.SqlParameter("@Shipper", v_para.ParaDescription["Shipper", System.Data.ParameterDirection.Input].DataType);
         sp[11].Direction = v_para.ParaDescription["Shipper", System.Data.ParameterDirection.Input].IoType;
         sp[11].Value = v_para.Shipper;


         sp[12] = new System.Data.SqlClient.SqlParameter("@NotifyParty", v_para.ParaDescription["NotifyParty", System.Data.ParameterDirection.Input].DataType);
         sp[12].Direction = v_para.ParaDescription["NotifyParty", System.Data.ParameterDirection.Input].IoType;
         sp[12].Value = v_para.NotifyParty;


         sp[13] = new System.Data.SqlClient.SqlParameter("@DeliveryPlace", v_para.ParaDescription["DeliveryPlace", System.Data.ParameterDirection.Input].DataType);
         sp[13].Direction = v_para.ParaDescription["DeliveryPlace", System.Data.ParameterDirection.Input].IoType;
         sp[13].Value = v_para.DeliveryPlace;


         sp[14] = new System.Data.SqlClient.SqlParameter("@Getter", v_para.ParaDescription["Getter", System.Data.ParameterDirection.Input].DataType);
         sp[14].Direction = v_para.ParaDescription["Getter", System.Data.ParameterDirection.Input].IoType;
         sp[14].Value = v_para.Getter;


         sp[15] = new System.Data.SqlClient.SqlParameter("@Consignee", v_para.ParaDescription["Consignee", System.Data.ParameterDirection.Input].DataType);
         sp[15].Direction = v_para.ParaDescription["Consignee", System.Data.ParameterDirection.Input].IoType;
         sp[15].Value = v_para.Consignee;


         sp[16] = new System.Data.SqlClient.SqlParameter("@AttentionMemo", v_para.ParaDescription["AttentionMemo", System.Data.ParameterDirection.Input].DataType);
         sp[16].Direction = v_para.ParaDescription["AttentionMemo", System.Data.ParameterDirection.Input].IoType;
         sp[16].Value = v_para.AttentionMemo;


         sp[17] = new System.Data.SqlClient.SqlParameter("@LadDate", v_para.ParaDescription["LadDate", System.Data.ParameterDirection.Input].DataType);
         sp[17].Direction = v_para.ParaDescription["LadDate", System.Data.ParameterDirection.Input].IoType;
         // LadDate follows the same empty-or-1900-01-01 rule and becomes DBNull.
         if (v_para.LadDate.Trim() == "" || v_para.LadDate.Trim().IndexOf("1900-01-01") != -1)
         {
            sp[17].Value = System.DBNull.Value;
         }
         else
         {
            sp[17].Value = v_para.LadDate;
         }


         sp[18] = new System.Data.SqlClient.SqlParameter("@ArriveDate", v_para.ParaDescription["ArriveDate", System.Data.ParameterDirection.Input].DataType);
         sp[18].Direction = v_para.ParaDescription["ArriveDate", System.Data.ParameterDirection.Input].IoType;
         // ArriveDate follows the same DBNull rule.
         if (v_para.ArriveDate.Trim() == "" || v_para.ArriveDate.Trim().IndexOf("1900-01-01") != -1)
         {
            sp[18].Value = System.DBNull.Value;
         }
         else
         {
            sp[18].Value = v_para.ArriveDate;
         }


         sp[19] = new System.Data.SqlClient.SqlParameter("@LoosDate", v_para.ParaDescription["LoosDate", System.Data.ParameterDirection.Input].DataType);
         sp[19].Direction = v_para.ParaDescription["LoosDate", System.Data.ParameterDirection.Input].IoType;
         // LoosDate follows the same DBNull rule.
         if (v_para.LoosDate.Trim() == "" || v_para.LoosDate.Trim().IndexOf("1900-01-01") != -1)
         {
            sp[19].Value = System.DBNull.Value;
         }
         else
         {
            sp[19].Value = v_para.LoosDate;
         }


         sp[20] = new System.Data.SqlClient.SqlParameter("@BoatName", v_para.ParaDescription["BoatName", System.Data.ParameterDirection.Input].DataType);
         sp[20].Direction = v_para.ParaDescription["BoatName", System.Data.ParameterDirection.Input].IoType;
         sp[20].Value = v_para.BoatName;


         sp[21] = new System.Data.SqlClient.SqlParameter("@SettleBook", v_para.ParaDescription["SettleBook", System.Data.ParameterDirection.Input].DataType);
         sp[21].Direction = v_para.ParaDescription["SettleBook", System.Data.ParameterDirection.Input].IoType;
         sp[21].Value = v_para.SettleBook;


         sp[22] = new System.Data.SqlClient.SqlParameter("@BoatNo", v_para.ParaDescription["BoatNo", System.Data.ParameterDirection.Input].DataType);
         sp[22].Direction = v_para.ParaDescription["BoatNo", System.Data.ParameterDirection.Input].IoType;
         sp[22].Value = v_para.BoatNo;


         sp[23] = new System.Data.SqlClient.SqlParameter("@GiveDate", v_para.ParaDescription["GiveDate", System.Data.ParameterDirection.Input].DataType);
         sp[23].Direction = v_para.ParaDescription["GiveDate", System.Data.ParameterDirection.Input].IoType;
         // GiveDate follows the same DBNull rule, which makes it the fifth date field in this
         // method treated this way.
         if (v_para.GiveDate.Trim() == "" || v_para.GiveDate.Trim().IndexOf("1900-01-01") != -1)
         {
            sp[23].Value = System.DBNull.Value;
         }
         else
         {
            sp[23].Value = v_para.GiveDate;
         }


         sp[24] = new System.Data.SqlClient.SqlParameter("@BookNeed", v_para.ParaDescription["BookNeed", System.Data.ParameterDirection.Input].DataType);
         sp[24].Direction = v_para.ParaDescription["BookNeed", System.Data.ParameterDirection.Input].IoType;
         sp[24].Value = v_para.BookNeed;


         sp[25] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].DataType);
         sp[25].Direction = v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].IoType;
         sp[25].Value = v_para.Memo;


         // Insert mode (EditMode 0) runs the procedure as a query so that rows it selects come
         // back as a table. Every other mode runs it as an edit with no table.
         if (bIsInsertMode)
         {
            try
            {
               // spEx is one slot longer than sp. CopyTo at index 1 shifts sp[0..25] into
               // spEx[1..26], which leaves spEx[0] free for the return-value parameter.
               System.Data.SqlClient.SqlParameter[] spEx = new System.Data.SqlClient.SqlParameter[27];
               // sp always has 26 elements here, so the copy always happens.
               if (sp.Length > 0)
                  sp.CopyTo(spEx, 1);
               // Int parameter with ReturnValue direction. It receives the integer that the
               // procedure passes to RETURN.
               spEx[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
               spEx[0].Direction = System.Data.ParameterDirection.ReturnValue;
               // The query accessor returns the result table and fills returnParaHashtable through
               // the ref argument.
               resultingTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_130002", spEx, v_connection, v_transaction, ref returnParaHashtable);
            }
            catch (System.Exception error)
            {
               // The exception is swallowed: only its message is kept, and the failure is reported
               // through CRunReturn and the rollback below.
               isSuccess = false;
               errMsg = error.Message;
            }
         }
         else
         {
            // On this path the array is built before the try. Only the accessor call is guarded,
            // while the insert path wraps the whole construction.
            System.Data.SqlClient.SqlParameter[] spEx = new System.Data.SqlClient.SqlParameter[27];
            if (sp.Length > 0)
               sp.CopyTo(spEx, 1);
            spEx[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
            spEx[0].Direction = System.Data.ParameterDirection.ReturnValue;
            try
            {
               // The edit accessor returns only the parameter hashtable, so resultingTable stays
               // the empty table created at the top.
               returnParaHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_130002", spEx, v_connection, v_transaction);
            }
            catch (System.Exception error)
            {
               isSuccess = false;
               errMsg = error.Message;
            }
         }

         // The outcome is packaged after either branch, so callers always get a CRunReturn unless
         // an exception escaped before the branch.
         EvlaRa.DataLib.CRunReturn runRet = new EvlaRa.DataLib.CRunReturn(isSuccess, errMsg, resultingTable, returnParaHashtable);
         // Rollback is called only on failure and only while the transaction is still tied to a
         // connection. After a commit or rollback, SqlTransaction.Connection is null, and that
         // condition prevents a second rollback.
         if ((runRet.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
            v_transaction.Rollback();
         return runRet;
      }


      /// <summary>
      /// Self-contained entry for FTSP_130004. It opens a connection from CEnvironment's
      /// CurrentConnectionStr, starts a transaction, delegates to the three-argument overload and
      /// commits on success. The using block closes the connection on every exit. Exceptions from
      /// Open or BeginTransaction are not caught here.
      /// </summary>
      public EvlaRa.DataLib.CRunReturn Run(CPara_130004 v_para)
      {
         using (System.Data.SqlClient.SqlConnection thisConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
         {
            thisConnection.Open();
            System.Data.SqlClient.SqlTransaction thisTransaction = thisConnection.BeginTransaction();
            EvlaRa.DataLib.CRunReturn runRet = this.Run(v_para, thisConnection, thisTransaction);
            if (runRet.IsSuccess)
            {
               // Commit happens only on success. On failure the inner Run has already rolled back.
               thisTransaction.Commit();
            }
            return runRet;
         }
      }

      /// <summary>
      /// Same pattern as the FTSP_130002 overload, applied to six fields for FTSP_130004, with the
      /// same insert/edit split, error capture and rollback rule.
      /// </summary>
      public EvlaRa.DataLib.CRunReturn Run(CPara_130004 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
      {
         bool bIsInsertMode = false;
         System.Data.DataTable resultingTable = new System.Data.DataTable();
         System.Collections.Hashtable returnParaHashtable = new System.Collections.Hashtable();
         bool isSuccess = true;
         string errMsg = "";
         // Six slots for sp[0] to sp[5]. Both spEx arrays below have seven slots to hold the
         // return-value parameter.
         System.Data.SqlClient.SqlParameter[] sp = new System.Data.SqlClient.SqlParameter[6];


         if (v_para.EditMode == 0)
         {
            bIsInsertMode = true;
         }


         sp[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
         sp[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
         sp[0].Value = v_para.EditMode;


         // As above, ID is the InputOutput field in this set.
         sp[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
         sp[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
         sp[1].Value = v_para.ID;


         sp[2] = new System.Data.SqlClient.SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", System.Data.ParameterDirection.Input].DataType);
         sp[2].Direction = v_para.ParaDescription["SchemeName", System.Data.ParameterDirection.Input].IoType;
         sp[2].Value = v_para.SchemeName;


         sp[3] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].DataType);
         sp[3].Direction = v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].IoType;
         sp[3].Value = v_para.Memo;


         sp[4] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
         sp[4].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
         sp[4].Value = v_para.OpCode;


         sp[5] = new System.Data.SqlClient.SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].DataType);
         sp[5].Direction = v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].IoType;
         // CreateTime is the only date field here. An empty string, or one containing 1900-01-01,
         // is sent as DBNull, and a null string throws before the try.
         if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
         {
            sp[5].Value = System.DBNull.Value;
         }
         else
         {
            sp[5].Value = v_para.CreateTime;
         }


         if (bIsInsertMode)
         {
            try
            {
               // CopyTo at index 1 maps sp[0..5] onto spEx[1..6]. spEx[0] is filled next with
               // @tradesysreturn.
               System.Data.SqlClient.SqlParameter[] spEx = new System.Data.SqlClient.SqlParameter[7];
               if (sp.Length > 0)
                  sp.CopyTo(spEx, 1);
               spEx[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
               spEx[0].Direction = System.Data.ParameterDirection.ReturnValue;
               // The insert path gets back both a result table and the output values, the latter
               // through the ref hashtable.
               resultingTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_130004", spEx, v_connection, v_transaction, ref returnParaHashtable);
            }
            catch (System.Exception error)
            {
               isSuccess = false;
               errMsg = error.Message;
            }
         }
         else
         {
            // The edit path builds the same seven-slot array outside the try.
            System.Data.SqlClient.SqlParameter[] spEx = new System.Data.SqlClient.SqlParameter[7];
            if (sp.Length > 0)
               sp.CopyTo(spEx, 1);
            spEx[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
            spEx[0].Direction = System.Data.ParameterDirection.ReturnValue;
            try
            {
               // Only the hashtable comes back, and resultingTable stays empty.
               returnParaHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_130004", spEx, v_connection, v_transaction);
            }
            catch (System.Exception error)
            {
               isSuccess = false;
               errMsg = error.Message;
            }
         }

         EvlaRa.DataLib.CRunReturn runRet = new EvlaRa.DataLib.CRunReturn(isSuccess, errMsg, resultingTable, returnParaHashtable);
         // Rolls back the caller's or the wrapper's transaction on failure, unless it is already
         // finished.
         if ((runRet.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
            v_transaction.Rollback();
         return runRet;
      }


      /// <summary>
      /// Self-contained entry for FTSP_130005, with the same connection handling as the FTSP_130004
      /// wrapper: open, begin a transaction, delegate, then commit only if IsSuccess.
      /// </summary>
      public EvlaRa.DataLib.CRunReturn Run(CPara_130005 v_para)
      {
         using (System.Data.SqlClient.SqlConnection thisConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
         {
            thisConnection.Open();
            System.Data.SqlClient.SqlTransaction thisTransaction = thisConnection.BeginTransaction();
            EvlaRa.DataLib.CRunReturn runRet = this.Run(v_para, thisConnection, thisTransaction);
            if (runRet.IsSuccess)
            {
               // Commit happens only on success. After a failure the transaction was rolled back
               // inside the delegated call.
               thisTransaction.Commit();
            }
            return runRet;
         }
      }

      /// <summary>
      /// Runs FTSP_130005 with five fields, following the same steps as the other three-argument
      /// overloads. This parameter set has no date fields, so no DBNull substitution happens.
      /// </summary>
      public EvlaRa.DataLib.CRunReturn Run(CPara_130005 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
      {
         bool bIsInsertMode = false;
         System.Data.DataTable resultingTable = new System.Data.DataTable();
         System.Collections.Hashtable returnParaHashtable = new System.Collections.Hashtable();
         bool isSuccess = true;
         string errMsg = "";
         // Five slots for sp[0] to sp[4]. Both spEx arrays below have six slots.
         System.Data.SqlClient.SqlParameter[] sp = new System.Data.SqlClient.SqlParameter[5];


         if (v_para.EditMode == 0)
         {
            bIsInsertMode = true;
         }


         sp[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
         sp[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
         sp[0].Value = v_para.EditMode;


         // In this set DetailID is the InputOutput parameter, looked up in ParaDescription under
         // that direction.
         sp[1] = new System.Data.SqlClient.SqlParameter("@DetailID", v_para.ParaDescription["DetailID", System.Data.ParameterDirection.InputOutput].DataType);
         sp[1].Direction = v_para.ParaDescription["DetailID", System.Data.ParameterDirection.InputOutput].IoType;
         sp[1].Value = v_para.DetailID;


         sp[2] = new System.Data.SqlClient.SqlParameter("@SchemeId", v_para.ParaDescription["SchemeId", System.Data.ParameterDirection.Input].DataType);
         sp[2].Direction = v_para.ParaDescription["SchemeId", System.Data.ParameterDirection.Input].IoType;
         sp[2].Value = v_para.SchemeId;


         sp[3] = new System.Data.SqlClient.SqlParameter("@Item", v_para.ParaDescription["Item", System.Data.ParameterDirection.Input].DataType);
         sp[3].Direction = v_para.ParaDescription["Item", System.Data.ParameterDirection.Input].IoType;
         sp[3].Value = v_para.Item;


         sp[4] = new System.Data.SqlClient.SqlParameter("@SortId", v_para.ParaDescription["SortId", System.Data.ParameterDirection.Input].DataType);
         sp[4].Direction = v_para.ParaDescription["SortId", System.Data.ParameterDirection.Input].IoType;
         sp[4].Value = v_para.SortId;


         if (bIsInsertMode)
         {
            try
            {
               // CopyTo at index 1 shifts sp[0..4] into spEx[1..5], and slot 0 then takes the
               // return-value parameter.
               System.Data.SqlClient.SqlParameter[] spEx = new System.Data.SqlClient.SqlParameter[6];
               if (sp.Length > 0)
                  sp.CopyTo(spEx, 1);
               spEx[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
               spEx[0].Direction = System.Data.ParameterDirection.ReturnValue;
               // The query accessor returns the table and fills the ref hashtable with output
               // values.
               resultingTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_130005", spEx, v_connection, v_transaction, ref returnParaHashtable);
            }
            catch (System.Exception error)
            {
               isSuccess = false;
               errMsg = error.Message;
            }
         }
         else
         {
            System.Data.SqlClient.SqlParameter[] spEx = new System.Data.SqlClient.SqlParameter[6];
            if (sp.Length > 0)
               sp.CopyTo(spEx, 1);
            spEx[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
            spEx[0].Direction = System.Data.ParameterDirection.ReturnValue;
            try
            {
               // The edit accessor replaces the hashtable, and resultingTable stays the empty
               // table.
               returnParaHashtable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_130005", spEx, v_connection, v_transaction);
            }
            catch (System.Exception error)
            {
               isSuccess = false;
               errMsg = error.Message;
            }
         }

         EvlaRa.DataLib.CRunReturn runRet = new EvlaRa.DataLib.CRunReturn(isSuccess, errMsg, resultingTable, returnParaHashtable);
         // On failure the transaction is rolled back here, if it is still attached to a
         // connection, before the result is returned.
         if ((runRet.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
            v_transaction.Rollback();
         return runRet;
      }



   }
}
