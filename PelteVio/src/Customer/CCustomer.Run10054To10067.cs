/*
 * Runs a set of numbered stored procedures, FTSP_ followed by the parameter class number, for the
 * customer area. Each parameter class has a pair of overloads. The one-argument overload opens a
 * connection from the current environment's connection string, starts a transaction, passes both
 * to the three-argument overload, and commits only when that call reports success. The
 * three-argument overload builds SqlParameters whose names, types and directions come from the
 * parameter object's ParaDescription, and puts a return-value slot in front of them. It sends the
 * array to the query executor (rows plus a hashtable) or to the edit executor (hashtable only),
 * turns a thrown exception into a failed CRunReturn, and rolls back the passed transaction on
 * failure.
 */
namespace PelteVio.Customer
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;

    using DataComponent.SqlServer;
    using EvlaRa.WebAppPlat;
    using EvlaRa.DataLib;


    public partial class  CCustomer
    {
        /// <summary>
        /// Executes FTSP_10054 on the caller's connection and transaction and wraps the outcome in
        /// a CRunReturn. Committing on success is the caller's job, while a failure is rolled back
        /// here. EditMode 0 routes to the query executor and fills the result table; any other
        /// EditMode, for example 1, routes to the edit executor and leaves the table empty.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10054 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {

            // Picks the executor. True sends the call through CSqlServerDataQueryAcess and false
            // through CSqlServerDataEditAcess; it is set from EditMode below.
            bool boolIsQurey = false;

            // Stays an empty, column-less table unless the query path runs, so callers on the edit
            // path still get a non-null table.
            DataTable tabResult = new DataTable();
            // Receives the executor's hashtable. The query path passes it by ref, and the edit
            // path replaces it with the returned hashtable.
            Hashtable hashResult = new Hashtable();

            // Starts as success; only an exception caught from an executor call sets it to false,
            // and strError then holds that exception's message.
            bool boolRunSucc = true;
            String strError = "";

            // Nine parameters in a fixed order, each typed from ParaDescription by name plus the
            // Input key. These lookups run outside the try blocks below, so anything they throw
            // reaches the caller instead of becoming a failed CRunReturn, and no rollback happens
            // here.
            SqlParameter[] parameters = new SqlParameter[]{
                     new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@MemberType", v_para.ParaDescription["MemberType", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@UserGroupID", v_para.ParaDescription["UserGroupID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@ModuleIsNotAll", v_para.ParaDescription["ModuleIsNotAll", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@EditCtInfo", v_para.ParaDescription["EditCtInfo", ParameterDirection.Input].DataType)
             };

            // Each Direction comes from the description's IoType, so one name/direction entry
            // decides both type and direction. Each Value is copied from the v_para property of
            // the same name.
            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.ID;
            parameters[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.CustID;
            parameters[3].Direction = v_para.ParaDescription["MemberType", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.MemberType;
            parameters[4].Direction = v_para.ParaDescription["UserGroupID", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.UserGroupID;
            parameters[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.OpCode;
            parameters[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			parameters[6].Value = v_para.SortID;
            parameters[7].Direction = v_para.ParaDescription["ModuleIsNotAll", ParameterDirection.Input].IoType;
			parameters[7].Value = v_para.ModuleIsNotAll;
            parameters[8].Direction = v_para.ParaDescription["EditCtInfo", ParameterDirection.Input].IoType;
			parameters[8].Value = v_para.EditCtInfo;

            // Example: EditMode 0 takes the query branch and captures rows in tabResult; EditMode
            // 1, or any other non-zero value, leaves boolIsQurey false and takes the edit branch.
            if(v_para.EditMode==0){
                boolIsQurey = true;
            }
            if(boolIsQurey){
            try{
                        // The executor array is one slot longer than the parameter list. Slot 0 is
                        // reserved for the procedure's return code, and the nine parameters shift
                        // to slots 1 through 9.
                        SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                        // Skips the copy for an empty list. CopyTo at offset 1 needs room for
                        // Length elements after slot 0, which the Length+1 allocation provides.
                        if(parameters.Length>0){
                            parameters.CopyTo(parm,1);
                        }
                        // A ReturnValue-direction parameter receives the stored procedure's RETURN
                        // value once it has executed; it is created after the copy but sits at
                        // index 0.
                        parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                        parm[0].Direction = ParameterDirection.ReturnValue;


                // On the query path the executor returns the result set as a DataTable and fills
                // hashResult through the ref argument, using the caller's connection and
                // transaction.
                tabResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_10054", parm,v_connection,v_transaction,ref hashResult);

            }catch(Exception ex){
                // An executor exception becomes a failed result instead of propagating; only its
                // Message is kept.
                boolRunSucc = false;
                strError = ex.Message;
            }
            }else{
            
                // The edit path builds the same array layout: return slot first, then the nine
                // parameters.
                SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                if(parameters.Length>0){
                    parameters.CopyTo(parm,1);
                }
                parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parm[0].Direction = ParameterDirection.ReturnValue;
                    try{
                         // Only a hashtable comes back here, so tabResult keeps the empty table
                         // created at the start.
                         hashResult =CSqlServerDataEditAcess.Instance().Run("FTSP_10054", parm,v_connection,v_transaction);
                    }catch(Exception ex){
                        boolRunSucc = false;
                        strError = ex.Message;
                    }
            
            }

            // Packs the flag, message, table and hashtable into the single object whose IsSuccess
            // the wrappers test.
            EvlaRa.DataLib.CRunReturn returnRtn = new EvlaRa.DataLib.CRunReturn(boolRunSucc,strError,tabResult,hashResult);
            // Rolls back only on failure, and only when a transaction was supplied and is still
            // live. SqlTransaction.Connection is null once the transaction has been committed or
            // rolled back, so a finished transaction is not rolled back again.
            if(!returnRtn.IsSuccess && v_transaction!=null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            // On success the transaction is left open for the caller to commit, as the
            // one-argument overloads do.
            return returnRtn;
        }

        /// <summary>
        /// Self-contained entry for FTSP_10055 that needs no caller transaction. On failure the
        /// inner overload has already rolled back, and the using block closes the connection in
        /// every case.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10055 v_para)
        {

            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection has to be open before BeginTransaction. Exceptions from Open or
                // BeginTransaction are not caught here and reach the caller.
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                // Commits only after a successful run. A failed run was rolled back inside the
                // inner Run, so nothing more is done before returning.
                if(rtn.IsSuccess){
                    tran.Commit();
                }
                return rtn;
            }
        }


        /// <summary>
        /// Runs FTSP_10055 with CustID, ChildOpCodes and HasView on the caller's connection and
        /// transaction, returning the outcome as a CRunReturn and rolling back on failure.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10055 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {

            // Fixed false because this procedure takes no EditMode, so the call goes through the
            // edit executor and the returned table stays empty.
            bool boolIsQurey = false;

            DataTable tabResult = new DataTable();
            Hashtable hashResult = new Hashtable();

            bool boolRunSucc = true;
            String strError = "";

            // Three parameters. HasView is looked up with the InputOutput key for both its type
            // and its direction; the other two use Input.
            SqlParameter[] parameters = new SqlParameter[]{
                     new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@ChildOpCodes", v_para.ParaDescription["ChildOpCodes", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@HasView", v_para.ParaDescription["HasView", ParameterDirection.InputOutput].DataType)
             };

            parameters[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.CustID;
            parameters[1].Direction = v_para.ParaDescription["ChildOpCodes", ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.ChildOpCodes;
            parameters[2].Direction = v_para.ParaDescription["HasView", ParameterDirection.InputOutput].IoType;
			// HasView sends v_para.HasView in, and its direction comes from the InputOutput-keyed
			// description.
			parameters[2].Value = v_para.HasView;

            if(boolIsQurey){
            try{
                        SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                        if(parameters.Length>0){
                            parameters.CopyTo(parm,1);
                        }
                        parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                        parm[0].Direction = ParameterDirection.ReturnValue;


                tabResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_10055", parm,v_connection,v_transaction,ref hashResult);

            }catch(Exception ex){
                boolRunSucc = false;
                strError = ex.Message;
            }
            }else{
            
                // Four-slot array: @tradesysreturn at 0, then @CustID, @ChildOpCodes and @HasView
                // at 1 to 3.
                SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                if(parameters.Length>0){
                    parameters.CopyTo(parm,1);
                }
                parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parm[0].Direction = ParameterDirection.ReturnValue;
                    try{
                         // The result arrives only as the hashtable; a thrown exception is
                         // recorded as failure and triggers the rollback below.
                         hashResult =CSqlServerDataEditAcess.Instance().Run("FTSP_10055", parm,v_connection,v_transaction);
                    }catch(Exception ex){
                        boolRunSucc = false;
                        strError = ex.Message;
                    }
            
            }

            EvlaRa.DataLib.CRunReturn returnRtn = new EvlaRa.DataLib.CRunReturn(boolRunSucc,strError,tabResult,hashResult);
            // The same rollback rule applies: failure plus a transaction that is still attached to
            // a connection.
            if(!returnRtn.IsSuccess && v_transaction!=null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return returnRtn;
        }

        /// <summary>
        /// Wrapper for FTSP_10057 that follows the same sequence: open, begin transaction, run, and
        /// commit on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10057 v_para)
        {

            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if(rtn.IsSuccess){
                    tran.Commit();
                }
                return rtn;
            }
        }


        /// <summary>
        /// Runs FTSP_10057 with CustID as its only parameter. boolIsQurey is never set to true, so
        /// the call goes through the edit executor.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10057 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {

            bool boolIsQurey = false;

            DataTable tabResult = new DataTable();
            Hashtable hashResult = new Hashtable();

            bool boolRunSucc = true;
            String strError = "";

            // A single Input parameter, so the executor array below has two slots: the return code
            // at 0 and @CustID at 1.
            SqlParameter[] parameters = new SqlParameter[]{
                     new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType)
             };

            parameters[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.CustID;

            if(boolIsQurey){
            try{
                        SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                        if(parameters.Length>0){
                            parameters.CopyTo(parm,1);
                        }
                        parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                        parm[0].Direction = ParameterDirection.ReturnValue;


                tabResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_10057", parm,v_connection,v_transaction,ref hashResult);

            }catch(Exception ex){
                boolRunSucc = false;
                strError = ex.Message;
            }
            }else{
            
                SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                if(parameters.Length>0){
                    parameters.CopyTo(parm,1);
                }
                parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parm[0].Direction = ParameterDirection.ReturnValue;
                    try{
                         // An exception here is reported through the returned CRunReturn rather
                         // than thrown, after the rollback below.
                         hashResult =CSqlServerDataEditAcess.Instance().Run("FTSP_10057", parm,v_connection,v_transaction);
                    }catch(Exception ex){
                        boolRunSucc = false;
                        strError = ex.Message;
                    }
            
            }

            // tabResult is the empty table from the start, because only the edit executor runs for
            // this procedure.
            EvlaRa.DataLib.CRunReturn returnRtn = new EvlaRa.DataLib.CRunReturn(boolRunSucc,strError,tabResult,hashResult);
            if(!returnRtn.IsSuccess && v_transaction!=null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return returnRtn;
        }

        /// <summary>
        /// Wrapper for FTSP_10058; a failed inner run means no commit, and the using block still
        /// closes the connection.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10058 v_para)
        {

            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if(rtn.IsSuccess){
                    tran.Commit();
                }
                return rtn;
            }
        }


        /// <summary>
        /// Runs FTSP_10058 with CustID and OpCode, both looked up with the Input key, always
        /// through the edit executor.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10058 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {

            bool boolIsQurey = false;

            DataTable tabResult = new DataTable();
            Hashtable hashResult = new Hashtable();

            bool boolRunSucc = true;
            String strError = "";

            SqlParameter[] parameters = new SqlParameter[]{
                     new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType)
             };

            parameters[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.CustID;
            parameters[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.OpCode;

            if(boolIsQurey){
            try{
                        SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                        if(parameters.Length>0){
                            parameters.CopyTo(parm,1);
                        }
                        parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                        parm[0].Direction = ParameterDirection.ReturnValue;


                tabResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_10058", parm,v_connection,v_transaction,ref hashResult);

            }catch(Exception ex){
                boolRunSucc = false;
                strError = ex.Message;
            }
            }else{
            
                // Three-slot array: @tradesysreturn, @CustID, @OpCode.
                SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                if(parameters.Length>0){
                    parameters.CopyTo(parm,1);
                }
                parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parm[0].Direction = ParameterDirection.ReturnValue;
                    try{
                         // The return code and any values the executor reports come back only in
                         // hashResult.
                         hashResult =CSqlServerDataEditAcess.Instance().Run("FTSP_10058", parm,v_connection,v_transaction);
                    }catch(Exception ex){
                        boolRunSucc = false;
                        strError = ex.Message;
                    }
            
            }

            EvlaRa.DataLib.CRunReturn returnRtn = new EvlaRa.DataLib.CRunReturn(boolRunSucc,strError,tabResult,hashResult);
            if(!returnRtn.IsSuccess && v_transaction!=null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return returnRtn;
        }

        /// <summary>
        /// Wrapper for FTSP_10059. Although that procedure goes through the query executor, it
        /// still runs inside a transaction that is committed only on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10059 v_para)
        {

            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if(rtn.IsSuccess){
                    tran.Commit();
                }
                return rtn;
            }
        }


        /// <summary>
        /// Runs FTSP_10059 on the caller's connection. boolIsQurey is fixed true, so this is the
        /// one procedure in the file that always uses the query executor and returns rows.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10059 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {

            // Fixed true regardless of input, so the call always goes through
            // CSqlServerDataQueryAcess.
            bool boolIsQurey = true;

            DataTable tabResult = new DataTable();
            Hashtable hashResult = new Hashtable();

            bool boolRunSucc = true;
            String strError = "";

            // The third entry, @OpCode, is looked up under the ReturnValue key for its type,
            // unlike @LoignOpCode and @CustID, which use Input.
            SqlParameter[] parameters = new SqlParameter[]{
                     new SqlParameter("@LoignOpCode", v_para.ParaDescription["LoignOpCode", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType)
             };

            parameters[0].Direction = v_para.ParaDescription["LoignOpCode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.LoignOpCode;
            parameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.CustID;
            // Only the Direction is set for OpCode, taken from the ReturnValue-keyed description;
            // no Value is assigned to it.
            parameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;

            if(boolIsQurey){
            try{
                        // With the return slot the array holds four parameters: @tradesysreturn,
                        // @LoignOpCode, @CustID, @OpCode.
                        SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                        if(parameters.Length>0){
                            parameters.CopyTo(parm,1);
                        }
                        parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                        parm[0].Direction = ParameterDirection.ReturnValue;


                // Rows come back in tabResult and the hashtable is filled by reference; a failure
                // leaves tabResult as the empty starting table.
                tabResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_10059", parm,v_connection,v_transaction,ref hashResult);

            }catch(Exception ex){
                boolRunSucc = false;
                strError = ex.Message;
            }
            }else{
            
                SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                if(parameters.Length>0){
                    parameters.CopyTo(parm,1);
                }
                parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parm[0].Direction = ParameterDirection.ReturnValue;
                    try{
                         hashResult =CSqlServerDataEditAcess.Instance().Run("FTSP_10059", parm,v_connection,v_transaction);
                    }catch(Exception ex){
                        boolRunSucc = false;
                        strError = ex.Message;
                    }
            
            }

            EvlaRa.DataLib.CRunReturn returnRtn = new EvlaRa.DataLib.CRunReturn(boolRunSucc,strError,tabResult,hashResult);
            // A failed query also rolls back the caller's transaction, even though the query path
            // itself changes nothing on the client side.
            if(!returnRtn.IsSuccess && v_transaction!=null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return returnRtn;
        }

        /// <summary>
        /// Wrapper for FTSP_10061 using the open, begin, run and commit-on-success sequence.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10061 v_para)
        {

            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if(rtn.IsSuccess){
                    tran.Commit();
                }
                return rtn;
            }
        }


        /// <summary>
        /// Runs FTSP_10061. As with FTSP_10054, EditMode 0 selects the query executor and any other
        /// value selects the edit executor.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10061 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {

            bool boolIsQurey = false;

            DataTable tabResult = new DataTable();
            Hashtable hashResult = new Hashtable();

            bool boolRunSucc = true;
            String strError = "";

            // Five parameters. ID is looked up with the InputOutput key for type and direction,
            // and the other four use Input.
            SqlParameter[] parameters = new SqlParameter[]{
                     new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType) ,
                     new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@ChildOpCode", v_para.ParaDescription["ChildOpCode", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType)
             };

            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			// ID is sent with v_para.ID; because its description is keyed InputOutput, the
			// procedure can write a value back to it.
			parameters[1].Value = v_para.ID;
            parameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.OpCode;
            parameters[3].Direction = v_para.ParaDescription["ChildOpCode", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.ChildOpCode;
            parameters[4].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.SortID;

            // Example: EditMode 0 sends the same five parameters but routes to the query executor,
            // so rows land in tabResult instead of leaving it empty.
            if(v_para.EditMode==0){
                boolIsQurey = true;
            }
            if(boolIsQurey){
            try{
                        // Six slots: @tradesysreturn at 0, then @EditMode, @ID, @OpCode,
                        // @ChildOpCode and @SortID.
                        SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                        if(parameters.Length>0){
                            parameters.CopyTo(parm,1);
                        }
                        parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                        parm[0].Direction = ParameterDirection.ReturnValue;


                tabResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_10061", parm,v_connection,v_transaction,ref hashResult);

            }catch(Exception ex){
                boolRunSucc = false;
                strError = ex.Message;
            }
            }else{
            
                SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                if(parameters.Length>0){
                    parameters.CopyTo(parm,1);
                }
                parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parm[0].Direction = ParameterDirection.ReturnValue;
                    try{
                         // Non-zero EditMode ends here; the hashtable is the only result and the
                         // table stays empty.
                         hashResult =CSqlServerDataEditAcess.Instance().Run("FTSP_10061", parm,v_connection,v_transaction);
                    }catch(Exception ex){
                        boolRunSucc = false;
                        strError = ex.Message;
                    }
            
            }

            EvlaRa.DataLib.CRunReturn returnRtn = new EvlaRa.DataLib.CRunReturn(boolRunSucc,strError,tabResult,hashResult);
            // Rollback happens only for a failed call on a live transaction; on success the caller
            // commits.
            if(!returnRtn.IsSuccess && v_transaction!=null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return returnRtn;
        }

        /// <summary>
        /// Wrapper for FTSP_10064; commit depends solely on IsSuccess of the inner call.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10064 v_para)
        {

            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if(rtn.IsSuccess){
                    tran.Commit();
                }
                return rtn;
            }
        }


        /// <summary>
        /// Runs FTSP_10064 with EditMode, ID, ParentID, OpCode, CatalogName and SortID. EditMode 0
        /// reads through the query executor, and other values go through the edit executor.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10064 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {

            bool boolIsQurey = false;

            DataTable tabResult = new DataTable();
            Hashtable hashResult = new Hashtable();

            bool boolRunSucc = true;
            String strError = "";

            // Seven entries, two of them named @ID. Index 1 uses the InputOutput description and
            // carries v_para.ID, and index 6 uses the ReturnValue description.
            SqlParameter[] parameters = new SqlParameter[]{
                     new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType) ,
                     new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@CatalogName", v_para.ParaDescription["CatalogName", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType)
             };

            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.ID;
            parameters[2].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.ParentID;
            parameters[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.OpCode;
            parameters[4].Direction = v_para.ParaDescription["CatalogName", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.CatalogName;
            parameters[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.SortID;
            // Index 6 gets only a direction from the ReturnValue-keyed ID description; no Value is
            // assigned to it.
            parameters[6].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;

            // EditMode 0 sends all seven entries through the query executor; any other value sends
            // them through the edit executor.
            if(v_para.EditMode==0){
                boolIsQurey = true;
            }
            if(boolIsQurey){
            try{
                        SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                        if(parameters.Length>0){
                            parameters.CopyTo(parm,1);
                        }
                        parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                        parm[0].Direction = ParameterDirection.ReturnValue;


                tabResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_10064", parm,v_connection,v_transaction,ref hashResult);

            }catch(Exception ex){
                boolRunSucc = false;
                strError = ex.Message;
            }
            }else{
            
                // Eight slots: @tradesysreturn, then the seven entries above in the same order.
                SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                if(parameters.Length>0){
                    parameters.CopyTo(parm,1);
                }
                parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parm[0].Direction = ParameterDirection.ReturnValue;
                    try{
                         // The hashtable returned here replaces the empty one created at the
                         // start.
                         hashResult =CSqlServerDataEditAcess.Instance().Run("FTSP_10064", parm,v_connection,v_transaction);
                    }catch(Exception ex){
                        boolRunSucc = false;
                        strError = ex.Message;
                    }
            
            }

            EvlaRa.DataLib.CRunReturn returnRtn = new EvlaRa.DataLib.CRunReturn(boolRunSucc,strError,tabResult,hashResult);
            // The same failure-only rollback guard as the other procedures.
            if(!returnRtn.IsSuccess && v_transaction!=null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return returnRtn;
        }

        /// <summary>
        /// Wrapper for FTSP_10066 using the same open, begin, run and commit-on-success sequence.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10066 v_para)
        {

            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if(rtn.IsSuccess){
                    tran.Commit();
                }
                return rtn;
            }
        }


        /// <summary>
        /// Runs FTSP_10066 with CustID, NewCustID, OpCode and ErrTableCName, always through the
        /// edit executor since boolIsQurey stays false.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10066 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {

            bool boolIsQurey = false;

            DataTable tabResult = new DataTable();
            Hashtable hashResult = new Hashtable();

            bool boolRunSucc = true;
            String strError = "";

            // ErrTableCName is the only entry keyed InputOutput. It starts from
            // v_para.ErrTableCName, and the procedure can write a value back to it.
            SqlParameter[] parameters = new SqlParameter[]{
                     new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@NewCustID", v_para.ParaDescription["NewCustID", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType) ,
                     new SqlParameter("@ErrTableCName", v_para.ParaDescription["ErrTableCName", ParameterDirection.InputOutput].DataType)
             };

            parameters[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.CustID;
            parameters[1].Direction = v_para.ParaDescription["NewCustID", ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.NewCustID;
            parameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.OpCode;
            parameters[3].Direction = v_para.ParaDescription["ErrTableCName", ParameterDirection.InputOutput].IoType;
			parameters[3].Value = v_para.ErrTableCName;

            if(boolIsQurey){
            try{
                        SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                        if(parameters.Length>0){
                            parameters.CopyTo(parm,1);
                        }
                        parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                        parm[0].Direction = ParameterDirection.ReturnValue;


                tabResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_10066", parm,v_connection,v_transaction,ref hashResult);

            }catch(Exception ex){
                boolRunSucc = false;
                strError = ex.Message;
            }
            }else{
            
                // Five slots: the return code at 0, then @CustID, @NewCustID, @OpCode and
                // @ErrTableCName.
                SqlParameter[] parm = new SqlParameter[parameters.Length+1];
                if(parameters.Length>0){
                    parameters.CopyTo(parm,1);
                }
                parm[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parm[0].Direction = ParameterDirection.ReturnValue;
                    try{
                         // Exceptions from the edit executor become a failed CRunReturn carrying
                         // the message, and the rollback follows below.
                         hashResult =CSqlServerDataEditAcess.Instance().Run("FTSP_10066", parm,v_connection,v_transaction);
                    }catch(Exception ex){
                        boolRunSucc = false;
                        strError = ex.Message;
                    }
            
            }

            EvlaRa.DataLib.CRunReturn returnRtn = new EvlaRa.DataLib.CRunReturn(boolRunSucc,strError,tabResult,hashResult);
            // Rolls back the caller's transaction only when the run failed and the transaction has
            // not already finished.
            if(!returnRtn.IsSuccess && v_transaction!=null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return returnRtn;
        }

        /// <summary>
        /// Wrapper for CPara_10067: opens a connection from CEnvironment, begins a transaction,
        /// runs the three-argument overload and commits only when it succeeds.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_10067 v_para)
        {

            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                // If the run fails, nothing is committed here. Closing the connection at the end
                // of the using block discards any work still left uncommitted.
                EvlaRa.DataLib.CRunReturn rtn = Run(v_para, conn, tran);
                if(rtn.IsSuccess){
                    tran.Commit();
                }
                return rtn;
            }
        }
    }
}
