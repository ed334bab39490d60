using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BranoMex.SDK;
using DataComponent;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using WebAppPlat = EvlaRa.WebAppPlat;

namespace PelteVio.Claim
{
    /// <summary>
    /// 索赔登记主表
    /// </summary>
    public partial class CClaim
    {
        /// <summary>
        /// 新增或者修改数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_440001 v_para)
        {
			// The connection string is read from the shared CEnvironment instance at call time, so
			// this overload uses whichever database is current then. The using block disposes the
			// connection on every exit, including an exception that escapes the inner Run before
			// anything has been committed.
			using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
	            // The connection has to be open before BeginTransaction can be called on it.
	            connection.Open();
	            // This transaction is the one the inner overload runs the procedure in and rolls
	            // back on failure. It is not disposed separately; it ends by the commit below, by
	            // the inner rollback, or with the connection when the using block disposes it.
	            SqlTransaction transaction = connection.BeginTransaction();
	            // The inner overload does all the parameter work and the database call, and has
	            // already rolled back when it reports failure, so this method only has to decide
	            // whether to commit.
	            CRunReturn rtn = this.Run(v_para, connection, transaction);
	            // Commit depends on the same IsSuccess property that the inner overload checks
	            // before its rollback. A result that comes back therefore ends the transaction in
	            // one way only: committed here on success, or rolled back there on failure.
	            if (rtn.IsSuccess)
	            {
	                transaction.Commit();
	            }
	            // The result is returned from inside the using block, so the connection is
	            // disposed only after the value is produced. The CRunReturn is built from the
	            // flag, the message, the table and the hashtable, and is not built from the
	            // connection.
	            return rtn;
			}
        }
		/// <summary>
        /// 修改，新增数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <param name="v_connection">数据库连结</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_440001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // isAdd picks the data-access component. true runs the query-access component, which
            // returns a DataTable, and false runs the edit-access component, which returns a
            // Hashtable. It is false until the EditMode check below.
            Boolean isAdd = false;
            // Because table starts as an empty DataTable rather than null, a result built after
            // the edit path or after a caught exception still carries an empty table that callers
            // can read without a null check.
            System.Data.DataTable table = new DataTable();
            // htResult starts empty. The add path passes it by ref to the access call. The edit
            // path replaces it with that call's return value, so if the edit call throws, htResult
            // is still this empty table when the result is built.
            Hashtable htResult = new Hashtable();
            // success only turns false in the catch blocks below, and message then receives the
            // exception's Message. If the call returns without throwing, success stays true and
            // message stays empty.
            bool success = true;
            string message = "";
            // The size 39 must equal the number of parameters filled in below, indices 0 to 38.
            // The copies into the 39 + 1 arrays assume every slot is set, and any slot left unset
            // would be copied across as null.
            SqlParameter[] parameters = new SqlParameter[39];

            // Only EditMode 0 counts as an add. Every other value, negative values included, takes
            // the edit path. The same EditMode value is still sent to the procedure as its first
            // parameter, so the procedure sees the mode as well.
            if (v_para.EditMode == 0)
                isAdd = true;

            // Each parameter takes the same three steps. Its SqlDbType comes from the
            // ParaDescription entry found under its name and a direction, its Direction is set
            // from that entry's IoType, and its Value is copied from the package field of the same
            // name. A name added or renamed here has to be kept in step with ParaDescription and
            // the procedure's parameter list.
            parameters[0] = new SqlParameter("@"+"EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            // The ParameterDirection passed to the indexer is part of the lookup. The direction
            // actually set on the parameter is whatever IoType the selected entry holds.
            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            // Values are assigned exactly as the package holds them. Apart from the date fields
            // handled below, nothing here trims, defaults or converts a value.
            parameters[0].Value = v_para.EditMode;
            // ID is looked up as an InputOutput entry, so its value is sent in and the procedure
            // may write a value back. This method does not copy written-back values into v_para's
            // fields; they reach the caller only through the result's table or hashtable, if the
            // access component puts them there.
            parameters[1] = new SqlParameter("@"+"ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameters[1].Value = v_para.ID;
            parameters[2] = new SqlParameter("@"+"ClaimNo", v_para.ParaDescription["ClaimNo",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["ClaimNo", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.ClaimNo;
            parameters[3] = new SqlParameter("@"+"CustID", v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.CustID;
            parameters[4] = new SqlParameter("@"+"CustName", v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.CustName;
            parameters[5] = new SqlParameter("@"+"ClaimTime", v_para.ParaDescription["ClaimTime",ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["ClaimTime", ParameterDirection.Input].IoType;
            // Date rule: a value that is blank after trimming, or that contains the text
            // 1900-01-01 anywhere, is sent as DBNull so that the column receives NULL. For
            // example, three spaces become DBNull, and so does 1900-01-01 followed by a time.
            // ClaimTime must not be null, because Trim is called on it before either try block,
            // and that exception would escape this method and the one-argument overload uncaught.
            if (v_para.ClaimTime.Trim() == "" || v_para.ClaimTime.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[5].Value = DBNull.Value;
            }
            else
            {
                // The original, untrimmed string is sent, not the trimmed copy used for the test.
                // This method does not convert it to the parameter's declared SQL type.
                parameters[5].Value = v_para.ClaimTime;
            }
            parameters[6] = new SqlParameter("@"+"ClaimMoney", v_para.ParaDescription["ClaimMoney",ParameterDirection.Input].DataType);
            parameters[6].Direction = v_para.ParaDescription["ClaimMoney", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.ClaimMoney;
            parameters[7] = new SqlParameter("@"+"MoneyKindID", v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
            parameters[7].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            parameters[7].Value = v_para.MoneyKindID;
            parameters[8] = new SqlParameter("@"+"ExchangeRate", v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].DataType);
            parameters[8].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
            parameters[8].Value = v_para.ExchangeRate;
            parameters[9] = new SqlParameter("@"+"PayMode", v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
            parameters[9].Direction = v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;
            parameters[9].Value = v_para.PayMode;
            parameters[10] = new SqlParameter("@"+"PayedMoney", v_para.ParaDescription["PayedMoney",ParameterDirection.Input].DataType);
            parameters[10].Direction = v_para.ParaDescription["PayedMoney", ParameterDirection.Input].IoType;
            parameters[10].Value = v_para.PayedMoney;
            parameters[11] = new SqlParameter("@"+"Finished", v_para.ParaDescription["Finished",ParameterDirection.Input].DataType);
            parameters[11].Direction = v_para.ParaDescription["Finished", ParameterDirection.Input].IoType;
            parameters[11].Value = v_para.Finished;
            parameters[12] = new SqlParameter("@"+"SupplyID", v_para.ParaDescription["SupplyID",ParameterDirection.Input].DataType);
            parameters[12].Direction = v_para.ParaDescription["SupplyID", ParameterDirection.Input].IoType;
            parameters[12].Value = v_para.SupplyID;
            parameters[13] = new SqlParameter("@"+"SupplyName", v_para.ParaDescription["SupplyName",ParameterDirection.Input].DataType);
            parameters[13].Direction = v_para.ParaDescription["SupplyName", ParameterDirection.Input].IoType;
            parameters[13].Value = v_para.SupplyName;
            parameters[14] = new SqlParameter("@"+"SupplyPayMode", v_para.ParaDescription["SupplyPayMode",ParameterDirection.Input].DataType);
            parameters[14].Direction = v_para.ParaDescription["SupplyPayMode", ParameterDirection.Input].IoType;
            parameters[14].Value = v_para.SupplyPayMode;
            parameters[15] = new SqlParameter("@"+"SupplyMoney", v_para.ParaDescription["SupplyMoney",ParameterDirection.Input].DataType);
            parameters[15].Direction = v_para.ParaDescription["SupplyMoney", ParameterDirection.Input].IoType;
            parameters[15].Value = v_para.SupplyMoney;
            parameters[16] = new SqlParameter("@"+"SupplyPayedMoney", v_para.ParaDescription["SupplyPayedMoney",ParameterDirection.Input].DataType);
            parameters[16].Direction = v_para.ParaDescription["SupplyPayedMoney", ParameterDirection.Input].IoType;
            parameters[16].Value = v_para.SupplyPayedMoney;
            parameters[17] = new SqlParameter("@"+"SupplyFinished", v_para.ParaDescription["SupplyFinished",ParameterDirection.Input].DataType);
            parameters[17].Direction = v_para.ParaDescription["SupplyFinished", ParameterDirection.Input].IoType;
            parameters[17].Value = v_para.SupplyFinished;
            parameters[18] = new SqlParameter("@"+"OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
            parameters[18].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            parameters[18].Value = v_para.OpCode;
            parameters[19] = new SqlParameter("@"+"OpName", v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
            parameters[19].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            parameters[19].Value = v_para.OpName;
            parameters[20] = new SqlParameter("@"+"CustOpCode", v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
            parameters[20].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            parameters[20].Value = v_para.CustOpCode;
            parameters[21] = new SqlParameter("@"+"CustOpName", v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType);
            parameters[21].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            parameters[21].Value = v_para.CustOpName;
            parameters[22] = new SqlParameter("@"+"TransOpCode", v_para.ParaDescription["TransOpCode",ParameterDirection.Input].DataType);
            parameters[22].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType;
            parameters[22].Value = v_para.TransOpCode;
            parameters[23] = new SqlParameter("@"+"Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
            parameters[23].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            parameters[23].Value = v_para.Memo;
            parameters[24] = new SqlParameter("@"+"IsAutoNo", v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].DataType);
            parameters[24].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;
            parameters[24].Value = v_para.IsAutoNo;
            parameters[25] = new SqlParameter("@"+"Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            parameters[25].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[25].Value = v_para.Status;
            parameters[26] = new SqlParameter("@"+"DefaultScheme", v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].DataType);
            parameters[26].Direction = v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].IoType;
            parameters[26].Value = v_para.DefaultScheme;
            parameters[27] = new SqlParameter("@"+"ContractNo", v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
            parameters[27].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            parameters[27].Value = v_para.ContractNo;
            parameters[28] = new SqlParameter("@"+"InvoiceNo", v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].DataType);
            parameters[28].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.Input].IoType;
            parameters[28].Value = v_para.InvoiceNo;
            parameters[29] = new SqlParameter("@"+"InvoiceID", v_para.ParaDescription["InvoiceID",ParameterDirection.Input].DataType);
            parameters[29].Direction = v_para.ParaDescription["InvoiceID", ParameterDirection.Input].IoType;
            parameters[29].Value = v_para.InvoiceID;
            // ApproveStatus is looked up under ReturnValue and no Value is assigned, so it carries
            // nothing into the procedure. ExecStatus on the next lines follows the same rule.
            parameters[30] = new SqlParameter("@"+"ApproveStatus", v_para.ParaDescription["ApproveStatus",ParameterDirection.ReturnValue].DataType);
            parameters[30].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].IoType;
            parameters[31] = new SqlParameter("@"+"ExecStatus", v_para.ParaDescription["ExecStatus",ParameterDirection.ReturnValue].DataType);
            parameters[31].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].IoType;
            parameters[32] = new SqlParameter("@"+"CustClaimNo", v_para.ParaDescription["CustClaimNo",ParameterDirection.Input].DataType);
            parameters[32].Direction = v_para.ParaDescription["CustClaimNo", ParameterDirection.Input].IoType;
            parameters[32].Value = v_para.CustClaimNo;
            parameters[33] = new SqlParameter("@"+"OrgID", v_para.ParaDescription["OrgID",ParameterDirection.Input].DataType);
            parameters[33].Direction = v_para.ParaDescription["OrgID", ParameterDirection.Input].IoType;
            parameters[33].Value = v_para.OrgID;
            // __ClaimNo is the second InputOutput entry after ID. The package's current value is
            // sent, and the procedure may replace it in the parameter.
            parameters[34] = new SqlParameter("@"+"__ClaimNo", v_para.ParaDescription["__ClaimNo",ParameterDirection.InputOutput].DataType);
            parameters[34].Direction = v_para.ParaDescription["__ClaimNo", ParameterDirection.InputOutput].IoType;
            parameters[34].Value = v_para.__ClaimNo;
            parameters[35] = new SqlParameter("@"+"ComplaintsKind", v_para.ParaDescription["ComplaintsKind",ParameterDirection.Input].DataType);
            parameters[35].Direction = v_para.ParaDescription["ComplaintsKind", ParameterDirection.Input].IoType;
            parameters[35].Value = v_para.ComplaintsKind;
            parameters[36] = new SqlParameter("@"+"ComplaintsType", v_para.ParaDescription["ComplaintsType",ParameterDirection.Input].DataType);
            parameters[36].Direction = v_para.ParaDescription["ComplaintsType", ParameterDirection.Input].IoType;
            parameters[36].Value = v_para.ComplaintsType;
            parameters[37] = new SqlParameter("@"+"CompLinker", v_para.ParaDescription["CompLinker",ParameterDirection.Input].DataType);
            parameters[37].Direction = v_para.ParaDescription["CompLinker", ParameterDirection.Input].IoType;
            parameters[37].Value = v_para.CompLinker;
            parameters[38] = new SqlParameter("@"+"ComplaintsPro", v_para.ParaDescription["ComplaintsPro",ParameterDirection.Input].DataType);
            parameters[38].Direction = v_para.ParaDescription["ComplaintsPro", ParameterDirection.Input].IoType;
            parameters[38].Value = v_para.ComplaintsPro;
			
            // Add path: the query-access component runs FTSP_440001 and returns a DataTable. In
            // this branch the building of the larger array is inside the try as well, so any
            // exception in the branch becomes a failed result instead of escaping.
            if(isAdd) {
                try{
                // The extra slot holds the return-value parameter at index 0. Every built
                // parameter moves up one place, so EditMode moves from parameters[0] to
                // queryParameters[1] and ComplaintsPro moves from parameters[38] to
                // queryParameters[39].
                SqlParameter[] queryParameters = new SqlParameter[39+1];
                if (parameters.Length > 0)
                {
                    // CopyTo copies references and does not create new parameters. The same
                    // SqlParameter objects are in both arrays, so a value the procedure writes
                    // into one of them can be read through either array.
                    parameters.CopyTo(queryParameters, 1);
                }
                // @tradesysreturn is an int ReturnValue parameter that receives the procedure's
                // RETURN value. It is created fresh in each branch and is not read anywhere in
                // this method.
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                // The caller's connection and transaction are passed through, so the procedure
                // runs inside the transaction opened by the one-argument overload, or by whoever
                // called this overload directly. htResult goes by ref, so the component can fill
                // it as well as return the table.
                table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_440001", queryParameters, v_connection, v_transaction, ref htResult);
                } catch(Exception exp) {
                	// Any exception, including a SqlException raised by the procedure, becomes
                	// success = false with its Message. The exception object and its stack trace
                	// are not kept in the result.
                	success = false;
                	message = exp.Message; 
                }
			} else {
                // Edit path: the same 40-slot array is built, but outside the try, so only the
                // access call itself is guarded on this branch.
                SqlParameter[] queryParameters = new SqlParameter[39+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                // The edit-access component runs FTSP_440001, and the Hashtable it returns
                // replaces the empty one. table stays the empty DataTable from the top, so callers
                // on this path read any output from htResult only.
                htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_440001", queryParameters, v_connection, v_transaction);
                } catch(Exception exp) {
                	// Caught the same way as on the add path. Because the assignment never happens
                	// when the call throws, htResult stays empty.
                	success = false;
                	message = exp.Message; 
                }
			}

            // The rollback decision below reads rtn.IsSuccess rather than the local success flag.
            // That is the same property the one-argument overload checks before committing, so
            // both overloads agree on what counts as failure.
            CRunReturn rtn = new CRunReturn(success, message, table, htResult);
            // Rollback needs a failed result, a transaction, and a transaction that is still
            // attached to a connection. SqlTransaction.Connection becomes null once the
            // transaction has been committed or rolled back, so a transaction that has already
            // finished is not ended a second time. When v_transaction is null, the failure is just
            // returned.
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // When a caller passes in its own transaction, a failure here rolls back all the
                // work done in that transaction so far, not only this procedure's work. On success
                // this overload never commits, so a caller that passes its own transaction has to
                // commit it.
                v_transaction.Rollback();
            }
            // Both outcomes come back as a result object. An exception raised by the database call
            // is reported through the flag and message and is not thrown again.
            return rtn;
        }
	}
	
	
    /// <summary>
    /// 索赔登记详细表
    /// </summary>
    public partial class CClaim
    {
        /// <summary>
        /// 新增或者修改数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_440002 v_para)
        {
			// The same wrapper as for CPara_440001: a connection from the current connection
			// string, one transaction, the inner Run, and a commit only on success.
			using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
	            connection.Open();
	            // The transaction is begun on this method's own new connection, so it is shared
	            // with no other caller.
	            SqlTransaction transaction = connection.BeginTransaction();
	            CRunReturn rtn = this.Run(v_para, connection, transaction);
	            // Failure needs no handling here, because the inner Run has already rolled back by
	            // the time it returns a failed result.
	            if (rtn.IsSuccess)
	            {
	                transaction.Commit();
	            }
	            return rtn;
			}
        }
		/// <summary>
        /// 修改，新增数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <param name="v_connection">数据库连结</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_440002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Detail rows use the same add-or-edit switch as the claim header, set from EditMode.
            Boolean isAdd = false;
            System.Data.DataTable table = new DataTable();
            Hashtable htResult = new Hashtable();
            bool success = true;
            string message = "";
            // 37 slots, one for each detail field filled in below, from EditMode at 0 to
            // OutCompanyID at 36. The 37 + 1 arrays further down depend on this count.
            SqlParameter[] parameters = new SqlParameter[37];

            // EditMode 0 sends the call through the query-access component, and any other value
            // sends it through the edit-access component.
            if (v_para.EditMode == 0)
                isAdd = true;

            // The same lookup-type, set-direction, copy-value pattern as in the header Run is used
            // for every detail field.
            parameters[0] = new SqlParameter("@"+"EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.EditMode;
            // ClaimDetailID is this Run's InputOutput entry. Like ID in the header Run, its value
            // is sent in and the procedure may write one back, but nothing here copies that value
            // into v_para.
            parameters[1] = new SqlParameter("@"+"ClaimDetailID", v_para.ParaDescription["ClaimDetailID",ParameterDirection.InputOutput].DataType);
            parameters[1].Direction = v_para.ParaDescription["ClaimDetailID", ParameterDirection.InputOutput].IoType;
            parameters[1].Value = v_para.ClaimDetailID;
            // ClaimID is looked up as an input entry, unlike ClaimDetailID.
            parameters[2] = new SqlParameter("@"+"ClaimID", v_para.ParaDescription["ClaimID",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["ClaimID", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.ClaimID;
            parameters[3] = new SqlParameter("@"+"SchemeID", v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.SchemeID;
            parameters[4] = new SqlParameter("@"+"DetailNo", v_para.ParaDescription["DetailNo",ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["DetailNo", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.DetailNo;
            parameters[5] = new SqlParameter("@"+"ContractNo", v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.ContractNo;
            parameters[6] = new SqlParameter("@"+"CustContractNo", v_para.ParaDescription["CustContractNo",ParameterDirection.Input].DataType);
            parameters[6].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.CustContractNo;
            parameters[7] = new SqlParameter("@"+"GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
            parameters[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            parameters[7].Value = v_para.GoodsCode;
            parameters[8] = new SqlParameter("@"+"CustGoodsCode", v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
            parameters[8].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            parameters[8].Value = v_para.CustGoodsCode;
            parameters[9] = new SqlParameter("@"+"GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
            parameters[9].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            parameters[9].Value = v_para.GoodsCName;
            parameters[10] = new SqlParameter("@"+"GoodsEname", v_para.ParaDescription["GoodsEname",ParameterDirection.Input].DataType);
            parameters[10].Direction = v_para.ParaDescription["GoodsEname", ParameterDirection.Input].IoType;
            parameters[10].Value = v_para.GoodsEname;
            parameters[11] = new SqlParameter("@"+"SpecNo", v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
            parameters[11].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            parameters[11].Value = v_para.SpecNo;
            parameters[12] = new SqlParameter("@"+"GoodsSpec", v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
            parameters[12].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            parameters[12].Value = v_para.GoodsSpec;
            parameters[13] = new SqlParameter("@"+"GoodsUnit", v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);
            parameters[13].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            parameters[13].Value = v_para.GoodsUnit;
            parameters[14] = new SqlParameter("@"+"GoodsNum", v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
            parameters[14].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            parameters[14].Value = v_para.GoodsNum;
            parameters[15] = new SqlParameter("@"+"UnitPrice", v_para.ParaDescription["UnitPrice",ParameterDirection.Input].DataType);
            parameters[15].Direction = v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;
            parameters[15].Value = v_para.UnitPrice;
            parameters[16] = new SqlParameter("@"+"TotalPrice", v_para.ParaDescription["TotalPrice",ParameterDirection.Input].DataType);
            parameters[16].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
            parameters[16].Value = v_para.TotalPrice;
            parameters[17] = new SqlParameter("@"+"PayRate", v_para.ParaDescription["PayRate",ParameterDirection.Input].DataType);
            parameters[17].Direction = v_para.ParaDescription["PayRate", ParameterDirection.Input].IoType;
            parameters[17].Value = v_para.PayRate;
            parameters[18] = new SqlParameter("@"+"ShortRate", v_para.ParaDescription["ShortRate",ParameterDirection.Input].DataType);
            parameters[18].Direction = v_para.ParaDescription["ShortRate", ParameterDirection.Input].IoType;
            parameters[18].Value = v_para.ShortRate;
            parameters[19] = new SqlParameter("@"+"Reason", v_para.ParaDescription["Reason",ParameterDirection.Input].DataType);
            parameters[19].Direction = v_para.ParaDescription["Reason", ParameterDirection.Input].IoType;
            parameters[19].Value = v_para.Reason;
            parameters[20] = new SqlParameter("@"+"Summary", v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
            parameters[20].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
            parameters[20].Value = v_para.Summary;
            parameters[21] = new SqlParameter("@"+"Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            parameters[21].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[21].Value = v_para.Status;
            parameters[22] = new SqlParameter("@"+"LineColor", v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
            parameters[22].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            parameters[22].Value = v_para.LineColor;
            parameters[23] = new SqlParameter("@"+"RecGuid", v_para.ParaDescription["RecGuid",ParameterDirection.Input].DataType);
            parameters[23].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
            parameters[23].Value = v_para.RecGuid;
            parameters[24] = new SqlParameter("@"+"ProductID", v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);
            parameters[24].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            parameters[24].Value = v_para.ProductID;
            parameters[25] = new SqlParameter("@"+"SpecID", v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
            parameters[25].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            parameters[25].Value = v_para.SpecID;
            parameters[26] = new SqlParameter("@"+"SpecGuid", v_para.ParaDescription["SpecGuid",ParameterDirection.Input].DataType);
            parameters[26].Direction = v_para.ParaDescription["SpecGuid", ParameterDirection.Input].IoType;
            parameters[26].Value = v_para.SpecGuid;
            parameters[27] = new SqlParameter("@"+"SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            parameters[27].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            parameters[27].Value = v_para.SortID;
            parameters[28] = new SqlParameter("@"+"invoiceID", v_para.ParaDescription["invoiceID",ParameterDirection.Input].DataType);
            parameters[28].Direction = v_para.ParaDescription["invoiceID", ParameterDirection.Input].IoType;
            parameters[28].Value = v_para.invoiceID;
            parameters[29] = new SqlParameter("@"+"invoiceNo", v_para.ParaDescription["invoiceNo",ParameterDirection.Input].DataType);
            parameters[29].Direction = v_para.ParaDescription["invoiceNo", ParameterDirection.Input].IoType;
            parameters[29].Value = v_para.invoiceNo;
            parameters[30] = new SqlParameter("@"+"SourceGUID", v_para.ParaDescription["SourceGUID",ParameterDirection.Input].DataType);
            parameters[30].Direction = v_para.ParaDescription["SourceGUID", ParameterDirection.Input].IoType;
            parameters[30].Value = v_para.SourceGUID;
            parameters[31] = new SqlParameter("@"+"ComplaintType", v_para.ParaDescription["ComplaintType",ParameterDirection.Input].DataType);
            parameters[31].Direction = v_para.ParaDescription["ComplaintType", ParameterDirection.Input].IoType;
            parameters[31].Value = v_para.ComplaintType;
            parameters[32] = new SqlParameter("@"+"CarryGoodsDate", v_para.ParaDescription["CarryGoodsDate",ParameterDirection.Input].DataType);
            parameters[32].Direction = v_para.ParaDescription["CarryGoodsDate", ParameterDirection.Input].IoType;
            // CarryGoodsDate follows the same blank-or-1900-01-01 rule as ClaimTime. It must not
            // be null either, because Trim is called on it before any try block.
            if (v_para.CarryGoodsDate.Trim() == "" || v_para.CarryGoodsDate.Trim().IndexOf("1900-01-01") != -1)
            {
                // DBNull stores NULL instead of the placeholder date. A value that starts with
                // 1900-01-01 and has time text after it also ends up here, because IndexOf
                // searches the whole trimmed string.
                parameters[32].Value = DBNull.Value;
            }
            else
            {
                // Any other value is passed through as the original string.
                parameters[32].Value = v_para.CarryGoodsDate;
            }
            parameters[33] = new SqlParameter("@"+"ProCustOpCode", v_para.ParaDescription["ProCustOpCode",ParameterDirection.Input].DataType);
            parameters[33].Direction = v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].IoType;
            parameters[33].Value = v_para.ProCustOpCode;
            parameters[34] = new SqlParameter("@"+"ProOrganizeID", v_para.ParaDescription["ProOrganizeID",ParameterDirection.Input].DataType);
            parameters[34].Direction = v_para.ParaDescription["ProOrganizeID", ParameterDirection.Input].IoType;
            parameters[34].Value = v_para.ProOrganizeID;
            parameters[35] = new SqlParameter("@"+"InCompanyID", v_para.ParaDescription["InCompanyID",ParameterDirection.Input].DataType);
            parameters[35].Direction = v_para.ParaDescription["InCompanyID", ParameterDirection.Input].IoType;
            parameters[35].Value = v_para.InCompanyID;
            parameters[36] = new SqlParameter("@"+"OutCompanyID", v_para.ParaDescription["OutCompanyID",ParameterDirection.Input].DataType);
            parameters[36].Direction = v_para.ParaDescription["OutCompanyID", ParameterDirection.Input].IoType;
            parameters[36].Value = v_para.OutCompanyID;
			
            // Add path for detail rows: FTSP_440002 runs through the query-access component, which
            // returns a DataTable.
            if(isAdd) {
                try{
                // 37 + 1 = 38 slots: the return value at 0 and the 37 detail parameters at 1 to
                // 37, so OutCompanyID ends up at index 37.
                SqlParameter[] queryParameters = new SqlParameter[37+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                // A return-value slot as in the header Run; this method never reads it.
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                // The procedure runs inside the supplied transaction. If it fails, the rollback
                // below also undoes any header or detail work done earlier in the same transaction
                // by a caller that passed it in.
                table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_440002", queryParameters, v_connection, v_transaction, ref htResult);
                } catch(Exception exp) {
                	// The exception's text becomes the result message; the exception is not thrown
                	// again.
                	success = false;
                	message = exp.Message; 
                }
			} else {
                // The edit path builds its array before the try, so only the access call is
                // caught.
                SqlParameter[] queryParameters = new SqlParameter[37+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                // The edit-access hashtable replaces htResult, and table stays empty on this path.
                htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_440002", queryParameters, v_connection, v_transaction);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			}

            // The IsSuccess of this result drives both the rollback below and the commit in the
            // one-argument overload.
            CRunReturn rtn = new CRunReturn(success, message, table, htResult);
            // The same guard as in the header Run: a failed result is rolled back only while the
            // transaction is still attached to a connection.
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return rtn;
        }
	}
	
	
    /// <summary>
    /// 索赔赔付表
    /// </summary>
    public partial class CClaim
    {
        /// <summary>
        /// 新增或者修改数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_440003 v_para)
        {
			// The same transaction wrapper again, here for the CPara_440003 package.
			using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
	            connection.Open();
	            // The transaction belongs to this call's new connection only.
	            SqlTransaction transaction = connection.BeginTransaction();
	            CRunReturn rtn = this.Run(v_para, connection, transaction);
	            // The commit runs only on success; a failed result has already been rolled back by
	            // the inner overload.
	            if (rtn.IsSuccess)
	            {
	                transaction.Commit();
	            }
	            return rtn;
			}
        }
		/// <summary>
        /// 修改，新增数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <param name="v_connection">数据库连结</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_440003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // EditMode 0 again selects the add path; until that check the flag is false.
            Boolean isAdd = false;
            System.Data.DataTable table = new DataTable();
            Hashtable htResult = new Hashtable();
            bool success = true;
            string message = "";
            // 16 slots, from EditMode at 0 to Status at 15. The 16 + 1 arrays below depend on this
            // count.
            SqlParameter[] parameters = new SqlParameter[16];

            // An EditMode other than 0 leads to the edit-access component.
            if (v_para.EditMode == 0)
                isAdd = true;

            parameters[0] = new SqlParameter("@"+"EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.EditMode;
            // ClaimPayID is this Run's InputOutput entry, so the procedure may return a value
            // through it, though nothing here copies that value back into v_para.
            parameters[1] = new SqlParameter("@"+"ClaimPayID", v_para.ParaDescription["ClaimPayID",ParameterDirection.InputOutput].DataType);
            parameters[1].Direction = v_para.ParaDescription["ClaimPayID", ParameterDirection.InputOutput].IoType;
            parameters[1].Value = v_para.ClaimPayID;
            // ClaimID is looked up as an input entry, the same as in the detail Run.
            parameters[2] = new SqlParameter("@"+"ClaimID", v_para.ParaDescription["ClaimID",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["ClaimID", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.ClaimID;
            parameters[3] = new SqlParameter("@"+"PayType", v_para.ParaDescription["PayType",ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.PayType;
            parameters[4] = new SqlParameter("@"+"ClaimPayNo", v_para.ParaDescription["ClaimPayNo",ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["ClaimPayNo", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.ClaimPayNo;
            parameters[5] = new SqlParameter("@"+"ExpectTime", v_para.ParaDescription["ExpectTime",ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["ExpectTime", ParameterDirection.Input].IoType;
            // ExpectTime follows the blank-or-1900-01-01 rule. This Run has three such fields,
            // ExpectTime, PayTime and CreateTime, and all three must be non-null strings because
            // each is trimmed before any try block.
            if (v_para.ExpectTime.Trim() == "" || v_para.ExpectTime.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[5].Value = DBNull.Value;
            }
            else
            {
                parameters[5].Value = v_para.ExpectTime;
            }
            parameters[6] = new SqlParameter("@"+"ExpectMoney", v_para.ParaDescription["ExpectMoney",ParameterDirection.Input].DataType);
            parameters[6].Direction = v_para.ParaDescription["ExpectMoney", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.ExpectMoney;
            parameters[7] = new SqlParameter("@"+"PayTime", v_para.ParaDescription["PayTime",ParameterDirection.Input].DataType);
            parameters[7].Direction = v_para.ParaDescription["PayTime", ParameterDirection.Input].IoType;
            // PayTime is checked on its own, so in the same call one date can be sent as NULL
            // while another carries a value.
            if (v_para.PayTime.Trim() == "" || v_para.PayTime.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[7].Value = DBNull.Value;
            }
            else
            {
                parameters[7].Value = v_para.PayTime;
            }
            parameters[8] = new SqlParameter("@"+"PayMoney", v_para.ParaDescription["PayMoney",ParameterDirection.Input].DataType);
            parameters[8].Direction = v_para.ParaDescription["PayMoney", ParameterDirection.Input].IoType;
            parameters[8].Value = v_para.PayMoney;
            parameters[9] = new SqlParameter("@"+"PayMode", v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
            parameters[9].Direction = v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;
            parameters[9].Value = v_para.PayMode;
            parameters[10] = new SqlParameter("@"+"BillNo", v_para.ParaDescription["BillNo",ParameterDirection.Input].DataType);
            parameters[10].Direction = v_para.ParaDescription["BillNo", ParameterDirection.Input].IoType;
            parameters[10].Value = v_para.BillNo;
            parameters[11] = new SqlParameter("@"+"OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
            parameters[11].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            parameters[11].Value = v_para.OpCode;
            parameters[12] = new SqlParameter("@"+"OpName", v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
            parameters[12].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            parameters[12].Value = v_para.OpName;
            parameters[13] = new SqlParameter("@"+"CreateTime", v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
            parameters[13].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // CreateTime is taken from the package like the other dates and is not generated here.
            // A blank or placeholder value is sent as NULL.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[13].Value = DBNull.Value;
            }
            else
            {
                // A non-blank CreateTime is sent as the untrimmed string.
                parameters[13].Value = v_para.CreateTime;
            }
            parameters[14] = new SqlParameter("@"+"LineColor", v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
            parameters[14].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            parameters[14].Value = v_para.LineColor;
            parameters[15] = new SqlParameter("@"+"Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            parameters[15].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[15].Value = v_para.Status;
			
            // Add path: FTSP_440003 runs through the query-access component.
            if(isAdd) {
                try{
                // 16 + 1 = 17 slots. The return value is at index 0, and Status moves from
                // parameters[15] to queryParameters[16].
                SqlParameter[] queryParameters = new SqlParameter[16+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                // The caller's transaction is used, so a caller that passes the same transaction
                // to several of these Runs has them all committed or rolled back together.
                table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_440003", queryParameters, v_connection, v_transaction, ref htResult);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			} else {
                // The edit path, with its array built outside the try as in the other edit
                // branches.
                SqlParameter[] queryParameters = new SqlParameter[16+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                // FTSP_440003 runs through the edit-access component. Its hashtable becomes
                // htResult, and table stays empty.
                htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_440003", queryParameters, v_connection, v_transaction);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			}

            // The result is built the same way as in the header and detail Runs.
            CRunReturn rtn = new CRunReturn(success, message, table, htResult);
            // Rollback happens on failure; it is skipped when there is no transaction or when the
            // transaction has already finished.
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return rtn;
        }
	}
	
	
    /// <summary>
    /// 索赔审批表
    /// </summary>
    public partial class CClaim
    {
        /// <summary>
        /// 新增或者修改数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_440009 v_para)
        {
			// The same one-transaction wrapper, for the CPara_440009 package.
			using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
	            connection.Open();
	            SqlTransaction transaction = connection.BeginTransaction();
	            // Whether this call commits depends only on the inner result's IsSuccess.
	            CRunReturn rtn = this.Run(v_para, connection, transaction);
	            if (rtn.IsSuccess)
	            {
	                transaction.Commit();
	            }
	            return rtn;
			}
        }
		/// <summary>
        /// 修改，新增数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <param name="v_connection">数据库连结</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_440009 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No EditMode check follows in this Run, so isAdd stays false and the call always goes
            // through the edit-access branch below.
            Boolean isAdd = false;
            System.Data.DataTable table = new DataTable();
            Hashtable htResult = new Hashtable();
            bool success = true;
            string message = "";
            // Two slots: IDList at 0 and Status at 1.
            SqlParameter[] parameters = new SqlParameter[2];

            // IDList is sent as a single parameter value. Whatever list format it holds is passed
            // through unchanged, and nothing here splits or checks it.
            parameters[0] = new SqlParameter("@"+"IDList", v_para.ParaDescription["IDList",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["IDList", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.IDList;
            // Status is looked up as an input entry and is copied across as it is.
            parameters[1] = new SqlParameter("@"+"Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.Status;
			
            if(isAdd) {
                try{
                SqlParameter[] queryParameters = new SqlParameter[2+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_440009", queryParameters, v_connection, v_transaction, ref htResult);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			} else {
                // This is the branch that runs, because isAdd stays false. It has 3 slots: the
                // return value at 0, IDList at 1 and Status at 2.
                SqlParameter[] queryParameters = new SqlParameter[2+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                // FTSP_440009 runs through the edit-access component in the caller's transaction.
                // table stays the empty DataTable, so only htResult carries anything back.
                htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_440009", queryParameters, v_connection, v_transaction);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			}

            // The result is built as in the other Runs, from the flag, the message, the empty
            // table and the returned hashtable.
            CRunReturn rtn = new CRunReturn(success, message, table, htResult);
            // A failed call rolls back the whole transaction it was given, including earlier work
            // done in it.
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return rtn;
        }
	}
	
	
    /// <summary>
    /// 索赔审批表
    /// </summary>
    public partial class CClaim
    {
        /// <summary>
        /// 新增或者修改数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_440012 v_para)
        {
			// The same wrapper, for the CPara_440012 package.
			using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
	            connection.Open();
	            SqlTransaction transaction = connection.BeginTransaction();
	            // The inner Run for CPara_440012, on this method's own connection and transaction.
	            CRunReturn rtn = this.Run(v_para, connection, transaction);
	            if (rtn.IsSuccess)
	            {
	                transaction.Commit();
	            }
	            return rtn;
			}
        }
		/// <summary>
        /// 修改，新增数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <param name="v_connection">数据库连结</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_440012 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // As in the 440009 Run, nothing sets isAdd, so the edit-access branch is the one
            // taken.
            Boolean isAdd = false;
            System.Data.DataTable table = new DataTable();
            Hashtable htResult = new Hashtable();
            bool success = true;
            string message = "";
            // Two slots: OperateType at 0 and BillID at 1.
            SqlParameter[] parameters = new SqlParameter[2];

            // OperateType is passed on as it is. This method does not check its value.
            parameters[0] = new SqlParameter("@"+"OperateType", v_para.ParaDescription["OperateType",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["OperateType", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.OperateType;
            // BillID is also looked up as an input entry, so no parameter in this Run is meant to
            // bring a value back.
            parameters[1] = new SqlParameter("@"+"BillID", v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.BillID;
			
            if(isAdd) {
                try{
                SqlParameter[] queryParameters = new SqlParameter[2+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_440012", queryParameters, v_connection, v_transaction, ref htResult);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			} else {
                // The branch taken: 3 slots, with the return value first and the two inputs after
                // it.
                SqlParameter[] queryParameters = new SqlParameter[2+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                // FTSP_412 runs through the edit-access component, and its hashtable replaces
                // htResult.
                htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_440012", queryParameters, v_connection, v_transaction);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			}

            // table is still empty here, because only the edit-access path runs in this Run.
            CRunReturn rtn = new CRunReturn(success, message, table, htResult);
            // The usual rollback guard: a failed result, a transaction, and a transaction that has
            // not yet finished.
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return rtn;
        }
	}
	
	
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440004 v_para,string v_sort)
        {
			// This creates a connection from the current connection string but does not open it.
			// The connection is handed to v_para.Query and disposed by the using block as soon as
			// that call returns or throws.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        // v_sort is passed on unchanged; this method does not build or run any SQL itself.
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// A variant that uses the caller's connection. This method does not open, close or dispose
        /// it, so its lifetime stays with the caller.
        /// </summary>
        public DataTable Query(CQueryPara_440004 v_para,string v_sort, SqlConnection v_connection)
        {
			// The same call as the overload above, with the caller's connection instead of a new
			// one.
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440004 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // o_allrecord_cnt is set to 0 and then passed straight on as the out argument of
            // v_para.Query. The count the caller receives is whatever that call assigns.
            o_allrecord_cnt = 0;
			// Unlike the plain overload, no connection is created here. The v_para.Query overload
			// without a connection argument is called, so the query object decides which
			// connection to use.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// A paged variant that takes a connection from the caller.
        /// </summary>
        public DataTable Query(CQueryPara_440004 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			// The argument order differs from this method's own: in the call to v_para.Query the
			// connection comes after o_allrecord_cnt.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440005 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440005, with the same shape as for 440004: a new
			// connection that this method does not open and disposes once v_para.Query returns.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        // Sorting goes to the query object as the raw v_sort string.
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// A caller-owned connection is passed straight through and left open or closed as it was.
        /// </summary>
        public DataTable Query(CQueryPara_440005 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440005 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The count is whatever v_para.Query assigns through the out parameter passed on here.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// A paged query on the caller's connection; the connection is not disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_440005 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			// Again the connection is the last argument, after the out count.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440006 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440006; the connection lives only for the duration of
			// v_para.Query.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        // The table from v_para.Query is returned as it is.
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// The caller keeps ownership of v_connection.
        /// </summary>
        public DataTable Query(CQueryPara_440006 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440006 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The total row count for paging comes only from the out argument of v_para.Query.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// A paged query that reuses the caller's connection instead of leaving the choice to the
        /// query object.
        /// </summary>
        public DataTable Query(CQueryPara_440006 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    /// <summary>
    /// 投诉查询表
    /// </summary>
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440016 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440016; the new connection is disposed when the using
			// block ends.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// The caller's connection is used as it is, with no open or close here.
        /// </summary>
        public DataTable Query(CQueryPara_440016 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out count is set to 0 and then passed on for v_para.Query to assign.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// The paged form with the caller's connection, passed after o_allrecord_cnt in the inner
        /// call.
        /// </summary>
        public DataTable Query(CQueryPara_440016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    /// <summary>
    /// 合同信息
    /// </summary>
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440018 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440018; the disposal of the connection is tied to this
			// call.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// This forwards the caller's connection, and nothing in this method closes it.
        /// </summary>
        public DataTable Query(CQueryPara_440018 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paging and sort arguments go through in the same order that the query object's
            // overload expects.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// The paged form with an explicit connection, for callers that already hold one.
        /// </summary>
        public DataTable Query(CQueryPara_440018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440007 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440007; the same create-pass-dispose pattern as the
			// other plain queries.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// The caller supplies the connection and keeps responsibility for it.
        /// </summary>
        public DataTable Query(CQueryPara_440007 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440007 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paging through v_para.Query without a connection argument; o_allrecord_cnt is
            // assigned by that call.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// The paged form on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_440007 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440008 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440008, with a connection that is not kept after the
			// call.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// The caller's connection is passed through unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_440008 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The starting value of 0 is replaced by whatever v_para.Query assigns to the shared
            // out argument.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// The paged form with the connection given last to the inner call.
        /// </summary>
        public DataTable Query(CQueryPara_440008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440010 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440010; the connection is disposed once the table is
			// returned.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// Uses the caller's connection without changing its state here.
        /// </summary>
        public DataTable Query(CQueryPara_440010 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440010 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Page size, page index, sort and order direction are forwarded unchanged.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// The paged form on a connection the caller owns.
        /// </summary>
        public DataTable Query(CQueryPara_440010 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440011 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440011, following the same pattern.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// Forwards the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_440011 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440011 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The paged count comes back through the out argument of v_para.Query.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// The paged form with the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_440011 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440013 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440013; the using block disposes the connection even
			// when v_para.Query throws.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// The caller's connection goes straight to the query object.
        /// </summary>
        public DataTable Query(CQueryPara_440013 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440013 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paging without a connection argument, as in the other paged overloads.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// The paged form with an explicit connection, which is not disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_440013 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440015 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440015.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// Forwards the caller's connection unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_440015 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440015 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // o_allrecord_cnt ends up holding whatever the query object assigns.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// The paged form on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_440015 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    public partial class CClaim
    {
		
		// 普通查询
        public DataTable Query(CQueryPara_440014 v_para,string v_sort)
        {
			// A plain query for CQueryPara_440014; same create-pass-dispose pattern.
			using (SqlConnection v_connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		        return v_para.Query(v_sort, v_connection);
			}
        }
        /// <summary>
        /// Forwards the caller's connection, which stays under the caller's control.
        /// </summary>
        public DataTable Query(CQueryPara_440014 v_para,string v_sort, SqlConnection v_connection)
        {
			return v_para.Query(v_sort, v_connection);
        }

		// 分页查询
        public DataTable Query(CQueryPara_440014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The paged count comes from v_para.Query's out argument.
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);

        }
        /// <summary>
        /// The paged form with the connection placed after the out count in the inner call.
        /// </summary>
        public DataTable Query(CQueryPara_440014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
	}
    /// <summary>
    /// 索赔报表统计（按月份范围查询）
    /// </summary>
    public partial class CClaim
    {
        /// <summary>
        /// 新增或者修改数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_stat4400001 v_para)
        {
			// The statistics Runs reuse the same wrapper, so this report call also opens a
			// transaction and commits it when the result reports success.
			using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
	            connection.Open();
	            SqlTransaction transaction = connection.BeginTransaction();
	            // The inner overload builds the statistics parameters and makes the call.
	            CRunReturn rtn = this.Run(v_para, connection, transaction);
	            if (rtn.IsSuccess)
	            {
	                transaction.Commit();
	            }
	            return rtn;
			}
        }
		/// <summary>
        /// 修改，新增数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <param name="v_connection">数据库连结</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_stat4400001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No EditMode check follows, so isAdd stays false and the edit-access branch is the
            // one that runs. Results come back in htResult while table stays empty.
            Boolean isAdd = false;
            System.Data.DataTable table = new DataTable();
            Hashtable htResult = new Hashtable();
            bool success = true;
            string message = "";
            // 17 slots: the two inputs nYear and StatRange, followed by fifteen entries looked up
            // under ReturnValue with no Value set.
            SqlParameter[] parameters = new SqlParameter[17];

            // nYear and StatRange are the only values taken from the package. Both are copied
            // across without any check here.
            parameters[0] = new SqlParameter("@"+"nYear", v_para.ParaDescription["nYear",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["nYear", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.nYear;
            parameters[1] = new SqlParameter("@"+"StatRange", v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.StatRange;
            // From ComplaintType on, every entry is fetched under ParameterDirection.ReturnValue
            // and given no Value, so these entries carry nothing into the procedure. Their actual
            // direction is whatever IoType those entries hold.
            parameters[2] = new SqlParameter("@"+"ComplaintType", v_para.ParaDescription["ComplaintType",ParameterDirection.ReturnValue].DataType);
            parameters[2].Direction = v_para.ParaDescription["ComplaintType", ParameterDirection.ReturnValue].IoType;
            // The month entries fill one slot each, January at index 3 to December at index 14,
            // with SumTimes and Rate after them at 15 and 16.
            parameters[3] = new SqlParameter("@"+"January", v_para.ParaDescription["January",ParameterDirection.ReturnValue].DataType);
            parameters[3].Direction = v_para.ParaDescription["January", ParameterDirection.ReturnValue].IoType;
            parameters[4] = new SqlParameter("@"+"February", v_para.ParaDescription["February",ParameterDirection.ReturnValue].DataType);
            parameters[4].Direction = v_para.ParaDescription["February", ParameterDirection.ReturnValue].IoType;
            parameters[5] = new SqlParameter("@"+"March", v_para.ParaDescription["March",ParameterDirection.ReturnValue].DataType);
            parameters[5].Direction = v_para.ParaDescription["March", ParameterDirection.ReturnValue].IoType;
            parameters[6] = new SqlParameter("@"+"April", v_para.ParaDescription["April",ParameterDirection.ReturnValue].DataType);
            parameters[6].Direction = v_para.ParaDescription["April", ParameterDirection.ReturnValue].IoType;
            parameters[7] = new SqlParameter("@"+"May", v_para.ParaDescription["May",ParameterDirection.ReturnValue].DataType);
            parameters[7].Direction = v_para.ParaDescription["May", ParameterDirection.ReturnValue].IoType;
            parameters[8] = new SqlParameter("@"+"June", v_para.ParaDescription["June",ParameterDirection.ReturnValue].DataType);
            parameters[8].Direction = v_para.ParaDescription["June", ParameterDirection.ReturnValue].IoType;
            parameters[9] = new SqlParameter("@"+"July", v_para.ParaDescription["July",ParameterDirection.ReturnValue].DataType);
            parameters[9].Direction = v_para.ParaDescription["July", ParameterDirection.ReturnValue].IoType;
            parameters[10] = new SqlParameter("@"+"August", v_para.ParaDescription["August",ParameterDirection.ReturnValue].DataType);
            parameters[10].Direction = v_para.ParaDescription["August", ParameterDirection.ReturnValue].IoType;
            parameters[11] = new SqlParameter("@"+"Septemper", v_para.ParaDescription["Septemper",ParameterDirection.ReturnValue].DataType);
            parameters[11].Direction = v_para.ParaDescription["Septemper", ParameterDirection.ReturnValue].IoType;
            parameters[12] = new SqlParameter("@"+"October", v_para.ParaDescription["October",ParameterDirection.ReturnValue].DataType);
            parameters[12].Direction = v_para.ParaDescription["October", ParameterDirection.ReturnValue].IoType;
            parameters[13] = new SqlParameter("@"+"November", v_para.ParaDescription["November",ParameterDirection.ReturnValue].DataType);
            parameters[13].Direction = v_para.ParaDescription["November", ParameterDirection.ReturnValue].IoType;
            parameters[14] = new SqlParameter("@"+"December", v_para.ParaDescription["December",ParameterDirection.ReturnValue].DataType);
            parameters[14].Direction = v_para.ParaDescription["December", ParameterDirection.ReturnValue].IoType;
            parameters[15] = new SqlParameter("@"+"SumTimes", v_para.ParaDescription["SumTimes",ParameterDirection.ReturnValue].DataType);
            parameters[15].Direction = v_para.ParaDescription["SumTimes", ParameterDirection.ReturnValue].IoType;
            parameters[16] = new SqlParameter("@"+"Rate", v_para.ParaDescription["Rate",ParameterDirection.ReturnValue].DataType);
            parameters[16].Direction = v_para.ParaDescription["Rate", ParameterDirection.ReturnValue].IoType;
			
            if(isAdd) {
                try{
                SqlParameter[] queryParameters = new SqlParameter[17+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_4400001", queryParameters, v_connection, v_transaction, ref htResult);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			} else {
                // The branch taken: 18 slots, with the return value at 0, nYear at 1, StatRange at
                // 2 and Rate at 17.
                SqlParameter[] queryParameters = new SqlParameter[17+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                // FTStatSP_4400001 runs through the edit-access component inside the transaction.
                // The returned hashtable is the only place results can come back for this report.
                htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_4400001", queryParameters, v_connection, v_transaction);
                } catch(Exception exp) {
                	// A failed report call is reported through the flag and message, as in the
                	// other Runs.
                	success = false;
                	message = exp.Message; 
                }
			}

            // Built from an empty table and the returned hashtable, because the table-returning
            // branch does not run here.
            CRunReturn rtn = new CRunReturn(success, message, table, htResult);
            // A failed report rolls back the transaction it was given.
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return rtn;
        }
	}
	
	
    /// <summary>
    /// 索赔费用对比统计（按月份范围查询）
    /// </summary>
    public partial class CClaim
    {
        /// <summary>
        /// 新增或者修改数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_stat4400002 v_para)
        {
			// The same wrapper, for the CPara_stat4400002 package.
			using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
	            connection.Open();
	            SqlTransaction transaction = connection.BeginTransaction();
	            // The inner Run builds the ten parameters and calls the procedure.
	            CRunReturn rtn = this.Run(v_para, connection, transaction);
	            if (rtn.IsSuccess)
	            {
	                transaction.Commit();
	            }
	            return rtn;
			}
        }
		/// <summary>
        /// 修改，新增数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <param name="v_connection">数据库连结</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_stat4400002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Like the other statistics Runs, this one never sets isAdd, so the edit-access branch
            // runs.
            Boolean isAdd = false;
            System.Data.DataTable table = new DataTable();
            Hashtable htResult = new Hashtable();
            bool success = true;
            string message = "";
            // 10 slots: six inputs at 0 to 5 and four entries without values at 6 to 9.
            SqlParameter[] parameters = new SqlParameter[10];

            // Four of the inputs are range bounds handled with the blank-or-1900-01-01 rule, so an
            // open bound is sent as NULL. All four strings must be non-null, because each is
            // trimmed before any try block.
            parameters[0] = new SqlParameter("@"+"dtClaimFrom", v_para.ParaDescription["dtClaimFrom",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["dtClaimFrom", ParameterDirection.Input].IoType;
            if (v_para.dtClaimFrom.Trim() == "" || v_para.dtClaimFrom.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[0].Value = DBNull.Value;
            }
            else
            {
                parameters[0].Value = v_para.dtClaimFrom;
            }
            parameters[1] = new SqlParameter("@"+"dtClaimTo", v_para.ParaDescription["dtClaimTo",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["dtClaimTo", ParameterDirection.Input].IoType;
            // dtClaimTo is checked separately from dtClaimFrom, so either end of the range can be
            // left open while the other is set.
            if (v_para.dtClaimTo.Trim() == "" || v_para.dtClaimTo.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[1].Value = DBNull.Value;
            }
            else
            {
                parameters[1].Value = v_para.dtClaimTo;
            }
            // SupplyName is the only text filter and is passed as it is.
            parameters[2] = new SqlParameter("@"+"SupplyName", v_para.ParaDescription["SupplyName",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["SupplyName", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.SupplyName;
            parameters[3] = new SqlParameter("@"+"dtCarryGoods", v_para.ParaDescription["dtCarryGoods",ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["dtCarryGoods", ParameterDirection.Input].IoType;
            // The carry-goods range has the same two separately checked bounds as the claim range.
            if (v_para.dtCarryGoods.Trim() == "" || v_para.dtCarryGoods.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[3].Value = DBNull.Value;
            }
            else
            {
                parameters[3].Value = v_para.dtCarryGoods;
            }
            parameters[4] = new SqlParameter("@"+"dtCarryGoodsTo", v_para.ParaDescription["dtCarryGoodsTo",ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["dtCarryGoodsTo", ParameterDirection.Input].IoType;
            if (v_para.dtCarryGoodsTo.Trim() == "" || v_para.dtCarryGoodsTo.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[4].Value = DBNull.Value;
            }
            else
            {
                parameters[4].Value = v_para.dtCarryGoodsTo;
            }
            // StatRange sits at index 5 in these date-range Runs, after the four bounds and the
            // name filter.
            parameters[5] = new SqlParameter("@"+"StatRange", v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.StatRange;
            // SupplyID, SupplyName, ComplaintTime and SupplyMoney are looked up under ReturnValue
            // and given no Value.
            parameters[6] = new SqlParameter("@"+"SupplyID", v_para.ParaDescription["SupplyID",ParameterDirection.ReturnValue].DataType);
            parameters[6].Direction = v_para.ParaDescription["SupplyID", ParameterDirection.ReturnValue].IoType;
            parameters[7] = new SqlParameter("@"+"SupplyName", v_para.ParaDescription["SupplyName",ParameterDirection.ReturnValue].DataType);
            parameters[7].Direction = v_para.ParaDescription["SupplyName", ParameterDirection.ReturnValue].IoType;
            parameters[8] = new SqlParameter("@"+"ComplaintTime", v_para.ParaDescription["ComplaintTime",ParameterDirection.ReturnValue].DataType);
            parameters[8].Direction = v_para.ParaDescription["ComplaintTime", ParameterDirection.ReturnValue].IoType;
            parameters[9] = new SqlParameter("@"+"SupplyMoney", v_para.ParaDescription["SupplyMoney",ParameterDirection.ReturnValue].DataType);
            parameters[9].Direction = v_para.ParaDescription["SupplyMoney", ParameterDirection.ReturnValue].IoType;
			
            if(isAdd) {
                try{
                SqlParameter[] queryParameters = new SqlParameter[10+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_4400002", queryParameters, v_connection, v_transaction, ref htResult);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			} else {
                SqlParameter[] queryParameters = new SqlParameter[10+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                // The return-value slot at 0 shifts all ten parameters up by one, so dtClaimFrom
                // is at 1 and SupplyMoney is at 10.
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                // FTStatSP_4400002 runs through the edit-access component in the supplied
                // transaction, and the hashtable it returns becomes htResult.
                htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_4400002", queryParameters, v_connection, v_transaction);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			}

            // The result carries an empty table and the returned hashtable; on failure the
            // rollback below runs.
            CRunReturn rtn = new CRunReturn(success, message, table, htResult);
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return rtn;
        }
	}
	
	
    /// <summary>
    /// 索赔报表统计（按商品类型查询）
    /// </summary>
    public partial class CClaim
    {
        /// <summary>
        /// 新增或者修改数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_stat4400003 v_para)
        {
			// The same wrapper, for the CPara_stat4400003 package.
			using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
	            connection.Open();
	            SqlTransaction transaction = connection.BeginTransaction();
	            // The inner Run does the building and the call.
	            CRunReturn rtn = this.Run(v_para, connection, transaction);
	            if (rtn.IsSuccess)
	            {
	                transaction.Commit();
	            }
	            return rtn;
			}
        }
		/// <summary>
        /// 修改，新增数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <param name="v_connection">数据库连结</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_stat4400003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // isAdd is never set in this Run either, so the edit-access branch below is taken.
            Boolean isAdd = false;
            System.Data.DataTable table = new DataTable();
            Hashtable htResult = new Hashtable();
            bool success = true;
            string message = "";
            // 12 slots: six inputs at 0 to 5 and six entries without values at 6 to 11.
            SqlParameter[] parameters = new SqlParameter[12];

            // The same four range bounds with the same NULL rule; each must be a non-null string.
            parameters[0] = new SqlParameter("@"+"dtClaimFrom", v_para.ParaDescription["dtClaimFrom",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["dtClaimFrom", ParameterDirection.Input].IoType;
            if (v_para.dtClaimFrom.Trim() == "" || v_para.dtClaimFrom.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[0].Value = DBNull.Value;
            }
            else
            {
                parameters[0].Value = v_para.dtClaimFrom;
            }
            parameters[1] = new SqlParameter("@"+"dtClaimTo", v_para.ParaDescription["dtClaimTo",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["dtClaimTo", ParameterDirection.Input].IoType;
            if (v_para.dtClaimTo.Trim() == "" || v_para.dtClaimTo.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[1].Value = DBNull.Value;
            }
            else
            {
                parameters[1].Value = v_para.dtClaimTo;
            }
            // GoodsCName is the text filter in this Run, in the slot that SupplyName holds in the
            // previous one.
            parameters[2] = new SqlParameter("@"+"GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.GoodsCName;
            parameters[3] = new SqlParameter("@"+"dtCarryGoods", v_para.ParaDescription["dtCarryGoods",ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["dtCarryGoods", ParameterDirection.Input].IoType;
            if (v_para.dtCarryGoods.Trim() == "" || v_para.dtCarryGoods.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[3].Value = DBNull.Value;
            }
            else
            {
                parameters[3].Value = v_para.dtCarryGoods;
            }
            parameters[4] = new SqlParameter("@"+"dtCarryGoodsTo", v_para.ParaDescription["dtCarryGoodsTo",ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["dtCarryGoodsTo", ParameterDirection.Input].IoType;
            if (v_para.dtCarryGoodsTo.Trim() == "" || v_para.dtCarryGoodsTo.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[4].Value = DBNull.Value;
            }
            else
            {
                parameters[4].Value = v_para.dtCarryGoodsTo;
            }
            // StatRange again sits at index 5 and is copied across unchecked.
            parameters[5] = new SqlParameter("@"+"StatRange", v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.StatRange;
            // GoodsCode through XZhou, at indices 6 to 11, are looked up under ReturnValue and
            // receive no Value.
            parameters[6] = new SqlParameter("@"+"GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
            parameters[6].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
            parameters[7] = new SqlParameter("@"+"GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType);
            parameters[7].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
            parameters[8] = new SqlParameter("@"+"ComplaintTime", v_para.ParaDescription["ComplaintTime",ParameterDirection.ReturnValue].DataType);
            parameters[8].Direction = v_para.ParaDescription["ComplaintTime", ParameterDirection.ReturnValue].IoType;
            parameters[9] = new SqlParameter("@"+"ClaimMoney", v_para.ParaDescription["ClaimMoney",ParameterDirection.ReturnValue].DataType);
            parameters[9].Direction = v_para.ParaDescription["ClaimMoney", ParameterDirection.ReturnValue].IoType;
            parameters[10] = new SqlParameter("@"+"ComplaintType", v_para.ParaDescription["ComplaintType",ParameterDirection.ReturnValue].DataType);
            parameters[10].Direction = v_para.ParaDescription["ComplaintType", ParameterDirection.ReturnValue].IoType;
            parameters[11] = new SqlParameter("@"+"XZhou", v_para.ParaDescription["XZhou",ParameterDirection.ReturnValue].DataType);
            parameters[11].Direction = v_para.ParaDescription["XZhou", ParameterDirection.ReturnValue].IoType;
			
            if(isAdd) {
                try{
                SqlParameter[] queryParameters = new SqlParameter[12+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_4400003", queryParameters, v_connection, v_transaction, ref htResult);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			} else {
                SqlParameter[] queryParameters = new SqlParameter[12+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                // The return-value slot at 0; XZhou moves to index 12.
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                // FTStatSP_4400003 runs through the edit-access component, and its hashtable
                // replaces htResult.
                htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_4400003", queryParameters, v_connection, v_transaction);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			}

            // As elsewhere, IsSuccess on this result decides both the rollback here and the commit
            // in the wrapper.
            CRunReturn rtn = new CRunReturn(success, message, table, htResult);
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return rtn;
        }
	}
	
	
    /// <summary>
    /// 索赔统计（按客户查询）
    /// </summary>
    public partial class CClaim
    {
        /// <summary>
        /// 新增或者修改数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_stat4400004 v_para)
        {
			// The same wrapper, for the CPara_stat4400004 package.
			using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
	            connection.Open();
	            SqlTransaction transaction = connection.BeginTransaction();
	            // The inner Run builds the eleven parameters and calls the procedure.
	            CRunReturn rtn = this.Run(v_para, connection, transaction);
	            if (rtn.IsSuccess)
	            {
	                transaction.Commit();
	            }
	            return rtn;
			}
        }
		/// <summary>
        /// 修改，新增数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <param name="v_connection">数据库连结</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_stat4400004 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No EditMode check follows, so the edit-access branch runs.
            Boolean isAdd = false;
            System.Data.DataTable table = new DataTable();
            Hashtable htResult = new Hashtable();
            bool success = true;
            string message = "";
            // 11 slots: six inputs at 0 to 5 and five entries without values at 6 to 10.
            SqlParameter[] parameters = new SqlParameter[11];

            // The claim and carry-goods bounds follow the blank-or-1900-01-01 rule, and none of
            // the four may be null.
            parameters[0] = new SqlParameter("@"+"dtClaimFrom", v_para.ParaDescription["dtClaimFrom",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["dtClaimFrom", ParameterDirection.Input].IoType;
            if (v_para.dtClaimFrom.Trim() == "" || v_para.dtClaimFrom.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[0].Value = DBNull.Value;
            }
            else
            {
                parameters[0].Value = v_para.dtClaimFrom;
            }
            parameters[1] = new SqlParameter("@"+"dtClaimTo", v_para.ParaDescription["dtClaimTo",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["dtClaimTo", ParameterDirection.Input].IoType;
            if (v_para.dtClaimTo.Trim() == "" || v_para.dtClaimTo.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[1].Value = DBNull.Value;
            }
            else
            {
                parameters[1].Value = v_para.dtClaimTo;
            }
            // CustName is the text filter in this Run and is passed as it is.
            parameters[2] = new SqlParameter("@"+"CustName", v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.CustName;
            parameters[3] = new SqlParameter("@"+"dtCarryGoods", v_para.ParaDescription["dtCarryGoods",ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["dtCarryGoods", ParameterDirection.Input].IoType;
            if (v_para.dtCarryGoods.Trim() == "" || v_para.dtCarryGoods.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[3].Value = DBNull.Value;
            }
            else
            {
                parameters[3].Value = v_para.dtCarryGoods;
            }
            parameters[4] = new SqlParameter("@"+"dtCarryGoodsTo", v_para.ParaDescription["dtCarryGoodsTo",ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["dtCarryGoodsTo", ParameterDirection.Input].IoType;
            if (v_para.dtCarryGoodsTo.Trim() == "" || v_para.dtCarryGoodsTo.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[4].Value = DBNull.Value;
            }
            else
            {
                parameters[4].Value = v_para.dtCarryGoodsTo;
            }
            // StatRange at index 5, unchecked.
            parameters[5] = new SqlParameter("@"+"StatRange", v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.StatRange;
            // CustID through XZhou, at 6 to 10, are looked up under ReturnValue with no Value set.
            parameters[6] = new SqlParameter("@"+"CustID", v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType);
            parameters[6].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
            parameters[7] = new SqlParameter("@"+"CustName", v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
            parameters[7].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
            parameters[8] = new SqlParameter("@"+"ComplaintTimes", v_para.ParaDescription["ComplaintTimes",ParameterDirection.ReturnValue].DataType);
            parameters[8].Direction = v_para.ParaDescription["ComplaintTimes", ParameterDirection.ReturnValue].IoType;
            parameters[9] = new SqlParameter("@"+"ComplaintType", v_para.ParaDescription["ComplaintType",ParameterDirection.ReturnValue].DataType);
            parameters[9].Direction = v_para.ParaDescription["ComplaintType", ParameterDirection.ReturnValue].IoType;
            parameters[10] = new SqlParameter("@"+"XZhou", v_para.ParaDescription["XZhou",ParameterDirection.ReturnValue].DataType);
            parameters[10].Direction = v_para.ParaDescription["XZhou", ParameterDirection.ReturnValue].IoType;
			
            if(isAdd) {
                try{
                SqlParameter[] queryParameters = new SqlParameter[11+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_4400004", queryParameters, v_connection, v_transaction, ref htResult);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			} else {
                SqlParameter[] queryParameters = new SqlParameter[11+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                // The return-value slot at 0; the eleven parameters occupy 1 to 11.
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                // FTStatSP_4400004 runs through the edit-access component in the supplied
                // transaction.
                htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_4400004", queryParameters, v_connection, v_transaction);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			}

            // The result is built from an empty table and the returned hashtable, followed by the
            // usual rollback check.
            CRunReturn rtn = new CRunReturn(success, message, table, htResult);
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return rtn;
        }
	}
	
	
    /// <summary>
    /// 索赔统计（按售后服务人员查询）
    /// </summary>
    public partial class CClaim
    {
        /// <summary>
        /// 新增或者修改数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_stat4400005 v_para)
        {
			// The same wrapper, for the CPara_stat4400005 package.
			using (SqlConnection connection = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
	            connection.Open();
	            SqlTransaction transaction = connection.BeginTransaction();
	            // The inner Run builds the ten parameters and makes the call.
	            CRunReturn rtn = this.Run(v_para, connection, transaction);
	            if (rtn.IsSuccess)
	            {
	                transaction.Commit();
	            }
	            return rtn;
			}
        }
		/// <summary>
        /// 修改，新增数据
        /// </summary>
        /// <param name="v_para">数据参数包</param>
        /// <param name="v_connection">数据库连结</param>
        /// <param name="v_transaction">数据事务</param>
        /// <returns>存储过程返回包</returns>
        public CRunReturn Run(CPara_stat4400005 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // isAdd stays false here too, so the edit-access branch is the one that runs.
            Boolean isAdd = false;
            System.Data.DataTable table = new DataTable();
            Hashtable htResult = new Hashtable();
            bool success = true;
            string message = "";
            // 10 slots: six inputs at 0 to 5 and four entries without values at 6 to 9.
            SqlParameter[] parameters = new SqlParameter[10];

            // The four bounds again use the blank-or-1900-01-01 rule and must be non-null strings.
            parameters[0] = new SqlParameter("@"+"dtClaimFrom", v_para.ParaDescription["dtClaimFrom",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["dtClaimFrom", ParameterDirection.Input].IoType;
            if (v_para.dtClaimFrom.Trim() == "" || v_para.dtClaimFrom.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[0].Value = DBNull.Value;
            }
            else
            {
                parameters[0].Value = v_para.dtClaimFrom;
            }
            parameters[1] = new SqlParameter("@"+"dtClaimTo", v_para.ParaDescription["dtClaimTo",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["dtClaimTo", ParameterDirection.Input].IoType;
            if (v_para.dtClaimTo.Trim() == "" || v_para.dtClaimTo.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[1].Value = DBNull.Value;
            }
            else
            {
                parameters[1].Value = v_para.dtClaimTo;
            }
            // OrganizeName is the text filter in this Run and is passed as it is.
            parameters[2] = new SqlParameter("@"+"OrganizeName", v_para.ParaDescription["OrganizeName",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["OrganizeName", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.OrganizeName;
            parameters[3] = new SqlParameter("@"+"dtCarryGoods", v_para.ParaDescription["dtCarryGoods",ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["dtCarryGoods", ParameterDirection.Input].IoType;
            if (v_para.dtCarryGoods.Trim() == "" || v_para.dtCarryGoods.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[3].Value = DBNull.Value;
            }
            else
            {
                parameters[3].Value = v_para.dtCarryGoods;
            }
            parameters[4] = new SqlParameter("@"+"dtCarryGoodsTo", v_para.ParaDescription["dtCarryGoodsTo",ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["dtCarryGoodsTo", ParameterDirection.Input].IoType;
            if (v_para.dtCarryGoodsTo.Trim() == "" || v_para.dtCarryGoodsTo.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[4].Value = DBNull.Value;
            }
            else
            {
                parameters[4].Value = v_para.dtCarryGoodsTo;
            }
            parameters[5] = new SqlParameter("@"+"StatRange", v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            // StatRange at index 5, copied without checking.
            parameters[5].Value = v_para.StatRange;
            // OrgID, OrganizeName, ComplaintTimes and ClaimMoney, at 6 to 9, are looked up under
            // ReturnValue and given no Value.
            parameters[6] = new SqlParameter("@"+"OrgID", v_para.ParaDescription["OrgID",ParameterDirection.ReturnValue].DataType);
            parameters[6].Direction = v_para.ParaDescription["OrgID", ParameterDirection.ReturnValue].IoType;
            parameters[7] = new SqlParameter("@"+"OrganizeName", v_para.ParaDescription["OrganizeName",ParameterDirection.ReturnValue].DataType);
            parameters[7].Direction = v_para.ParaDescription["OrganizeName", ParameterDirection.ReturnValue].IoType;
            parameters[8] = new SqlParameter("@"+"ComplaintTimes", v_para.ParaDescription["ComplaintTimes",ParameterDirection.ReturnValue].DataType);
            parameters[8].Direction = v_para.ParaDescription["ComplaintTimes", ParameterDirection.ReturnValue].IoType;
            parameters[9] = new SqlParameter("@"+"ClaimMoney", v_para.ParaDescription["ClaimMoney",ParameterDirection.ReturnValue].DataType);
            parameters[9].Direction = v_para.ParaDescription["ClaimMoney", ParameterDirection.ReturnValue].IoType;
			
            if(isAdd) {
                try{
                SqlParameter[] queryParameters = new SqlParameter[10+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_4400005", queryParameters, v_connection, v_transaction, ref htResult);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			} else {
                SqlParameter[] queryParameters = new SqlParameter[10+1];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(queryParameters, 1);
                }
                queryParameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                queryParameters[0].Direction = ParameterDirection.ReturnValue;
                try {
                // FTStatSP_4400005 runs through the edit-access component, and its hashtable
                // becomes htResult.
                htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_4400005", queryParameters, v_connection, v_transaction);
                } catch(Exception exp) {
                	success = false;
                	message = exp.Message; 
                }
			}

            // The result reports success unless the call threw; on failure the transaction is
            // rolled back below.
            CRunReturn rtn = new CRunReturn(success, message, table, htResult);
            if (!rtn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            // Returned on both outcomes; a commit, when wanted, is left to the one-argument
            // overload or to whoever owns the transaction.
            return rtn;
        }
	}
	
}
