/*
 * Runs a set of SQL Server stored procedures named FTSP_ plus the number in each parameter class,
 * through overloaded Run and Query methods. Each one-argument Run opens a connection from
 * CEnvironment's current connection string, starts a transaction and hands both to the
 * three-argument Run. It then commits only if the returned CRunReturn reports success. The
 * three-argument Run turns the parameter object's fields into SqlParameters, taking each type and
 * direction from its ParaDescription, and puts an integer return-value slot in front. A bEdit flag
 * picks CSqlServerDataQueryAcess or CSqlServerDataEditAcess to run the procedure; an exception
 * from that call becomes a failed result and rolls the transaction back. The Query overloads only
 * pass their arguments on to the parameter object's own Query methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Material
{
	/// <summary>
	/// The class has no fields, so each call works only on its own locals, its parameter arrays and
	/// the connection it opens or is given, and calls share no state. The compile-time type of the
	/// argument picks the overload: a CPara_220003 reaches the FTSP_220003 pair, a
	/// CQueryPara_220009 the matching Query overloads, and so on.
	/// </summary>
	public class CMaterial
    {
		#region auto gen  Interface methods 
        /// <summary>
        ///  物料主資料新增
        /// </summary>  
        public CRunReturn Run(CPara_220002 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction can start a transaction on
                // it. The using block disposes the connection when the method returns, whether or
                // not anything was committed.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                // The inner overload already rolls back when its result is a failure, so this
                // wrapper only has to decide about the commit. An exception thrown outside the
                // inner overload's try blocks is not caught here and leaves through the using
                // block.
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                // Commit is skipped on failure because the inner overload has already rolled the
                // transaction back, and committing a finished transaction would throw.
                if (t_ret.IsSuccess == true)
                {
                    // This commit is the only place where the work of FTSP_220002 becomes
                    // permanent when a caller uses this overload and not the one that takes a
                    // connection and transaction.
                    t_tran.Commit();
                }
                // The result is returned from inside the using block, so the connection is
                // disposed after t_ret has been taken but before the caller gets it.
                return t_ret;

            }
        }
		/// <summary>
        ///  物料主資料新增
        /// </summary>
        public CRunReturn Run(CPara_220002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // bEdit picks the branch further down: true sends the call through
            // CSqlServerDataQueryAcess, which returns a table, and false sends it through
            // CSqlServerDataEditAcess, which returns only a collection of output values.
            bool bEdit=false;
			// It starts as an empty table, not null, so a result from the edit branch, or from a
			// query call that failed, still carries a usable DataTable.
			DataTable  __ReturnTable = new DataTable();
			// It starts as an empty Hashtable, so a failed call still hands CRunReturn a non-null
			// collection. Each branch may replace it with the collection produced by its access
			// class.
			Hashtable __OutParaCollection = new Hashtable();
			// Only the catch blocks set this flag to false, so it stays true unless the procedure
			// call throws.
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// It holds 27 parameters, indices 0 to 26, and every slot is filled below. The final
			// call array needs one more slot, 28, for the return value.
			SqlParameter[] sqlparameters = new SqlParameter[27];
            #region

            // Only EditMode 0 selects the query branch. Any other value, for example 1 or 2,
            // leaves bEdit false, so FTSP_220002 runs through CSqlServerDataEditAcess and no table
            // comes back.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                // Every parameter follows one pattern: the name is the field name with @ in front,
                // DataType and IoType come from the ParaDescription entry found by that name and a
                // direction, and Value is the field of the same name. The direction given to the
                // indexer only chooses the entry; the Direction actually set is whatever that
                // entry's IoType holds.
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                // ID is looked up under its InputOutput entry. Its current value is sent, and
                // whatever the procedure writes back can only reach the caller through the access
                // class's output collection.
                sqlparameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.ID;
                sqlparameters[2] = new SqlParameter("@TypeID", v_para.ParaDescription["TypeID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["TypeID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.TypeID;
                sqlparameters[3] = new SqlParameter("@MaterialNo", v_para.ParaDescription["MaterialNo", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["MaterialNo", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.MaterialNo;
                sqlparameters[4] = new SqlParameter("@MaterialName", v_para.ParaDescription["MaterialName", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["MaterialName", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.MaterialName;
                sqlparameters[5] = new SqlParameter("@MaterialEName", v_para.ParaDescription["MaterialEName", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["MaterialEName", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.MaterialEName;
                sqlparameters[6] = new SqlParameter("@MatrlSpec", v_para.ParaDescription["MatrlSpec", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["MatrlSpec", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.MatrlSpec;
                sqlparameters[7] = new SqlParameter("@StockUnit", v_para.ParaDescription["StockUnit", ParameterDirection.Input].DataType);
                sqlparameters[7].Direction = v_para.ParaDescription["StockUnit", ParameterDirection.Input].IoType;
                sqlparameters[7].Value = v_para.StockUnit;
                sqlparameters[8] = new SqlParameter("@UseUnit", v_para.ParaDescription["UseUnit", ParameterDirection.Input].DataType);
                sqlparameters[8].Direction = v_para.ParaDescription["UseUnit", ParameterDirection.Input].IoType;
                sqlparameters[8].Value = v_para.UseUnit;
                sqlparameters[9] = new SqlParameter("@Quotiety", v_para.ParaDescription["Quotiety", ParameterDirection.Input].DataType);
                sqlparameters[9].Direction = v_para.ParaDescription["Quotiety", ParameterDirection.Input].IoType;
                sqlparameters[9].Value = v_para.Quotiety;
                sqlparameters[10] = new SqlParameter("@StockPrice", v_para.ParaDescription["StockPrice", ParameterDirection.Input].DataType);
                sqlparameters[10].Direction = v_para.ParaDescription["StockPrice", ParameterDirection.Input].IoType;
                sqlparameters[10].Value = v_para.StockPrice;
                sqlparameters[11] = new SqlParameter("@BackPrice", v_para.ParaDescription["BackPrice", ParameterDirection.Input].DataType);
                sqlparameters[11].Direction = v_para.ParaDescription["BackPrice", ParameterDirection.Input].IoType;
                sqlparameters[11].Value = v_para.BackPrice;
                sqlparameters[12] = new SqlParameter("@ProducerID", v_para.ParaDescription["ProducerID", ParameterDirection.Input].DataType);
                sqlparameters[12].Direction = v_para.ParaDescription["ProducerID", ParameterDirection.Input].IoType;
                sqlparameters[12].Value = v_para.ProducerID;
                sqlparameters[13] = new SqlParameter("@Producer", v_para.ParaDescription["Producer", ParameterDirection.Input].DataType);
                sqlparameters[13].Direction = v_para.ParaDescription["Producer", ParameterDirection.Input].IoType;
                sqlparameters[13].Value = v_para.Producer;
                sqlparameters[14] = new SqlParameter("@WasteRate", v_para.ParaDescription["WasteRate", ParameterDirection.Input].DataType);
                sqlparameters[14].Direction = v_para.ParaDescription["WasteRate", ParameterDirection.Input].IoType;
                sqlparameters[14].Value = v_para.WasteRate;
                sqlparameters[15] = new SqlParameter("@BatchRate", v_para.ParaDescription["BatchRate", ParameterDirection.Input].DataType);
                sqlparameters[15].Direction = v_para.ParaDescription["BatchRate", ParameterDirection.Input].IoType;
                sqlparameters[15].Value = v_para.BatchRate;
                // The parameter name keeps the field's lower-case spelling, expressions, so the
                // ParaDescription key and the procedure parameter must both match that exact case.
                sqlparameters[16] = new SqlParameter("@expressions", v_para.ParaDescription["expressions", ParameterDirection.Input].DataType);
                sqlparameters[16].Direction = v_para.ParaDescription["expressions", ParameterDirection.Input].IoType;
                sqlparameters[16].Value = v_para.expressions;
                sqlparameters[17] = new SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType);
                sqlparameters[17].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;
                sqlparameters[17].Value = v_para.IsAutoNo;
                sqlparameters[18] = new SqlParameter("@HSCode", v_para.ParaDescription["HSCode", ParameterDirection.Input].DataType);
                sqlparameters[18].Direction = v_para.ParaDescription["HSCode", ParameterDirection.Input].IoType;
                sqlparameters[18].Value = v_para.HSCode;
                sqlparameters[19] = new SqlParameter("@HSName", v_para.ParaDescription["HSName", ParameterDirection.Input].DataType);
                sqlparameters[19].Direction = v_para.ParaDescription["HSName", ParameterDirection.Input].IoType;
                sqlparameters[19].Value = v_para.HSName;
                sqlparameters[20] = new SqlParameter("@HSUnit", v_para.ParaDescription["HSUnit", ParameterDirection.Input].DataType);
                sqlparameters[20].Direction = v_para.ParaDescription["HSUnit", ParameterDirection.Input].IoType;
                sqlparameters[20].Value = v_para.HSUnit;
                // BackRate at index 21 and AddRate at index 22 are looked up under their
                // ReturnValue entries and get no Value, so only the type and direction from the
                // description go to the procedure.
                sqlparameters[21] = new SqlParameter("@BackRate", v_para.ParaDescription["BackRate", ParameterDirection.ReturnValue].DataType);
                sqlparameters[21].Direction = v_para.ParaDescription["BackRate", ParameterDirection.ReturnValue].IoType;
                sqlparameters[22] = new SqlParameter("@AddRate", v_para.ParaDescription["AddRate", ParameterDirection.ReturnValue].DataType);
                sqlparameters[22].Direction = v_para.ParaDescription["AddRate", ParameterDirection.ReturnValue].IoType;
                sqlparameters[23] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
                sqlparameters[23].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
                sqlparameters[23].Value = v_para.BarCode;
                sqlparameters[24] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
                sqlparameters[24].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
                sqlparameters[24].Value = v_para.Status;
                // The last two parameters, at indices 25 and 26, have names that start with a
                // double underscore and use InputOutput entries. They send the fields __MaterialNo
                // and __BarCode as they are now.
                sqlparameters[25] = new SqlParameter("@__MaterialNo", v_para.ParaDescription["__MaterialNo", ParameterDirection.InputOutput].DataType);
                sqlparameters[25].Direction = v_para.ParaDescription["__MaterialNo", ParameterDirection.InputOutput].IoType;
                sqlparameters[25].Value = v_para.__MaterialNo;
                sqlparameters[26] = new SqlParameter("@__BarCode", v_para.ParaDescription["__BarCode", ParameterDirection.InputOutput].DataType);
                sqlparameters[26].Direction = v_para.ParaDescription["__BarCode", ParameterDirection.InputOutput].IoType;
                sqlparameters[26].Value = v_para.__BarCode;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            // This branch runs only when EditMode was 0. It is the only one that fills
            // __ReturnTable.
            if (bEdit == true)
            {
                try
                {
                    // 28 is the 27 parameters plus slot 0. The Length check always passes here,
                    // because the array was created with a fixed length of 27.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[28];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    // CopyTo with offset 1 has already moved each parameter up one slot: @EditMode
                    // from index 0 sits in slot 1, and @__BarCode from index 26 in slot 27. Only
                    // references are copied, so these are the same SqlParameter objects. The
                    // return-value parameter fills the free slot 0.
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    // __OutParaCollection is passed by ref, so the query access class can fill or
                    // replace the empty Hashtable while the procedure's result set replaces the
                    // empty table.
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220002", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    // Any exception from building the array or from the procedure call ends up
                    // here. The assignment to __ReturnTable never completed, so it stays the empty
                    // table.
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // Unlike the query branch, this one builds the 28-slot array before the try, so
                // only the access call itself is guarded.
                SqlParameter[] sqlparametersReturn = new SqlParameter[28];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The edit access class returns the output collection directly, and this
                    // replaces the empty Hashtable. __ReturnTable stays the empty table on this
                    // branch.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220002", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // The exception's message is kept and the exception itself is dropped, so
                    // callers see only the text inside CRunReturn.
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            // CRunReturn bundles the success flag, the message, the table and the output
            // collection. The wrapper and other callers decide whether to commit from its
            // IsSuccess.
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            // The rollback happens only on failure, only if a transaction was passed in, and only
            // if that transaction still has a Connection. SqlTransaction.Connection becomes null
            // once the transaction is committed or rolled back, so a transaction that is already
            // finished is skipped.
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            // On success the transaction is left open; committing it is the caller's job, as the
            // one-argument overload shows.
            return __CRunReturn;
        }

        /// <summary>
        ///  預算屬性設定檔清空
        /// </summary>  
        public CRunReturn Run(CPara_220003 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The same wrapper pattern again, here for CPara_220003: open the connection,
                // begin the transaction, run, then commit on success.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                // Failures of FTSP_220003 are already rolled back inside this call, so the code
                // below only has to handle the commit.
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                // The commit depends only on IsSuccess. The integer in the return-value slot is
                // not read here, so a non-zero value returned by the procedure does not stop the
                // commit unless CRunReturn takes it into account.
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                // The connection is disposed when the using block ends, right after this value is
                // returned.
                return t_ret;

            }
        }
		/// <summary>
        ///  預算屬性設定檔清空
        /// </summary>
        public CRunReturn Run(CPara_220003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Nothing in this overload sets bEdit to true, because CPara_220003 is given no
            // EditMode check. So FTSP_220003 always runs through the edit branch.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Two inputs, @MaterialID and @UpdateTimes, become slots 1 and 2 of the 3-slot call
			// array.
			SqlParameter[] sqlparameters = new SqlParameter[2];
            #region

                // MaterialID and UpdateTimes both come from Input entries, so nothing is read back
                // into the parameter object.
                sqlparameters[0] = new SqlParameter("@MaterialID", v_para.ParaDescription["MaterialID", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["MaterialID", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.MaterialID;
                sqlparameters[1] = new SqlParameter("@UpdateTimes", v_para.ParaDescription["UpdateTimes", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["UpdateTimes", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.UpdateTimes;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            // This branch is skipped because bEdit is still false from its start value.
            if (bEdit == true)
            {
                try
                {
                    SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220003", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // Three slots: slot 0 for the return value, then the two inputs shifted up by one.
                SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The output collection from CSqlServerDataEditAcess replaces the empty
                    // Hashtable; __ReturnTable stays empty because this branch never produces a
                    // table.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220003", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            // On this path the result always carries an empty DataTable, so a caller of the
            // FTSP_220003 overloads should only look at the success flag, the message and the
            // output collection.
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            // When the caller passes a null transaction, a failure is reported but nothing is
            // rolled back.
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  預算屬性設定檔儲存
        /// </summary>  
        public CRunReturn Run(CPara_220004 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // This opens its own connection and transaction for FTSP_220004, so the call does
                // not join any transaction the caller already has; to join one, use the
                // three-argument overload.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                // Control passes to the overload below. It decides between the query and edit
                // branches from EditMode and rolls back on failure.
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  預算屬性設定檔儲存
        /// </summary>
        public CRunReturn Run(CPara_220004 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This goes to true only for EditMode 0 (see below); otherwise FTSP_220004 runs
            // through CSqlServerDataEditAcess.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Three parameters, EditMode, MaterialID and memo, fill indices 0 to 2 and then become
			// slots 1 to 3 of the 4-slot call array.
			SqlParameter[] sqlparameters = new SqlParameter[3];
            #region

            // For example, EditMode 0 gives bEdit true, and the procedure's result set comes back
            // as __ReturnTable; EditMode 1 gives bEdit false and only the output collection comes
            // back.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                // EditMode is also sent to the procedure as @EditMode, so the procedure sees the
                // same value that chose the branch here.
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                sqlparameters[1] = new SqlParameter("@MaterialID", v_para.ParaDescription["MaterialID", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["MaterialID", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.MaterialID;
                // The name is the lower-case memo, and it has to match both the ParaDescription
                // key and the procedure parameter exactly.
                sqlparameters[2] = new SqlParameter("@memo", v_para.ParaDescription["memo", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["memo", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.memo;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 4 = 3 parameters + 1 return-value slot; after the copy, @memo sits in slot
                    // 3.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[4];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220004", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // Same layout as the query branch: slot 0 for @tradesysreturn, then @EditMode,
                // @MaterialID and @memo in slots 1 to 3.
                SqlParameter[] sqlparametersReturn = new SqlParameter[4];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The Hashtable returned by the edit access class replaces the initial empty
                    // one and becomes the output collection of the CRunReturn.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220004", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            // A failed FTSP_220004 call is rolled back here, so the wrapper above can return the
            // failure without doing anything more.
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  物料類型主資料新增
        /// </summary>  
        public CRunReturn Run(CPara_220006 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220006 wrapper creates a fresh connection for each call, so two calls
                // never share a transaction.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                // Exceptions raised while building parameters, such as a null CreateDate or
                // EditDate, come out of this call uncaught, and then the wrapper neither commits
                // nor rolls back explicitly.
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  物料類型主資料新增
        /// </summary>
        public CRunReturn Run(CPara_220006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // As in the other overloads that check EditMode, bEdit turns true only when EditMode
            // is 0.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// 29 parameters fill indices 0 to 28; with the return-value slot the call array has 30
			// entries.
			SqlParameter[] sqlparameters = new SqlParameter[29];
            #region

            // EditMode 0 sends FTSP_220006 through the query access class, which gives back a
            // table; every other EditMode sends it through the edit access class.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                // MaterialTypeID uses its InputOutput entry here, so the caller's value goes to
                // the procedure at slot 2 of the final array.
                sqlparameters[1] = new SqlParameter("@MaterialTypeID", v_para.ParaDescription["MaterialTypeID", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["MaterialTypeID", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.MaterialTypeID;
                sqlparameters[2] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.ParentID;
                sqlparameters[3] = new SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["OwnerType", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.OwnerType;
                sqlparameters[4] = new SqlParameter("@OwnerCust", v_para.ParaDescription["OwnerCust", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["OwnerCust", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.OwnerCust;
                sqlparameters[5] = new SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["OwnerOpCode", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.OwnerOpCode;
                sqlparameters[6] = new SqlParameter("@OwnerName", v_para.ParaDescription["OwnerName", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["OwnerName", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.OwnerName;
                sqlparameters[7] = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.Input].DataType);
                sqlparameters[7].Direction = v_para.ParaDescription["TypeName", ParameterDirection.Input].IoType;
                sqlparameters[7].Value = v_para.TypeName;
                sqlparameters[8] = new SqlParameter("@CreateOpCode", v_para.ParaDescription["CreateOpCode", ParameterDirection.Input].DataType);
                sqlparameters[8].Direction = v_para.ParaDescription["CreateOpCode", ParameterDirection.Input].IoType;
                sqlparameters[8].Value = v_para.CreateOpCode;
                // CreateDate is a string field. Its type in the procedure comes only from the
                // ParaDescription entry, not from the .NET field type.
                sqlparameters[9] = new SqlParameter("@CreateDate", v_para.ParaDescription["CreateDate", ParameterDirection.Input].DataType);
                sqlparameters[9].Direction = v_para.ParaDescription["CreateDate", ParameterDirection.Input].IoType;
                // The value is trimmed only for this test. If the trimmed text is empty, or
                // contains the placeholder text searched for by IndexOf anywhere in it, the
                // parameter becomes DBNull. For example, three spaces trim to "" and give DBNull.
                // A null CreateDate makes Trim throw before any try block, so the exception leaves
                // both overloads.
                if (("").Equals(v_para.CreateDate.Trim()) || v_para.CreateDate.Trim().IndexOf( "1900-01-01") != -1)
       			{
	       			// DBNull.Value sends SQL NULL, which is different from leaving Value unset. An
	       			// unset Value would make the parameter use the procedure's default, if it has
	       			// one.
	       			sqlparameters[9].Value = DBNull.Value;
       			}
       			else
       			{
	       			// The original, untrimmed string is sent, so surrounding spaces reach the
	       			// database, which has to convert the text to its own date type.
	       			sqlparameters[9].Value= v_para.CreateDate;
       			}
                sqlparameters[10] = new SqlParameter("@EditDate", v_para.ParaDescription["EditDate", ParameterDirection.Input].DataType);
                sqlparameters[10].Direction = v_para.ParaDescription["EditDate", ParameterDirection.Input].IoType;
                // The same empty-or-placeholder test for EditDate: a blank or placeholder value is
                // sent as SQL NULL, anything else as the original string.
                if (("").Equals(v_para.EditDate.Trim()) || v_para.EditDate.Trim().IndexOf( "1900-01-01") != -1)
       			{
	       			sqlparameters[10].Value = DBNull.Value;
       			}
       			else
       			{
	       			sqlparameters[10].Value= v_para.EditDate;
       			}
                sqlparameters[11] = new SqlParameter("@IsShare", v_para.ParaDescription["IsShare", ParameterDirection.Input].DataType);
                sqlparameters[11].Direction = v_para.ParaDescription["IsShare", ParameterDirection.Input].IoType;
                sqlparameters[11].Value = v_para.IsShare;
                sqlparameters[12] = new SqlParameter("@IsChildShare", v_para.ParaDescription["IsChildShare", ParameterDirection.Input].DataType);
                sqlparameters[12].Direction = v_para.ParaDescription["IsChildShare", ParameterDirection.Input].IoType;
                sqlparameters[12].Value = v_para.IsChildShare;
                // Password is passed on like any other Input field; this method does not transform
                // it.
                sqlparameters[13] = new SqlParameter("@Password", v_para.ParaDescription["Password", ParameterDirection.Input].DataType);
                sqlparameters[13].Direction = v_para.ParaDescription["Password", ParameterDirection.Input].IoType;
                sqlparameters[13].Value = v_para.Password;
                sqlparameters[14] = new SqlParameter("@PowerRights", v_para.ParaDescription["PowerRights", ParameterDirection.Input].DataType);
                sqlparameters[14].Direction = v_para.ParaDescription["PowerRights", ParameterDirection.Input].IoType;
                sqlparameters[14].Value = v_para.PowerRights;
                sqlparameters[15] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
                sqlparameters[15].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
                sqlparameters[15].Value = v_para.Memo;
                sqlparameters[16] = new SqlParameter("@CreateOpName", v_para.ParaDescription["CreateOpName", ParameterDirection.Input].DataType);
                sqlparameters[16].Direction = v_para.ParaDescription["CreateOpName", ParameterDirection.Input].IoType;
                sqlparameters[16].Value = v_para.CreateOpName;
                // This second MaterialTypeID entry uses the ReturnValue description and gets no
                // Value, so only its described type and direction are set, at index 17.
                sqlparameters[17] = new SqlParameter("@MaterialTypeID", v_para.ParaDescription["MaterialTypeID", ParameterDirection.ReturnValue].DataType);
                sqlparameters[17].Direction = v_para.ParaDescription["MaterialTypeID", ParameterDirection.ReturnValue].IoType;
                // OwnerOpName at index 18 also gets no Value and relies only on its ReturnValue
                // description.
                sqlparameters[18] = new SqlParameter("@OwnerOpName", v_para.ParaDescription["OwnerOpName", ParameterDirection.ReturnValue].DataType);
                sqlparameters[18].Direction = v_para.ParaDescription["OwnerOpName", ParameterDirection.ReturnValue].IoType;
                sqlparameters[19] = new SqlParameter("@ImageIndex", v_para.ParaDescription["ImageIndex", ParameterDirection.Input].DataType);
                sqlparameters[19].Direction = v_para.ParaDescription["ImageIndex", ParameterDirection.Input].IoType;
                sqlparameters[19].Value = v_para.ImageIndex;
                sqlparameters[20] = new SqlParameter("@DirTypeID", v_para.ParaDescription["DirTypeID", ParameterDirection.Input].DataType);
                sqlparameters[20].Direction = v_para.ParaDescription["DirTypeID", ParameterDirection.Input].IoType;
                sqlparameters[20].Value = v_para.DirTypeID;
                sqlparameters[21] = new SqlParameter("@SchemaID", v_para.ParaDescription["SchemaID", ParameterDirection.Input].DataType);
                sqlparameters[21].Direction = v_para.ParaDescription["SchemaID", ParameterDirection.Input].IoType;
                sqlparameters[21].Value = v_para.SchemaID;
                sqlparameters[22] = new SqlParameter("@TypeNo", v_para.ParaDescription["TypeNo", ParameterDirection.Input].DataType);
                sqlparameters[22].Direction = v_para.ParaDescription["TypeNo", ParameterDirection.Input].IoType;
                sqlparameters[22].Value = v_para.TypeNo;
                sqlparameters[23] = new SqlParameter("@FirstLevelID", v_para.ParaDescription["FirstLevelID", ParameterDirection.Input].DataType);
                sqlparameters[23].Direction = v_para.ParaDescription["FirstLevelID", ParameterDirection.Input].IoType;
                sqlparameters[23].Value = v_para.FirstLevelID;
                sqlparameters[24] = new SqlParameter("@SecondLevelID", v_para.ParaDescription["SecondLevelID", ParameterDirection.Input].DataType);
                sqlparameters[24].Direction = v_para.ParaDescription["SecondLevelID", ParameterDirection.Input].IoType;
                sqlparameters[24].Value = v_para.SecondLevelID;
                sqlparameters[25] = new SqlParameter("@ThirdLevelID", v_para.ParaDescription["ThirdLevelID", ParameterDirection.Input].DataType);
                sqlparameters[25].Direction = v_para.ParaDescription["ThirdLevelID", ParameterDirection.Input].IoType;
                sqlparameters[25].Value = v_para.ThirdLevelID;
                sqlparameters[26] = new SqlParameter("@FourthLevelID", v_para.ParaDescription["FourthLevelID", ParameterDirection.Input].DataType);
                sqlparameters[26].Direction = v_para.ParaDescription["FourthLevelID", ParameterDirection.Input].IoType;
                sqlparameters[26].Value = v_para.FourthLevelID;
                sqlparameters[27] = new SqlParameter("@FifthLevelID", v_para.ParaDescription["FifthLevelID", ParameterDirection.Input].DataType);
                sqlparameters[27].Direction = v_para.ParaDescription["FifthLevelID", ParameterDirection.Input].IoType;
                sqlparameters[27].Value = v_para.FifthLevelID;
                // IsCatalogType at index 28 is the last parameter; after the shift it lands in
                // slot 29, the final slot of the 30-entry array.
                sqlparameters[28] = new SqlParameter("@IsCatalogType", v_para.ParaDescription["IsCatalogType", ParameterDirection.Input].DataType);
                sqlparameters[28].Direction = v_para.ParaDescription["IsCatalogType", ParameterDirection.Input].IoType;
                sqlparameters[28].Value = v_para.IsCatalogType;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 30 = 29 + 1. The copy puts sqlparameters[i] into slot i + 1, so @CreateDate
                    // at index 9 reaches the procedure from slot 10.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[30];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220006", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // The edit branch builds the same 30-slot layout, but outside the try.
                SqlParameter[] sqlparametersReturn = new SqlParameter[30];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // On this branch the only data that comes back is the Hashtable from the edit
                    // access class.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220006", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            // A non-null v_transaction whose Connection is still set is rolled back on failure,
            // and this undoes any earlier work done in the same transaction by the caller.
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  物料類型權限設定 - 權限設定檔
        /// </summary>  
        public CRunReturn Run(CPara_220007 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The wrapper for FTSP_220007 follows the same open, begin, run and
                // commit-on-success order.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  物料類型權限設定 - 權限設定檔
        /// </summary>
        public CRunReturn Run(CPara_220007 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // bEdit starts false and is switched on below only for EditMode 0.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Eight parameters, indices 0 to 7; the call array has 9 slots.
			SqlParameter[] sqlparameters = new SqlParameter[8];
            #region

            // For example, EditMode 0 gives the query branch and a result table; EditMode 2 gives
            // the edit branch and an empty __ReturnTable.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                // ID is sent from its InputOutput entry, and it is the only field here not
                // described as Input.
                sqlparameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.ID;
                sqlparameters[2] = new SqlParameter("@MaterialTypeID", v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.MaterialTypeID;
                sqlparameters[3] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.OpCode;
                // The four flags CanBrowse, CanInsert, CanEdit and CanDelete take indices 4 to 7
                // in that order, which becomes slots 5 to 8 in the call array.
                sqlparameters[4] = new SqlParameter("@CanBrowse", v_para.ParaDescription["CanBrowse", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["CanBrowse", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.CanBrowse;
                sqlparameters[5] = new SqlParameter("@CanInsert", v_para.ParaDescription["CanInsert", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["CanInsert", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.CanInsert;
                sqlparameters[6] = new SqlParameter("@CanEdit", v_para.ParaDescription["CanEdit", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["CanEdit", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.CanEdit;
                sqlparameters[7] = new SqlParameter("@CanDelete", v_para.ParaDescription["CanDelete", ParameterDirection.Input].DataType);
                sqlparameters[7].Direction = v_para.ParaDescription["CanDelete", ParameterDirection.Input].IoType;
                sqlparameters[7].Value = v_para.CanDelete;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 9 = 8 + 1; slot 0 holds @tradesysreturn.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[9];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220007", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // Same 9-slot layout as the query branch.
                SqlParameter[] sqlparametersReturn = new SqlParameter[9];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The edit access class runs FTSP_220007 on the caller's connection and
                    // transaction, and its returned collection becomes the output collection.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220007", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  业务默认供应商设置储存
        /// </summary>  
        public CRunReturn Run(CPara_220008 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Commit happens only after FTSP_220008 reports success, on the connection opened
                // here.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  业务默认供应商设置储存
        /// </summary>
        public CRunReturn Run(CPara_220008 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to true only when EditMode is 0, just below.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// 14 parameters, indices 0 to 13; the call array needs 15 slots.
			SqlParameter[] sqlparameters = new SqlParameter[14];
            #region

            // EditMode 0 picks the query branch; any other value picks the edit branch.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                sqlparameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.ID;
                sqlparameters[2] = new SqlParameter("@MaterialID", v_para.ParaDescription["MaterialID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["MaterialID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.MaterialID;
                sqlparameters[3] = new SqlParameter("@StockPrice", v_para.ParaDescription["StockPrice", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["StockPrice", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.StockPrice;
                sqlparameters[4] = new SqlParameter("@BackPrice", v_para.ParaDescription["BackPrice", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["BackPrice", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.BackPrice;
                sqlparameters[5] = new SqlParameter("@Quotiety", v_para.ParaDescription["Quotiety", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["Quotiety", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.Quotiety;
                sqlparameters[6] = new SqlParameter("@WasteRate", v_para.ParaDescription["WasteRate", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["WasteRate", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.WasteRate;
                sqlparameters[7] = new SqlParameter("@BatchRate", v_para.ParaDescription["BatchRate", ParameterDirection.Input].DataType);
                sqlparameters[7].Direction = v_para.ParaDescription["BatchRate", ParameterDirection.Input].IoType;
                sqlparameters[7].Value = v_para.BatchRate;
                sqlparameters[8] = new SqlParameter("@expressions", v_para.ParaDescription["expressions", ParameterDirection.Input].DataType);
                sqlparameters[8].Direction = v_para.ParaDescription["expressions", ParameterDirection.Input].IoType;
                sqlparameters[8].Value = v_para.expressions;
                sqlparameters[9] = new SqlParameter("@ModifyContent", v_para.ParaDescription["ModifyContent", ParameterDirection.Input].DataType);
                sqlparameters[9].Direction = v_para.ParaDescription["ModifyContent", ParameterDirection.Input].IoType;
                sqlparameters[9].Value = v_para.ModifyContent;
                sqlparameters[10] = new SqlParameter("@Approvestatus", v_para.ParaDescription["Approvestatus", ParameterDirection.Input].DataType);
                sqlparameters[10].Direction = v_para.ParaDescription["Approvestatus", ParameterDirection.Input].IoType;
                sqlparameters[10].Value = v_para.Approvestatus;
                // CreateDate is at index 11 in this overload. The same blank-or-placeholder test
                // as elsewhere decides between DBNull and the raw string.
                sqlparameters[11] = new SqlParameter("@CreateDate", v_para.ParaDescription["CreateDate", ParameterDirection.Input].DataType);
                sqlparameters[11].Direction = v_para.ParaDescription["CreateDate", ParameterDirection.Input].IoType;
                // If the trimmed text is empty, or contains the placeholder text, the value is SQL
                // NULL; a null CreateDate throws here, outside any try.
                if (("").Equals(v_para.CreateDate.Trim()) || v_para.CreateDate.Trim().IndexOf( "1900-01-01") != -1)
       			{
	       			sqlparameters[11].Value = DBNull.Value;
       			}
       			else
       			{
	       			sqlparameters[11].Value= v_para.CreateDate;
       			}
                sqlparameters[12] = new SqlParameter("@ModifyDate", v_para.ParaDescription["ModifyDate", ParameterDirection.Input].DataType);
                sqlparameters[12].Direction = v_para.ParaDescription["ModifyDate", ParameterDirection.Input].IoType;
                // ModifyDate gets the same treatment: blank or placeholder text gives SQL NULL,
                // and a null string throws before the procedure is called.
                if (("").Equals(v_para.ModifyDate.Trim()) || v_para.ModifyDate.Trim().IndexOf( "1900-01-01") != -1)
       			{
	       			sqlparameters[12].Value = DBNull.Value;
       			}
       			else
       			{
	       			sqlparameters[12].Value= v_para.ModifyDate;
       			}
                // MaterialNo, the last parameter at index 13, uses its ReturnValue entry and gets
                // no Value.
                sqlparameters[13] = new SqlParameter("@MaterialNo", v_para.ParaDescription["MaterialNo", ParameterDirection.ReturnValue].DataType);
                sqlparameters[13].Direction = v_para.ParaDescription["MaterialNo", ParameterDirection.ReturnValue].IoType;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 15 = 14 + 1; after the shift, @MaterialNo sits in slot 14, the last one.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[15];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220008", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // The edit branch uses the same 15-slot array.
                SqlParameter[] sqlparametersReturn = new SqlParameter[15];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The output collection of CSqlServerDataEditAcess is the only result of this
                    // branch.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220008", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  將物料指定至物料類型下
        /// </summary>  
        public CRunReturn Run(CPara_220011 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220011 wrapper: its own connection and transaction, committed only if
                // the inner call succeeds.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  將物料指定至物料類型下
        /// </summary>
        public CRunReturn Run(CPara_220011 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // CPara_220011 has no EditMode check, so bEdit stays false and FTSP_220011 always goes
            // through the edit branch.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Three inputs, TypeID, MaterialIDs and DirAttributeID, fill slots 1 to 3 of a 4-slot
			// call array.
			SqlParameter[] sqlparameters = new SqlParameter[3];
            #region

                sqlparameters[0] = new SqlParameter("@TypeID", v_para.ParaDescription["TypeID", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["TypeID", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.TypeID;
                // MaterialIDs is sent as a single parameter value. Any splitting of the value into
                // several IDs happens outside this method.
                sqlparameters[1] = new SqlParameter("@MaterialIDs", v_para.ParaDescription["MaterialIDs", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["MaterialIDs", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.MaterialIDs;
                sqlparameters[2] = new SqlParameter("@DirAttributeID", v_para.ParaDescription["DirAttributeID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["DirAttributeID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.DirAttributeID;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            // Not entered, because bEdit keeps its start value of false in this overload.
            if (bEdit == true)
            {
                try
                {
                    SqlParameter[] sqlparametersReturn = new SqlParameter[4];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220011", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // 4 slots: @tradesysreturn first, then the three inputs.
                SqlParameter[] sqlparametersReturn = new SqlParameter[4];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The returned Hashtable replaces the empty one; no table is produced on this
                    // branch.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220011", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  依指定的物料類別，計算底下所擁有的物料數量
        /// </summary>  
        public CRunReturn Run(CPara_220014 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220014 wrapper. Because its inner overload always takes the query
                // branch, this transaction wraps a call that returns a table.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  依指定的物料類別，計算底下所擁有的物料數量
        /// </summary>
        public CRunReturn Run(CPara_220014 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // bEdit starts true here and nothing changes it, so FTSP_220014 always runs through
            // CSqlServerDataQueryAcess and its result set fills __ReturnTable.
            bool bEdit=true;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Two parameters: MaterialTypeID as input, and MaterialCount from its ReturnValue
			// description.
			SqlParameter[] sqlparameters = new SqlParameter[2];
            #region

                sqlparameters[0] = new SqlParameter("@MaterialTypeID", v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.MaterialTypeID;
                // MaterialCount gets no Value; only the type and direction from its ReturnValue
                // description are set.
                sqlparameters[1] = new SqlParameter("@MaterialCount", v_para.ParaDescription["MaterialCount", ParameterDirection.ReturnValue].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["MaterialCount", ParameterDirection.ReturnValue].IoType;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            // Always taken in this overload, because bEdit was created true.
            if (bEdit == true)
            {
                try
                {
                    // 3 = 2 + 1: @tradesysreturn in slot 0, @MaterialTypeID in slot 1,
                    // @MaterialCount in slot 2.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    // The result table and the ref output collection both come from the query
                    // access class.
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220014", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // Not reached in this overload, because bEdit is never false here.
                SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220014", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  物料類別權限設定, 限修改權限
        /// </summary>  
        public CRunReturn Run(CPara_220015 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220015 wrapper with the usual open, begin, run and commit-on-success
                // order.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  物料類別權限設定, 限修改權限
        /// </summary>
        public CRunReturn Run(CPara_220015 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Nothing sets bEdit in this overload, so FTSP_220015 always runs through the edit
            // branch.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Five inputs, ChangeType through OwnerName; the call array holds 6 slots.
			SqlParameter[] sqlparameters = new SqlParameter[5];
            #region

                // ChangeType is simply passed to the procedure as @ChangeType; this method does
                // not branch on it.
                sqlparameters[0] = new SqlParameter("@ChangeType", v_para.ParaDescription["ChangeType", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["ChangeType", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.ChangeType;
                sqlparameters[1] = new SqlParameter("@MaterialTypeID", v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.MaterialTypeID;
                sqlparameters[2] = new SqlParameter("@OwnerCustID", v_para.ParaDescription["OwnerCustID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["OwnerCustID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.OwnerCustID;
                sqlparameters[3] = new SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["OwnerOpCode", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.OwnerOpCode;
                sqlparameters[4] = new SqlParameter("@OwnerName", v_para.ParaDescription["OwnerName", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["OwnerName", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.OwnerName;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    SqlParameter[] sqlparametersReturn = new SqlParameter[6];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220015", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // 6 = 5 + 1, with the five inputs in slots 1 to 5.
                SqlParameter[] sqlparametersReturn = new SqlParameter[6];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The edit access call's Hashtable becomes the output collection, and
                    // __ReturnTable stays empty.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220015", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  修改物料類別名稱
        /// </summary>  
        public CRunReturn Run(CPara_220016 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220016 wrapper; the connection is disposed when it returns.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  修改物料類別名稱
        /// </summary>
        public CRunReturn Run(CPara_220016 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // bEdit stays false, because there is no EditMode check, so the edit branch runs.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Seven inputs fill indices 0 to 6; the call array has 8 slots.
			SqlParameter[] sqlparameters = new SqlParameter[7];
            #region

                sqlparameters[0] = new SqlParameter("@MaterialTypeID", v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.MaterialTypeID;
                // NewTypeName is the only field whose name differs from the other overloads'
                // TypeName; it is sent as @NewTypeName.
                sqlparameters[1] = new SqlParameter("@NewTypeName", v_para.ParaDescription["NewTypeName", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["NewTypeName", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.NewTypeName;
                sqlparameters[2] = new SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["OwnerType", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.OwnerType;
                sqlparameters[3] = new SqlParameter("@OwnerCustID", v_para.ParaDescription["OwnerCustID", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["OwnerCustID", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.OwnerCustID;
                sqlparameters[4] = new SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["OwnerOpCode", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.OwnerOpCode;
                sqlparameters[5] = new SqlParameter("@OwnerName", v_para.ParaDescription["OwnerName", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["OwnerName", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.OwnerName;
                // ParentID is last at index 6, so it reaches the procedure from slot 7.
                sqlparameters[6] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.ParentID;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    SqlParameter[] sqlparametersReturn = new SqlParameter[8];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220016", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // 8 = 7 + 1, built before the try.
                SqlParameter[] sqlparametersReturn = new SqlParameter[8];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // Only the output collection comes back from FTSP_220016.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220016", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  物料類型主資料新增
        /// </summary>  
        public CRunReturn Run(CPara_220017 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220017 wrapper. Like FTSP_220014, its inner overload always takes the
                // query branch.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  物料類型主資料新增
        /// </summary>
        public CRunReturn Run(CPara_220017 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // bEdit is created true and not changed, so FTSP_220017 always runs through
            // CSqlServerDataQueryAcess, whatever the parameter object holds.
            bool bEdit=true;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// 21 parameters, indices 0 to 20, and a 22-slot call array. Unlike CPara_220006 there
			// is no EditMode parameter.
			SqlParameter[] sqlparameters = new SqlParameter[21];
            #region

                sqlparameters[0] = new SqlParameter("@MaterialTypeID", v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.MaterialTypeID;
                sqlparameters[1] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.ParentID;
                sqlparameters[2] = new SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["OwnerType", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.OwnerType;
                sqlparameters[3] = new SqlParameter("@OwnerCust", v_para.ParaDescription["OwnerCust", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["OwnerCust", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.OwnerCust;
                sqlparameters[4] = new SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["OwnerOpCode", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.OwnerOpCode;
                sqlparameters[5] = new SqlParameter("@OwnerName", v_para.ParaDescription["OwnerName", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["OwnerName", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.OwnerName;
                sqlparameters[6] = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["TypeName", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.TypeName;
                sqlparameters[7] = new SqlParameter("@CreateOpCode", v_para.ParaDescription["CreateOpCode", ParameterDirection.Input].DataType);
                sqlparameters[7].Direction = v_para.ParaDescription["CreateOpCode", ParameterDirection.Input].IoType;
                sqlparameters[7].Value = v_para.CreateOpCode;
                sqlparameters[8] = new SqlParameter("@CreateDate", v_para.ParaDescription["CreateDate", ParameterDirection.Input].DataType);
                sqlparameters[8].Direction = v_para.ParaDescription["CreateDate", ParameterDirection.Input].IoType;
                // CreateDate at index 8: blank or placeholder text gives DBNull, anything else is
                // sent untrimmed, and a null string throws here.
                if (("").Equals(v_para.CreateDate.Trim()) || v_para.CreateDate.Trim().IndexOf( "1900-01-01") != -1)
       			{
	       			sqlparameters[8].Value = DBNull.Value;
       			}
       			else
       			{
	       			sqlparameters[8].Value= v_para.CreateDate;
       			}
                sqlparameters[9] = new SqlParameter("@EditDate", v_para.ParaDescription["EditDate", ParameterDirection.Input].DataType);
                sqlparameters[9].Direction = v_para.ParaDescription["EditDate", ParameterDirection.Input].IoType;
                // EditDate at index 9 gets the same test as CreateDate.
                if (("").Equals(v_para.EditDate.Trim()) || v_para.EditDate.Trim().IndexOf( "1900-01-01") != -1)
       			{
	       			sqlparameters[9].Value = DBNull.Value;
       			}
       			else
       			{
	       			sqlparameters[9].Value= v_para.EditDate;
       			}
                sqlparameters[10] = new SqlParameter("@IsShare", v_para.ParaDescription["IsShare", ParameterDirection.Input].DataType);
                sqlparameters[10].Direction = v_para.ParaDescription["IsShare", ParameterDirection.Input].IoType;
                sqlparameters[10].Value = v_para.IsShare;
                sqlparameters[11] = new SqlParameter("@IsChildShare", v_para.ParaDescription["IsChildShare", ParameterDirection.Input].DataType);
                sqlparameters[11].Direction = v_para.ParaDescription["IsChildShare", ParameterDirection.Input].IoType;
                sqlparameters[11].Value = v_para.IsChildShare;
                sqlparameters[12] = new SqlParameter("@Password", v_para.ParaDescription["Password", ParameterDirection.Input].DataType);
                sqlparameters[12].Direction = v_para.ParaDescription["Password", ParameterDirection.Input].IoType;
                sqlparameters[12].Value = v_para.Password;
                sqlparameters[13] = new SqlParameter("@PowerRights", v_para.ParaDescription["PowerRights", ParameterDirection.Input].DataType);
                sqlparameters[13].Direction = v_para.ParaDescription["PowerRights", ParameterDirection.Input].IoType;
                sqlparameters[13].Value = v_para.PowerRights;
                sqlparameters[14] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
                sqlparameters[14].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
                sqlparameters[14].Value = v_para.Memo;
                // CreateOpName at index 15 uses its ReturnValue description and gets no Value,
                // while in CPara_220006 it is an input.
                sqlparameters[15] = new SqlParameter("@CreateOpName", v_para.ParaDescription["CreateOpName", ParameterDirection.ReturnValue].DataType);
                sqlparameters[15].Direction = v_para.ParaDescription["CreateOpName", ParameterDirection.ReturnValue].IoType;
                sqlparameters[16] = new SqlParameter("@OrderType", v_para.ParaDescription["OrderType", ParameterDirection.Input].DataType);
                sqlparameters[16].Direction = v_para.ParaDescription["OrderType", ParameterDirection.Input].IoType;
                sqlparameters[16].Value = v_para.OrderType;
                // OwnerOpName at index 17 also gets no Value.
                sqlparameters[17] = new SqlParameter("@OwnerOpName", v_para.ParaDescription["OwnerOpName", ParameterDirection.ReturnValue].DataType);
                sqlparameters[17].Direction = v_para.ParaDescription["OwnerOpName", ParameterDirection.ReturnValue].IoType;
                // ImageIndex at index 18 uses a ReturnValue entry here and gets no Value, while
                // CPara_220006 sends it as input.
                sqlparameters[18] = new SqlParameter("@ImageIndex", v_para.ParaDescription["ImageIndex", ParameterDirection.ReturnValue].DataType);
                sqlparameters[18].Direction = v_para.ParaDescription["ImageIndex", ParameterDirection.ReturnValue].IoType;
                sqlparameters[19] = new SqlParameter("@DirTypeID", v_para.ParaDescription["DirTypeID", ParameterDirection.Input].DataType);
                sqlparameters[19].Direction = v_para.ParaDescription["DirTypeID", ParameterDirection.Input].IoType;
                sqlparameters[19].Value = v_para.DirTypeID;
                sqlparameters[20] = new SqlParameter("@SchemaID", v_para.ParaDescription["SchemaID", ParameterDirection.Input].DataType);
                sqlparameters[20].Direction = v_para.ParaDescription["SchemaID", ParameterDirection.Input].IoType;
                sqlparameters[20].Value = v_para.SchemaID;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 22 = 21 + 1; @MaterialTypeID from index 0 reaches the procedure from slot 1.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[22];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    // This call is the only one that runs in this overload, and it fills both the
                    // table and the output collection.
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220017", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // Not reached, because bEdit is always true here.
                SqlParameter[] sqlparametersReturn = new SqlParameter[22];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220017", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  物料異動處理（審核、物料刪除）
        /// </summary>  
        public CRunReturn Run(CPara_220018 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220018 wrapper: its own connection and transaction, committed on
                // success.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  物料異動處理（審核、物料刪除）
        /// </summary>
        public CRunReturn Run(CPara_220018 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No EditMode check, so bEdit stays false and FTSP_220018 runs through the edit access
            // class.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Three inputs, MaterialIDs, OperateType and ParentID, and a 4-slot call array.
			SqlParameter[] sqlparameters = new SqlParameter[3];
            #region

                // MaterialIDs goes in as a single value, exactly as the field holds it.
                sqlparameters[0] = new SqlParameter("@MaterialIDs", v_para.ParaDescription["MaterialIDs", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["MaterialIDs", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.MaterialIDs;
                // OperateType is only sent to the procedure; the branch choice here does not
                // depend on it.
                sqlparameters[1] = new SqlParameter("@OperateType", v_para.ParaDescription["OperateType", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["OperateType", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.OperateType;
                sqlparameters[2] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.ParentID;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    SqlParameter[] sqlparametersReturn = new SqlParameter[4];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220018", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // 4 slots: the return value, then the three inputs.
                SqlParameter[] sqlparametersReturn = new SqlParameter[4];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The edit access class's Hashtable replaces the empty collection.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220018", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  刪除物料異動記錄
        /// </summary>  
        public CRunReturn Run(CPara_220019 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220019 wrapper, in the same open, begin, run and commit-on-success
                // order.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  刪除物料異動記錄
        /// </summary>
        public CRunReturn Run(CPara_220019 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // bEdit stays false, so the edit branch runs.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Two inputs, OperateType and MaterialID, in slots 1 and 2 of a 3-slot array.
			SqlParameter[] sqlparameters = new SqlParameter[2];
            #region

                // OperateType comes first in this overload, unlike CPara_220018, where MaterialIDs
                // leads; the order in the array follows the indices set here.
                sqlparameters[0] = new SqlParameter("@OperateType", v_para.ParaDescription["OperateType", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["OperateType", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.OperateType;
                sqlparameters[1] = new SqlParameter("@MaterialID", v_para.ParaDescription["MaterialID", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["MaterialID", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.MaterialID;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220019", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // 3 = 2 + 1, built before the try.
                SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // Only an output collection is produced for FTSP_220019.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220019", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  取消審核模式
        /// </summary>  
        public CRunReturn Run(CPara_220020 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220020 wrapper; it commits only if the inner result reports success.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  取消審核模式
        /// </summary>
        public CRunReturn Run(CPara_220020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No EditMode check, so bEdit stays false and FTSP_220020 runs through the edit
            // branch.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Two inputs, MaterialModiID and OperateType, and a 3-slot call array.
			SqlParameter[] sqlparameters = new SqlParameter[2];
            #region

                // MaterialModiID is sent as @MaterialModiID from its Input entry.
                sqlparameters[0] = new SqlParameter("@MaterialModiID", v_para.ParaDescription["MaterialModiID", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["MaterialModiID", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.MaterialModiID;
                sqlparameters[1] = new SqlParameter("@OperateType", v_para.ParaDescription["OperateType", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["OperateType", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.OperateType;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220020", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // Slot 0 holds the return value, and slots 1 and 2 the inputs.
                SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The returned Hashtable is the only data that comes back.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220020", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  物料重新指定參考類型.
        /// </summary>  
        public CRunReturn Run(CPara_220025 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220025 wrapper; its inner overload chooses the branch from EditMode.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  物料重新指定參考類型.
        /// </summary>
        public CRunReturn Run(CPara_220025 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to true below only for EditMode 0.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Seven parameters, indices 0 to 6; the call array has 8 slots.
			SqlParameter[] sqlparameters = new SqlParameter[7];
            #region

            // EditMode 0 runs FTSP_220025 through the query access class; other values run it
            // through the edit access class.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                // AutoID is the InputOutput field in this overload; the caller's current value is
                // sent.
                sqlparameters[1] = new SqlParameter("@AutoID", v_para.ParaDescription["AutoID", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["AutoID", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.AutoID;
                sqlparameters[2] = new SqlParameter("@FldEName", v_para.ParaDescription["FldEName", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["FldEName", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.FldEName;
                sqlparameters[3] = new SqlParameter("@FldCName", v_para.ParaDescription["FldCName", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["FldCName", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.FldCName;
                sqlparameters[4] = new SqlParameter("@sSrcName", v_para.ParaDescription["sSrcName", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["sSrcName", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.sSrcName;
                sqlparameters[5] = new SqlParameter("@sSrcEName", v_para.ParaDescription["sSrcEName", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["sSrcEName", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.sSrcEName;
                // iSrcFuncID is last at index 6, so it reaches the procedure from slot 7.
                sqlparameters[6] = new SqlParameter("@iSrcFuncID", v_para.ParaDescription["iSrcFuncID", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["iSrcFuncID", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.iSrcFuncID;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 8 = 7 + 1, built inside the try on this branch.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[8];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220025", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // The same 8-slot layout, built outside the try.
                SqlParameter[] sqlparametersReturn = new SqlParameter[8];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The edit access class's Hashtable becomes the output collection.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220025", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  物料類型轉換紀錄主檔
        /// </summary>  
        public CRunReturn Run(CPara_220027 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220027 wrapper with the usual commit-on-success.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  物料類型轉換紀錄主檔
        /// </summary>
        public CRunReturn Run(CPara_220027 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // True only for EditMode 0, just below.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Eight parameters, from EditMode through memo, and a 9-slot call array.
			SqlParameter[] sqlparameters = new SqlParameter[8];
            #region

            // For example, EditMode 0 gives the query branch and a table; EditMode 1 gives the
            // edit branch.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                // ID is sent from its InputOutput entry.
                sqlparameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.ID;
                sqlparameters[2] = new SqlParameter("@TypeID", v_para.ParaDescription["TypeID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["TypeID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.TypeID;
                sqlparameters[3] = new SqlParameter("@ProcessNo", v_para.ParaDescription["ProcessNo", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["ProcessNo", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.ProcessNo;
                sqlparameters[4] = new SqlParameter("@ProcessName", v_para.ParaDescription["ProcessName", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["ProcessName", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.ProcessName;
                // UnitPrice is passed through unchanged; it gets no scaling or rounding here.
                sqlparameters[5] = new SqlParameter("@UnitPrice", v_para.ParaDescription["UnitPrice", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.UnitPrice;
                sqlparameters[6] = new SqlParameter("@UseUnit", v_para.ParaDescription["UseUnit", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["UseUnit", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.UseUnit;
                sqlparameters[7] = new SqlParameter("@memo", v_para.ParaDescription["memo", ParameterDirection.Input].DataType);
                sqlparameters[7].Direction = v_para.ParaDescription["memo", ParameterDirection.Input].IoType;
                sqlparameters[7].Value = v_para.memo;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 9 = 8 + 1; @memo from index 7 lands in slot 8.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[9];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220027", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // The same 9-slot layout for the edit branch.
                SqlParameter[] sqlparametersReturn = new SqlParameter[9];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // Only the output collection comes back from this branch.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220027", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  物料類型轉換紀錄刪除
        /// </summary>  
        public CRunReturn Run(CPara_220029 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220029 wrapper; exceptions from the date test below escape it without
                // an explicit rollback.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  物料類型轉換紀錄刪除
        /// </summary>
        public CRunReturn Run(CPara_220029 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // True only for EditMode 0.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// 11 parameters, indices 0 to 10; the call array has 12 slots.
			SqlParameter[] sqlparameters = new SqlParameter[11];
            #region

            // EditMode 0 picks the query branch for FTSP_220029; any other value picks the edit
            // branch.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                // AutoID uses its InputOutput entry, as in CPara_220025.
                sqlparameters[1] = new SqlParameter("@AutoID", v_para.ParaDescription["AutoID", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["AutoID", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.AutoID;
                sqlparameters[2] = new SqlParameter("@ProcessID", v_para.ParaDescription["ProcessID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["ProcessID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.ProcessID;
                sqlparameters[3] = new SqlParameter("@OperateType", v_para.ParaDescription["OperateType", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["OperateType", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.OperateType;
                sqlparameters[4] = new SqlParameter("@ModifyContent", v_para.ParaDescription["ModifyContent", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["ModifyContent", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.ModifyContent;
                sqlparameters[5] = new SqlParameter("@dtModify", v_para.ParaDescription["dtModify", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["dtModify", ParameterDirection.Input].IoType;
                // dtModify is tested like the other date strings: if the trimmed text is empty or
                // contains the placeholder text, it becomes SQL NULL. A null value throws here
                // before the procedure runs.
                if (("").Equals(v_para.dtModify.Trim()) || v_para.dtModify.Trim().IndexOf( "1900-01-01") != -1)
       			{
	       			// SQL NULL is sent explicitly, so the procedure sees NULL and not its
	       			// parameter default.
	       			sqlparameters[5].Value = DBNull.Value;
       			}
       			else
       			{
	       			sqlparameters[5].Value= v_para.dtModify;
       			}
                sqlparameters[6] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.OpCode;
                sqlparameters[7] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
                sqlparameters[7].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
                sqlparameters[7].Value = v_para.OpName;
                sqlparameters[8] = new SqlParameter("@bModChkCost", v_para.ParaDescription["bModChkCost", ParameterDirection.Input].DataType);
                sqlparameters[8].Direction = v_para.ParaDescription["bModChkCost", ParameterDirection.Input].IoType;
                sqlparameters[8].Value = v_para.bModChkCost;
                // sModChkCost at index 9 uses its ReturnValue entry and gets no Value.
                sqlparameters[9] = new SqlParameter("@sModChkCost", v_para.ParaDescription["sModChkCost", ParameterDirection.ReturnValue].DataType);
                sqlparameters[9].Direction = v_para.ParaDescription["sModChkCost", ParameterDirection.ReturnValue].IoType;
                // sOperateType at index 10 also gets no Value and ends up in slot 11, the last of
                // the call array.
                sqlparameters[10] = new SqlParameter("@sOperateType", v_para.ParaDescription["sOperateType", ParameterDirection.ReturnValue].DataType);
                sqlparameters[10].Direction = v_para.ParaDescription["sOperateType", ParameterDirection.ReturnValue].IoType;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 12 = 11 + 1; slot 0 holds @tradesysreturn.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[12];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220029", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // The same 12-slot layout, built before the try.
                SqlParameter[] sqlparametersReturn = new SqlParameter[12];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The edit access class's Hashtable replaces the empty collection for
                    // FTSP_220029.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220029", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  物料報價變更單單頭
        /// </summary>  
        public CRunReturn Run(CPara_220031 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220031 wrapper, committing only on success.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  物料報價變更單單頭
        /// </summary>
        public CRunReturn Run(CPara_220031 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set to true only for EditMode 0.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// 13 parameters, indices 0 to 12; the call array has 14 slots.
			SqlParameter[] sqlparameters = new SqlParameter[13];
            #region

            // EditMode 0 picks the query branch; anything else picks the edit branch.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                sqlparameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.ID;
                sqlparameters[2] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.MainID;
                sqlparameters[3] = new SqlParameter("@FieldCName", v_para.ParaDescription["FieldCName", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["FieldCName", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.FieldCName;
                sqlparameters[4] = new SqlParameter("@FieldEName", v_para.ParaDescription["FieldEName", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["FieldEName", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.FieldEName;
                sqlparameters[5] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.TableName;
                sqlparameters[6] = new SqlParameter("@FromFieldCName", v_para.ParaDescription["FromFieldCName", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["FromFieldCName", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.FromFieldCName;
                sqlparameters[7] = new SqlParameter("@FromFieldEName", v_para.ParaDescription["FromFieldEName", ParameterDirection.Input].DataType);
                sqlparameters[7].Direction = v_para.ParaDescription["FromFieldEName", ParameterDirection.Input].IoType;
                sqlparameters[7].Value = v_para.FromFieldEName;
                sqlparameters[8] = new SqlParameter("@FromTableName", v_para.ParaDescription["FromTableName", ParameterDirection.Input].DataType);
                sqlparameters[8].Direction = v_para.ParaDescription["FromTableName", ParameterDirection.Input].IoType;
                sqlparameters[8].Value = v_para.FromTableName;
                // bIsCalculateField is sent as it is; this method does not check it against
                // FormulaC or FormulaE.
                sqlparameters[9] = new SqlParameter("@bIsCalculateField", v_para.ParaDescription["bIsCalculateField", ParameterDirection.Input].DataType);
                sqlparameters[9].Direction = v_para.ParaDescription["bIsCalculateField", ParameterDirection.Input].IoType;
                sqlparameters[9].Value = v_para.bIsCalculateField;
                // FormulaC and FormulaE at indices 10 and 11 are passed on as text; nothing here
                // parses or evaluates them.
                sqlparameters[10] = new SqlParameter("@FormulaC", v_para.ParaDescription["FormulaC", ParameterDirection.Input].DataType);
                sqlparameters[10].Direction = v_para.ParaDescription["FormulaC", ParameterDirection.Input].IoType;
                sqlparameters[10].Value = v_para.FormulaC;
                sqlparameters[11] = new SqlParameter("@FormulaE", v_para.ParaDescription["FormulaE", ParameterDirection.Input].DataType);
                sqlparameters[11].Direction = v_para.ParaDescription["FormulaE", ParameterDirection.Input].IoType;
                sqlparameters[11].Value = v_para.FormulaE;
                sqlparameters[12] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
                sqlparameters[12].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
                sqlparameters[12].Value = v_para.SortID;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 14 = 13 + 1; @SortID from index 12 lands in slot 13.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[14];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220031", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // The same 14-slot layout, built outside the try.
                SqlParameter[] sqlparametersReturn = new SqlParameter[14];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // Only the output collection comes back from FTSP_220031 on this branch.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220031", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  刪除物料資料(反審核)檢查
        /// </summary>  
        public CRunReturn Run(CPara_220032 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220032 wrapper; a successful call is committed even if the procedure
                // only reads data.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  刪除物料資料(反審核)檢查
        /// </summary>
        public CRunReturn Run(CPara_220032 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No EditMode check, so bEdit stays false and the edit branch runs.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Two inputs, ModuleID and iChildNo, and a 3-slot call array.
			SqlParameter[] sqlparameters = new SqlParameter[2];
            #region

                // ModuleID and iChildNo are both Input fields, so nothing is written back into the
                // parameter object.
                sqlparameters[0] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.ModuleID;
                sqlparameters[1] = new SqlParameter("@iChildNo", v_para.ParaDescription["iChildNo", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["iChildNo", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.iChildNo;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220032", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // 3 = 2 + 1.
                SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The Hashtable from the edit access class is the only result.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220032", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  變動物料白名單註記
        /// </summary>  
        public CRunReturn Run(CPara_220033 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220033 wrapper, in the usual open, begin, run and commit-on-success
                // order.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  變動物料白名單註記
        /// </summary>
        public CRunReturn Run(CPara_220033 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // bEdit stays false, so FTSP_220033 runs through the edit branch.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Two inputs in slots 1 and 2 of a 3-slot call array.
			SqlParameter[] sqlparameters = new SqlParameter[2];
            #region

                // MaterialID identifies the row for the procedure; this method does not check its
                // value.
                sqlparameters[0] = new SqlParameter("@MaterialID", v_para.ParaDescription["MaterialID", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["MaterialID", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.MaterialID;
                // MaterialActive is sent unchanged, as held by the parameter object.
                sqlparameters[1] = new SqlParameter("@MaterialActive", v_para.ParaDescription["MaterialActive", ParameterDirection.Input].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["MaterialActive", ParameterDirection.Input].IoType;
                sqlparameters[1].Value = v_para.MaterialActive;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220033", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // Slot 0 holds the return value, then @MaterialID and @MaterialActive.
                SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The output collection replaces the empty Hashtable.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220033", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  檢查料號是否存在
        /// </summary>  
        public CRunReturn Run(CPara_220036 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220036 wrapper; it commits even though the call only reports back
                // through its output values.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  檢查料號是否存在
        /// </summary>
        public CRunReturn Run(CPara_220036 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No EditMode check, so the edit branch runs and no table is returned.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Two parameters: MaterialNo as input and bExists from its InputOutput entry, in a
			// 3-slot call array.
			SqlParameter[] sqlparameters = new SqlParameter[2];
            #region

                sqlparameters[0] = new SqlParameter("@MaterialNo", v_para.ParaDescription["MaterialNo", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["MaterialNo", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.MaterialNo;
                // bExists sends the caller's current value. Any answer from the procedure can only
                // reach the caller through the output collection in CRunReturn, not through the
                // field v_para.bExists.
                sqlparameters[1] = new SqlParameter("@bExists", v_para.ParaDescription["bExists", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["bExists", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.bExists;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220036", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // 3 = 2 + 1; @bExists sits in slot 2.
                SqlParameter[] sqlparametersReturn = new SqlParameter[3];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The edit access class's returned Hashtable is where an output value for
                    // @bExists would appear.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220036", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            // A failed check is rolled back like any other call when a live transaction was passed
            // in.
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  生產用途料件主資料新增
        /// </summary>  
        public CRunReturn Run(CPara_220037 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220037 wrapper, committing only on success.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  生產用途料件主資料新增
        /// </summary>
        public CRunReturn Run(CPara_220037 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // True only for EditMode 0.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// 18 parameters, indices 0 to 17; the call array has 19 slots.
			SqlParameter[] sqlparameters = new SqlParameter[18];
            #region

            // EditMode 0 picks the query branch for FTSP_220037; other values pick the edit
            // branch.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                sqlparameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.ID;
                sqlparameters[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.ModuleID;
                sqlparameters[3] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.MainID;
                sqlparameters[4] = new SqlParameter("@IsProduce", v_para.ParaDescription["IsProduce", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["IsProduce", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.IsProduce;
                sqlparameters[5] = new SqlParameter("@SafeQtyMax", v_para.ParaDescription["SafeQtyMax", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["SafeQtyMax", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.SafeQtyMax;
                sqlparameters[6] = new SqlParameter("@SafeQtyMin", v_para.ParaDescription["SafeQtyMin", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["SafeQtyMin", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.SafeQtyMin;
                // StorageQty, StorageMoney and StoragePrice at indices 7 to 9 use their
                // ReturnValue entries and get no Value.
                sqlparameters[7] = new SqlParameter("@StorageQty", v_para.ParaDescription["StorageQty", ParameterDirection.ReturnValue].DataType);
                sqlparameters[7].Direction = v_para.ParaDescription["StorageQty", ParameterDirection.ReturnValue].IoType;
                sqlparameters[8] = new SqlParameter("@StorageMoney", v_para.ParaDescription["StorageMoney", ParameterDirection.ReturnValue].DataType);
                sqlparameters[8].Direction = v_para.ParaDescription["StorageMoney", ParameterDirection.ReturnValue].IoType;
                sqlparameters[9] = new SqlParameter("@StoragePrice", v_para.ParaDescription["StoragePrice", ParameterDirection.ReturnValue].DataType);
                sqlparameters[9].Direction = v_para.ParaDescription["StoragePrice", ParameterDirection.ReturnValue].IoType;
                // The inputs start again at PassRate, index 10, and run on to StorageStatUnit at
                // index 17.
                sqlparameters[10] = new SqlParameter("@PassRate", v_para.ParaDescription["PassRate", ParameterDirection.Input].DataType);
                sqlparameters[10].Direction = v_para.ParaDescription["PassRate", ParameterDirection.Input].IoType;
                sqlparameters[10].Value = v_para.PassRate;
                sqlparameters[11] = new SqlParameter("@LossRate", v_para.ParaDescription["LossRate", ParameterDirection.Input].DataType);
                sqlparameters[11].Direction = v_para.ParaDescription["LossRate", ParameterDirection.Input].IoType;
                sqlparameters[11].Value = v_para.LossRate;
                sqlparameters[12] = new SqlParameter("@UnitGroup", v_para.ParaDescription["UnitGroup", ParameterDirection.Input].DataType);
                sqlparameters[12].Direction = v_para.ParaDescription["UnitGroup", ParameterDirection.Input].IoType;
                sqlparameters[12].Value = v_para.UnitGroup;
                // The five unit fields, BasicUnit through StorageStatUnit, are each sent as they
                // are; this method does no unit conversion.
                sqlparameters[13] = new SqlParameter("@BasicUnit", v_para.ParaDescription["BasicUnit", ParameterDirection.Input].DataType);
                sqlparameters[13].Direction = v_para.ParaDescription["BasicUnit", ParameterDirection.Input].IoType;
                sqlparameters[13].Value = v_para.BasicUnit;
                sqlparameters[14] = new SqlParameter("@ContractUnit", v_para.ParaDescription["ContractUnit", ParameterDirection.Input].DataType);
                sqlparameters[14].Direction = v_para.ParaDescription["ContractUnit", ParameterDirection.Input].IoType;
                sqlparameters[14].Value = v_para.ContractUnit;
                sqlparameters[15] = new SqlParameter("@PurchaseUnit", v_para.ParaDescription["PurchaseUnit", ParameterDirection.Input].DataType);
                sqlparameters[15].Direction = v_para.ParaDescription["PurchaseUnit", ParameterDirection.Input].IoType;
                sqlparameters[15].Value = v_para.PurchaseUnit;
                sqlparameters[16] = new SqlParameter("@StorageUnit", v_para.ParaDescription["StorageUnit", ParameterDirection.Input].DataType);
                sqlparameters[16].Direction = v_para.ParaDescription["StorageUnit", ParameterDirection.Input].IoType;
                sqlparameters[16].Value = v_para.StorageUnit;
                sqlparameters[17] = new SqlParameter("@StorageStatUnit", v_para.ParaDescription["StorageStatUnit", ParameterDirection.Input].DataType);
                sqlparameters[17].Direction = v_para.ParaDescription["StorageStatUnit", ParameterDirection.Input].IoType;
                sqlparameters[17].Value = v_para.StorageStatUnit;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 19 = 18 + 1; @StorageStatUnit lands in slot 18.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[19];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220037", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // The same 19-slot layout, built outside the try.
                SqlParameter[] sqlparametersReturn = new SqlParameter[19];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // The edit access class's Hashtable becomes the output collection;
                    // __ReturnTable stays empty.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220037", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        /// <summary>
        ///  生產帳目副件料件主資料新增
        /// </summary>  
        public CRunReturn Run(CPara_220038 v_para)
        {
            //为批处理准备一个连接
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The FTSP_220038 wrapper; its connection is disposed on return.
                t_conn.Open();
                //声明一个事务对象
                SqlTransaction t_tran = t_conn.BeginTransaction();
                CRunReturn t_ret = this.Run(v_para, t_conn, t_tran);
                if (t_ret.IsSuccess == true)
                {
                    t_tran.Commit();
                }
                return t_ret;

            }
        }
		/// <summary>
        ///  生產帳目副件料件主資料新增
        /// </summary>
        public CRunReturn Run(CPara_220038 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // True only for EditMode 0.
            bool bEdit=false;
			DataTable  __ReturnTable = new DataTable();
			Hashtable __OutParaCollection = new Hashtable();
			bool   __bOperationSucceed=true;
			string __ErrorMessage="";
			// Nine parameters, indices 0 to 8; the call array has 10 slots.
			SqlParameter[] sqlparameters = new SqlParameter[9];
            #region

            // EditMode 0 picks the query branch; other values pick the edit branch.
            if (v_para.EditMode == 0)
            {
                bEdit = true;
            }
                sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlparameters[0].Value = v_para.EditMode;
                sqlparameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
                sqlparameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
                sqlparameters[1].Value = v_para.ID;
                sqlparameters[2] = new SqlParameter("@MaterialTypeID", v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].DataType);
                sqlparameters[2].Direction = v_para.ParaDescription["MaterialTypeID", ParameterDirection.Input].IoType;
                sqlparameters[2].Value = v_para.MaterialTypeID;
                sqlparameters[3] = new SqlParameter("@OrganizeID", v_para.ParaDescription["OrganizeID", ParameterDirection.Input].DataType);
                sqlparameters[3].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.Input].IoType;
                sqlparameters[3].Value = v_para.OrganizeID;
                sqlparameters[4] = new SqlParameter("@UserID", v_para.ParaDescription["UserID", ParameterDirection.Input].DataType);
                sqlparameters[4].Direction = v_para.ParaDescription["UserID", ParameterDirection.Input].IoType;
                sqlparameters[4].Value = v_para.UserID;
                // The four permission flags here are in the order CanCreate, CanEdit, CanDelete,
                // CanBrowse, which differs from CPara_220007; each still goes under its own
                // parameter name.
                sqlparameters[5] = new SqlParameter("@CanCreate", v_para.ParaDescription["CanCreate", ParameterDirection.Input].DataType);
                sqlparameters[5].Direction = v_para.ParaDescription["CanCreate", ParameterDirection.Input].IoType;
                sqlparameters[5].Value = v_para.CanCreate;
                sqlparameters[6] = new SqlParameter("@CanEdit", v_para.ParaDescription["CanEdit", ParameterDirection.Input].DataType);
                sqlparameters[6].Direction = v_para.ParaDescription["CanEdit", ParameterDirection.Input].IoType;
                sqlparameters[6].Value = v_para.CanEdit;
                sqlparameters[7] = new SqlParameter("@CanDelete", v_para.ParaDescription["CanDelete", ParameterDirection.Input].DataType);
                sqlparameters[7].Direction = v_para.ParaDescription["CanDelete", ParameterDirection.Input].IoType;
                sqlparameters[7].Value = v_para.CanDelete;
                sqlparameters[8] = new SqlParameter("@CanBrowse", v_para.ParaDescription["CanBrowse", ParameterDirection.Input].DataType);
                sqlparameters[8].Direction = v_para.ParaDescription["CanBrowse", ParameterDirection.Input].IoType;
                sqlparameters[8].Value = v_para.CanBrowse;
            #endregion 	
			#region  查询执行，前面带返回值参数(TRADESYSRETURN)
            if (bEdit == true)
            {
                try
                {
                    // 10 = 9 + 1; @CanBrowse from index 8 lands in slot 9.
                    SqlParameter[] sqlparametersReturn = new SqlParameter[10];
                    if (sqlparameters.Length > 0)
                        sqlparameters.CopyTo(sqlparametersReturn, 1);
                    sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                    sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values
                    __ReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_220038", sqlparametersReturn, v_connection, v_transaction, ref __OutParaCollection);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
			#region 编辑执行，前面带返回值参数(TRADESYSRETURN)
            else
            {
                // The same 10-slot layout, built before the try.
                SqlParameter[] sqlparametersReturn = new SqlParameter[10];
                if (sqlparameters.Length > 0)
                    sqlparameters.CopyTo(sqlparametersReturn, 1);
                sqlparametersReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);//must designate type of int 
                sqlparametersReturn[0].Direction = ParameterDirection.ReturnValue;//must designate direction property values

                try
                {
                    // Only the output collection comes back on this branch.
                    __OutParaCollection = CSqlServerDataEditAcess.Instance().Run("FTSP_220038", sqlparametersReturn, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    __bOperationSucceed = false;
                    __ErrorMessage = ex.Message;
                }
            }
            #endregion
            CRunReturn __CRunReturn = new CRunReturn(__bOperationSucceed, __ErrorMessage, __ReturnTable, __OutParaCollection);
            // The last of the Run overloads: a failure rolls back a live transaction, and success
            // leaves the commit to the caller.
            if ((__CRunReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null))
                v_transaction.Rollback();
            return __CRunReturn;
        }

        #endregion Interface methods
		#region auto gen Query methods
        /// <summary>
        ///  物料主資料查詢作業
        /// </summary>
        public DataTable Query(CQueryPara_220009 v_para, string v_sort)
        {
            // The connection is created here, but this method does not open it; it is handed to
            // v_para.Query, and the using block disposes it once that call returns.
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The table comes back from inside the using block, so it must be complete before
                // the connection is disposed.
                return v_para.Query(v_sort, t_conn);
            }
        }
        /// <summary>
        ///  物料主資料查詢作業
        /// </summary>
        public DataTable Query(CQueryPara_220009 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is passed through as it is and is not disposed here, so the
            // caller keeps ownership of it.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        ///  物料主資料查詢作業
        /// </summary>
        public DataTable Query(CQueryPara_220009 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns; the callee's own out
            // assignment on the next line overwrites this zero.
            o_allrecord_cnt = 0;
            // No connection is passed, so it is up to v_para.Query how it connects. The page size,
            // page index, sort and direction are passed through unchecked.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        ///  物料主資料查詢作業
        /// </summary>
        public DataTable Query(CQueryPara_220009 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // As in the overload without a connection, the zero is overwritten by the callee's out
            // value.
            o_allrecord_cnt = 0;
            // The connection comes last here, after the out argument, which differs from the
            // non-paged overload, where it follows the sort string.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        ///  物料主資料查詢作業
        /// </summary>
        public DataTable Query(CQueryPara_220010 v_para, string v_sort)
        {
            // A new, unopened connection is created for CQueryPara_220010's query and disposed
            // when Query returns.
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, t_conn);
            }
        }
        /// <summary>
        ///  物料主資料查詢作業
        /// </summary>
        public DataTable Query(CQueryPara_220010 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is used and stays under the caller's control.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        ///  物料主資料查詢作業
        /// </summary>
        public DataTable Query(CQueryPara_220010 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Assigned only to satisfy the out rule; the callee's value replaces it.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        ///  物料主資料查詢作業
        /// </summary>
        public DataTable Query(CQueryPara_220010 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The paged query runs on the caller's connection; the total record count comes back
            // through o_allrecord_cnt.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        ///  物料基本線頭“讀取字段” 
        /// </summary>
        public DataTable Query(CQueryPara_220012 v_para, string v_sort)
        {
            // The same ownership as the other non-paged overloads: this method creates the
            // connection and the using block disposes it after CQueryPara_220012 returns its
            // table.
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, t_conn);
            }
        }
        /// <summary>
        ///  物料基本線頭“讀取字段” 
        /// </summary>
        public DataTable Query(CQueryPara_220012 v_para, string v_sort, SqlConnection v_connection)
        {
            // Forwards to v_para.Query without touching the connection's state.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        ///  物料基本線頭“讀取字段” 
        /// </summary>
        public DataTable Query(CQueryPara_220012 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The zero is a placeholder for the out rule; the paged call sets the real count.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        ///  物料基本線頭“讀取字段” 
        /// </summary>
        public DataTable Query(CQueryPara_220012 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The paged query on the caller's connection; the connection is passed after the out
            // count.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        ///  物料價格變更單單身
        /// </summary>
        public DataTable Query(CQueryPara_220028 v_para, string v_sort)
        {
            // The connection for CQueryPara_220028 lives only as long as this call.
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, t_conn);
            }
        }
        /// <summary>
        ///  物料價格變更單單身
        /// </summary>
        public DataTable Query(CQueryPara_220028 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller keeps ownership of v_connection; it is neither opened nor closed here.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        ///  物料價格變更單單身
        /// </summary>
        public DataTable Query(CQueryPara_220028 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The callee's out value overwrites this initial zero.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        ///  物料價格變更單單身
        /// </summary>
        public DataTable Query(CQueryPara_220028 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The paged query with the caller's connection; the total count comes from the callee.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        ///  物料模組館位對應查詢 
        /// </summary>
        public DataTable Query(CQueryPara_220023 v_para, string v_sort)
        {
            // The connection for CQueryPara_220023 is created here and disposed after its Query
            // returns.
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, t_conn);
            }
        }
        /// <summary>
        ///  物料模組館位對應查詢 
        /// </summary>
        public DataTable Query(CQueryPara_220023 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is passed through unchanged.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        ///  物料模組館位對應查詢 
        /// </summary>
        public DataTable Query(CQueryPara_220023 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The placeholder zero is replaced by the paged call's count.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        ///  物料模組館位對應查詢 
        /// </summary>
        public DataTable Query(CQueryPara_220023 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The paged query on the caller's connection, with the total record count passed back
            // out.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        ///  物料類型轉換紀錄查詢
        /// </summary>
        public DataTable Query(CQueryPara_220034 v_para, string v_sort)
        {
            // A short-lived connection for CQueryPara_220034, disposed when the using block ends.
            using (SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, t_conn);
            }
        }
        /// <summary>
        ///  物料類型轉換紀錄查詢
        /// </summary>
        public DataTable Query(CQueryPara_220034 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is passed through, so any transaction or state on it belongs
            // to the caller.
            return v_para.Query(v_sort, v_connection);
        }
        /// <summary>
        ///  物料類型轉換紀錄查詢
        /// </summary>
        public DataTable Query(CQueryPara_220034 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The zero meets the out rule; the callee assigns the real total.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        ///  物料類型轉換紀錄查詢
        /// </summary>
        public DataTable Query(CQueryPara_220034 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The last paged overload: the caller's connection goes last, and the callee's count
            // overwrites this zero.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        #endregion Query methods
	}
}
