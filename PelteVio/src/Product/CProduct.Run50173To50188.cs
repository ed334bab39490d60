/*
 * Each three-argument Run overload runs one stored procedure named FTSP_ plus a number. It builds
 * an SqlParameter array from the CPara object's ParaDescription entries and puts an integer
 * @tradesysreturn return slot at index 0. It then calls either the query accessor (returns a
 * DataTable) or the edit accessor (returns a Hashtable), depending on the bPrepared flag. Any
 * exception the call throws becomes a failed CRunReturn, and the supplied transaction is rolled
 * back. Each one-argument overload opens its own connection and transaction, delegates to the
 * three-argument overload for the same parameter type, and commits only on success.
 */
using System;
using System.Data;
using System.Runtime.Remoting;
using BranoMex.SDK.Server;
using EvlaRa.DataLib;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
    public partial class CProduct
    {
    
        /// <summary>
        /// 产品主大类设置--增加单据类型
        /// 产品主大类设置--增加单据类型
        /// </summary>
        ///<return>EvlaRa.DataLib.CRunReturn</return>
        public EvlaRa.DataLib.CRunReturn Run(CPara_50173 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
           //从数据库中获取值为void
           bool bPrepared = false;
           // Starts as an empty table, so the result carries a non-null DataTable even on the edit
           // path, which never assigns it, or when the query call throws.
           DataTable dtReturn = new DataTable();
           // Replaced by the accessor's result on either path; if the call throws, the result
           // keeps this empty Hashtable.
           Hashtable htHistory = new  Hashtable();
           //成功标志,初始状态为成功
           bool bolSuccess = true;           
           // Stays empty on success; on failure it holds only the exception message, not the stack
           // trace or inner exception.
           string msgErr = "";
    
           //设值参数(有入参)
          SqlParameter[] prams = new SqlParameter[2];
          // The SQL type comes from ParaDescription, keyed by field name and direction. These
          // lookups sit outside any try block, so if one fails the exception reaches the caller
          // instead of becoming a failed CRunReturn, and no rollback happens here.
          prams[0] = new   SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].DataType);
          // The direction is taken from the description's IoType rather than fixed to Input, so
          // the description decides how the parameter is sent.
          prams[0].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].IoType;
          // The value is assigned as-is from the parameter object; no conversion or null handling
          // happens here.
          prams[0].Value     = v_para.ProductTypeID;
          prams[1] = new   SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
          prams[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
          prams[1].Value     = v_para.OpCode;
    
    
           //执行查询
           if (bPrepared)
           {
              // This branch runs only when bPrepared is true; in this method it is set to false
              // above, so the edit branch below is the one taken.
              try
              {
                  SqlParameter[] PARAMETER_TEMP = new SqlParameter[3];
                  // The copy starts at index 1, so slot 0 is left for the return value. Here prams
                  // has 2 entries and the new array has 3: [0] @tradesysreturn, [1]
                  // @ProductTypeID, [2] @OpCode. The Length check always passes because prams is
                  // built with a fixed non-zero size.
                  if (prams.Length > 0)prams.CopyTo(PARAMETER_TEMP, 1);
                  // A fresh parameter is created on each call to carry the procedure's integer
                  // return value.
                  PARAMETER_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                  PARAMETER_TEMP[0].Direction = ParameterDirection.ReturnValue;
                  // The query accessor returns the table and receives htHistory by ref, so it can
                  // replace or fill the history map along with the rows.
                  dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_50173", PARAMETER_TEMP, v_connection, v_transaction,  ref htHistory);
              }
              catch (Exception exp)
              {
                 // Failures are recorded rather than rethrown, so callers must check IsSuccess on
                 // the returned object instead of catching exceptions.
                 bolSuccess = false;
                 msgErr = exp.Message;
              }
           }
           else
           {


                //执行添加，删除或修改
                SqlParameter[] prams_TEMP = new SqlParameter[3];
                // Same shift by one as the query path: 2 input parameters go into slots 1 and 2 of
                // a 3-slot array.
                if (prams.Length > 0) prams.CopyTo(prams_TEMP, 1);
                prams_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                prams_TEMP[0].Direction = ParameterDirection.ReturnValue;
                // Only the accessor call is inside the try; building the array above cannot hit
                // this catch.
                try
                {
                    // The edit accessor's Hashtable replaces the empty one, and dtReturn stays the
                    // empty table created at the start.
                    htHistory = CSqlServerDataEditAcess.Instance().Run("FTSP_50173", prams_TEMP, v_connection, v_transaction);
                }
                catch (Exception exp) 
                {
                    // Same error capture as the query path, so both paths report failure the same
                    // way.
                    bolSuccess = false;
                    msgErr  = exp.Message;
                }

           }
           // Success flag, message, table and history map are bundled into the single value every
           // overload returns.
           CRunReturn runRet  = new  CRunReturn(bolSuccess, msgErr, dtReturn, htHistory);
           // SqlTransaction.Connection becomes null once a transaction is committed or rolled
           // back, so this check skips a transaction that is already finished. A null transaction
           // is also skipped.
           if (!runRet.IsSuccess && v_transaction != null && v_transaction.Connection != null)
           {
               // This rolls back the whole transaction the caller passed in, including work done
               // by earlier calls sharing it. A later failed call on the same transaction then
               // finds Connection null and does not roll back again.
               v_transaction.Rollback();
           }
           // On failure the transaction has already been rolled back here, so a caller must not
           // commit it afterwards.
           return runRet;            
        }
        /// 产品主大类设置--增加单据类型
        public EvlaRa.DataLib.CRunReturn Run(CPara_50179 v_para)
        {
            // Every call gets a new connection from the environment's current connection string,
            // so calls made through this overload never share a transaction.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is started before delegating because the three-argument overload
                // only runs on the connection and transaction it is given.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Overload resolution picks the three-argument Run for CPara_50179, so this
                // wrapper runs FTSP_50179.
                EvlaRa.DataLib.CRunReturn runRet = Run(v_para, v_connection, v_transaction);
                // Only success is committed. On failure the inner method has already rolled back;
                // if it threw instead, the transaction is left uncommitted when the connection is
                // disposed.
                if (runRet.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // Returning inside the using block still disposes the connection after the result
                // has been built.
                return runRet;
            }
        }
        /// <summary>
        /// 产品主大类权限设置--显示权限设置情况数据
        /// 产品主大类权限设置--显示权限设置情况数据
        /// </summary>
        ///<return>EvlaRa.DataLib.CRunReturn</return>
        public EvlaRa.DataLib.CRunReturn Run(CPara_50179 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
           //从数据库中获取值为void
           bool bPrepared = true;
           // bPrepared is true in this method, so FTSP_50179 always goes through the query
           // accessor and its rows end up in this table.
           DataTable dtReturn = new DataTable();
           Hashtable htHistory = new  Hashtable();
           //成功标志,初始状态为成功
           bool bolSuccess = true;           
           string msgErr = "";
    
           //设值参数(有入参)
          SqlParameter[] prams = new SqlParameter[34];
          // Slots 0 to 6 are inputs whose values come from the parameter object; their order here
          // is the order they are passed.
          prams[0] = new   SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].DataType);
          prams[0].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].IoType;
          prams[0].Value     = v_para.ProductTypeID;
          prams[1] = new   SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType", ParameterDirection.Input].DataType);
          prams[1].Direction = v_para.ParaDescription["OwnerType", ParameterDirection.Input].IoType;
          prams[1].Value     = v_para.OwnerType;
          prams[2] = new   SqlParameter("@OwnerCust", v_para.ParaDescription["OwnerCust", ParameterDirection.Input].DataType);
          prams[2].Direction = v_para.ParaDescription["OwnerCust", ParameterDirection.Input].IoType;
          prams[2].Value     = v_para.OwnerCust;
          prams[3] = new   SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode", ParameterDirection.Input].DataType);
          prams[3].Direction = v_para.ParaDescription["OwnerOpCode", ParameterDirection.Input].IoType;
          prams[3].Value     = v_para.OwnerOpCode;
          prams[4] = new   SqlParameter("@IsShare", v_para.ParaDescription["IsShare", ParameterDirection.Input].DataType);
          prams[4].Direction = v_para.ParaDescription["IsShare", ParameterDirection.Input].IoType;
          prams[4].Value     = v_para.IsShare;
          prams[5] = new   SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
          prams[5].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
          prams[5].Value     = v_para.OpCode;
          prams[6] = new   SqlParameter("@IsChildShare", v_para.ParaDescription["IsChildShare", ParameterDirection.Input].DataType);
          prams[6].Direction = v_para.ParaDescription["IsChildShare", ParameterDirection.Input].IoType;
          prams[6].Value     = v_para.IsChildShare;
          // From slot 7 on, entries are looked up under ParameterDirection.ReturnValue and get no
          // Value; their actual direction is whatever IoType the description holds. ProductTypeID
          // is declared a second time here under that key.
          prams[7] = new   SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.ReturnValue].DataType);
          prams[7].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.ReturnValue].IoType;
          prams[8] = new   SqlParameter("@TypeKind", v_para.ParaDescription["TypeKind", ParameterDirection.ReturnValue].DataType);
          prams[8].Direction = v_para.ParaDescription["TypeKind", ParameterDirection.ReturnValue].IoType;
          prams[9] = new   SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].DataType);
          prams[9].Direction = v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].IoType;
          prams[10] = new   SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType", ParameterDirection.ReturnValue].DataType);
          prams[10].Direction = v_para.ParaDescription["OwnerType", ParameterDirection.ReturnValue].IoType;
          prams[11] = new   SqlParameter("@OwnerCust", v_para.ParaDescription["OwnerCust", ParameterDirection.ReturnValue].DataType);
          prams[11].Direction = v_para.ParaDescription["OwnerCust", ParameterDirection.ReturnValue].IoType;
          prams[12] = new   SqlParameter("@OwnerOpCode", v_para.ParaDescription["OwnerOpCode", ParameterDirection.ReturnValue].DataType);
          prams[12].Direction = v_para.ParaDescription["OwnerOpCode", ParameterDirection.ReturnValue].IoType;
          prams[13] = new   SqlParameter("@OwnerName", v_para.ParaDescription["OwnerName", ParameterDirection.ReturnValue].DataType);
          prams[13].Direction = v_para.ParaDescription["OwnerName", ParameterDirection.ReturnValue].IoType;
          prams[14] = new   SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.ReturnValue].DataType);
          prams[14].Direction = v_para.ParaDescription["TypeName", ParameterDirection.ReturnValue].IoType;
          prams[15] = new   SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.ReturnValue].DataType);
          prams[15].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.ReturnValue].IoType;
          prams[16] = new   SqlParameter("@CreateOpCode", v_para.ParaDescription["CreateOpCode", ParameterDirection.ReturnValue].DataType);
          prams[16].Direction = v_para.ParaDescription["CreateOpCode", ParameterDirection.ReturnValue].IoType;
          prams[17] = new   SqlParameter("@CreateDate", v_para.ParaDescription["CreateDate", ParameterDirection.ReturnValue].DataType);
          prams[17].Direction = v_para.ParaDescription["CreateDate", ParameterDirection.ReturnValue].IoType;
          prams[18] = new   SqlParameter("@EditDate", v_para.ParaDescription["EditDate", ParameterDirection.ReturnValue].DataType);
          prams[18].Direction = v_para.ParaDescription["EditDate", ParameterDirection.ReturnValue].IoType;
          prams[19] = new   SqlParameter("@IsShare", v_para.ParaDescription["IsShare", ParameterDirection.ReturnValue].DataType);
          prams[19].Direction = v_para.ParaDescription["IsShare", ParameterDirection.ReturnValue].IoType;
          prams[20] = new   SqlParameter("@IsChildShare", v_para.ParaDescription["IsChildShare", ParameterDirection.ReturnValue].DataType);
          prams[20].Direction = v_para.ParaDescription["IsChildShare", ParameterDirection.ReturnValue].IoType;
          prams[21] = new   SqlParameter("@Password", v_para.ParaDescription["Password", ParameterDirection.ReturnValue].DataType);
          prams[21].Direction = v_para.ParaDescription["Password", ParameterDirection.ReturnValue].IoType;
          // Slots 22, 23 and 32 go back to Input lookups with values set, so inputs and value-less
          // entries are interleaved; any reordering must keep the description keys matched to
          // their indexes.
          prams[22] = new   SqlParameter("@IsUsePowerRights", v_para.ParaDescription["IsUsePowerRights", ParameterDirection.Input].DataType);
          prams[22].Direction = v_para.ParaDescription["IsUsePowerRights", ParameterDirection.Input].IoType;
          prams[22].Value     = v_para.IsUsePowerRights;
          prams[23] = new   SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
          prams[23].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
          prams[23].Value     = v_para.ModuleID;
          prams[24] = new   SqlParameter("@NoModuleRight", v_para.ParaDescription["NoModuleRight", ParameterDirection.ReturnValue].DataType);
          prams[24].Direction = v_para.ParaDescription["NoModuleRight", ParameterDirection.ReturnValue].IoType;
          prams[25] = new   SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].DataType);
          prams[25].Direction = v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].IoType;
          prams[26] = new   SqlParameter("@status", v_para.ParaDescription["status", ParameterDirection.ReturnValue].DataType);
          prams[26].Direction = v_para.ParaDescription["status", ParameterDirection.ReturnValue].IoType;
          prams[27] = new   SqlParameter("@CanBrowse", v_para.ParaDescription["CanBrowse", ParameterDirection.ReturnValue].DataType);
          prams[27].Direction = v_para.ParaDescription["CanBrowse", ParameterDirection.ReturnValue].IoType;
          prams[28] = new   SqlParameter("@CanInsert", v_para.ParaDescription["CanInsert", ParameterDirection.ReturnValue].DataType);
          prams[28].Direction = v_para.ParaDescription["CanInsert", ParameterDirection.ReturnValue].IoType;
          prams[29] = new   SqlParameter("@CanEdit", v_para.ParaDescription["CanEdit", ParameterDirection.ReturnValue].DataType);
          prams[29].Direction = v_para.ParaDescription["CanEdit", ParameterDirection.ReturnValue].IoType;
          prams[30] = new   SqlParameter("@CanDelete", v_para.ParaDescription["CanDelete", ParameterDirection.ReturnValue].DataType);
          prams[30].Direction = v_para.ParaDescription["CanDelete", ParameterDirection.ReturnValue].IoType;
          prams[31] = new   SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
          prams[31].Direction = v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;
          prams[32] = new   SqlParameter("@OrderByType", v_para.ParaDescription["OrderByType", ParameterDirection.Input].DataType);
          prams[32].Direction = v_para.ParaDescription["OrderByType", ParameterDirection.Input].IoType;
          prams[32].Value     = v_para.OrderByType;
          // The last of 34 entries (indexes 0 to 33), which is why the arrays below hold 35.
          prams[33] = new   SqlParameter("@AutoNumPowerID", v_para.ParaDescription["AutoNumPowerID", ParameterDirection.ReturnValue].DataType);
          prams[33].Direction = v_para.ParaDescription["AutoNumPowerID", ParameterDirection.ReturnValue].IoType;
    
    
           //执行查询
           if (bPrepared)
           {
              try
              {
                  // 34 parameters plus the return slot; this size must grow with prams, or CopyTo
                  // at offset 1 throws.
                  SqlParameter[] PARAMETER_TEMP = new SqlParameter[35];
                  if (prams.Length > 0)prams.CopyTo(PARAMETER_TEMP, 1);
                  PARAMETER_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                  PARAMETER_TEMP[0].Direction = ParameterDirection.ReturnValue;
                  // Rows come back in dtReturn; the history map may also be updated through the
                  // ref argument.
                  dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_50179", PARAMETER_TEMP, v_connection, v_transaction,  ref htHistory);
              }
              catch (Exception exp)
              {
                 bolSuccess = false;
                 msgErr = exp.Message;
              }
           }
           else
           {


                //执行添加，删除或修改
                SqlParameter[] prams_TEMP = new SqlParameter[35];
                // Same 35-slot layout as the query path, with the return value at index 0.
                if (prams.Length > 0) prams.CopyTo(prams_TEMP, 1);
                prams_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                prams_TEMP[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // This branch is not reached while bPrepared is true above.
                    htHistory = CSqlServerDataEditAcess.Instance().Run("FTSP_50179", prams_TEMP, v_connection, v_transaction);
                }
                catch (Exception exp) 
                {
                    bolSuccess = false;
                    msgErr  = exp.Message;
                }

           }
           // On the query path a failed call leaves dtReturn as the empty table created at the
           // start.
           CRunReturn runRet  = new  CRunReturn(bolSuccess, msgErr, dtReturn, htHistory);
           // Same rollback rule as every overload: only when the call failed and the transaction
           // is still attached to a connection.
           if (!runRet.IsSuccess && v_transaction != null && v_transaction.Connection != null)
           {
               v_transaction.Rollback();
           }
           return runRet;            
        }
        /// 产品主大类权限设置--显示权限设置情况数据
        public EvlaRa.DataLib.CRunReturn Run(CPara_50181 v_para)
        {
            // Opens its own connection and transaction and delegates to the CPara_50181 overload,
            // so this wrapper runs FTSP_50181.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Resolves to the three-argument Run for CPara_50181.
                EvlaRa.DataLib.CRunReturn runRet = Run(v_para, v_connection, v_transaction);
                if (runRet.IsSuccess)
                {
                    // Commits only a successful run; because FTSP_50181 goes through the query
                    // accessor, this commit covers a read.
                    v_transaction.Commit();
                }
                return runRet;
            }
        }
        /// <summary>
        /// 产品主大类权限设置--设定权限设置情况数据
        /// 产品主大类权限设置--设定权限设置情况数据
        /// </summary>
        ///<return>EvlaRa.DataLib.CRunReturn</return>
        public EvlaRa.DataLib.CRunReturn Run(CPara_50181 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
           //从数据库中获取值为void
           bool bPrepared = true;
           // bPrepared is true, so FTSP_50181 is always run through the query accessor.
           DataTable dtReturn = new DataTable();
           Hashtable htHistory = new  Hashtable();
           //成功标志,初始状态为成功
           bool bolSuccess = true;           
           string msgErr = "";
    
           //设值参数(有入参)
          SqlParameter[] prams = new SqlParameter[5];
          // DirID is the only input parameter with a value.
          prams[0] = new   SqlParameter("@DirID", v_para.ParaDescription["DirID", ParameterDirection.Input].DataType);
          prams[0].Direction = v_para.ParaDescription["DirID", ParameterDirection.Input].IoType;
          prams[0].Value     = v_para.DirID;
          // Slots 1 to 4 are looked up under ParameterDirection.ReturnValue and get no Value; how
          // they are sent depends on the description's IoType.
          prams[1] = new   SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.ReturnValue].DataType);
          prams[1].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.ReturnValue].IoType;
          prams[2] = new   SqlParameter("@OwnerType", v_para.ParaDescription["OwnerType", ParameterDirection.ReturnValue].DataType);
          prams[2].Direction = v_para.ParaDescription["OwnerType", ParameterDirection.ReturnValue].IoType;
          prams[3] = new   SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
          prams[3].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;
          prams[4] = new   SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
          prams[4].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
    
    
           //执行查询
           if (bPrepared)
           {
              try
              {
                  // 5 parameters plus the return slot make 6; after the copy, DirID sits at index
                  // 1.
                  SqlParameter[] PARAMETER_TEMP = new SqlParameter[6];
                  if (prams.Length > 0)prams.CopyTo(PARAMETER_TEMP, 1);
                  PARAMETER_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                  PARAMETER_TEMP[0].Direction = ParameterDirection.ReturnValue;
                  // Results land in dtReturn; the history map is passed by ref as in the other
                  // query calls.
                  dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_50181", PARAMETER_TEMP, v_connection, v_transaction,  ref htHistory);
              }
              catch (Exception exp)
              {
                 bolSuccess = false;
                 msgErr = exp.Message;
              }
           }
           else
           {


                //执行添加，删除或修改
                SqlParameter[] prams_TEMP = new SqlParameter[6];
                if (prams.Length > 0) prams.CopyTo(prams_TEMP, 1);
                prams_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                prams_TEMP[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // This edit call is not reached while bPrepared is true.
                    htHistory = CSqlServerDataEditAcess.Instance().Run("FTSP_50181", prams_TEMP, v_connection, v_transaction);
                }
                catch (Exception exp) 
                {
                    bolSuccess = false;
                    msgErr  = exp.Message;
                }

           }
           CRunReturn runRet  = new  CRunReturn(bolSuccess, msgErr, dtReturn, htHistory);
           if (!runRet.IsSuccess && v_transaction != null && v_transaction.Connection != null)
           {
               // The caller's transaction is rolled back here on failure; the wrapper then skips
               // its commit.
               v_transaction.Rollback();
           }
           return runRet;            
        }
        /// 产品主大类权限设置--设定权限设置情况数据
        public EvlaRa.DataLib.CRunReturn Run(CPara_50183 v_para)
        {
            // Opens its own connection and transaction and delegates to the CPara_50183 overload,
            // so this wrapper runs FTSP_50183.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Resolves to the three-argument Run for CPara_50183.
                EvlaRa.DataLib.CRunReturn runRet = Run(v_para, v_connection, v_transaction);
                if (runRet.IsSuccess)
                {
                    // Committed only on success, whichever path EditMode selected.
                    v_transaction.Commit();
                }
                return runRet;
            }
        }
        /// <summary>
        /// 产品主大类权限设置--保存权限设置情况数据
        /// 产品主大类权限设置--保存权限设置情况数据
        /// </summary>
        ///<return>EvlaRa.DataLib.CRunReturn</return>
        public EvlaRa.DataLib.CRunReturn Run(CPara_50183 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
           //从数据库中获取值为void
           bool bPrepared = false;
           // Starts false, so the edit path is the default and EditMode can switch it to the query
           // path.
           DataTable dtReturn = new DataTable();
           Hashtable htHistory = new  Hashtable();
           //成功标志,初始状态为成功
           bool bolSuccess = true;           
           string msgErr = "";
    
           // EditMode picks the accessor. With EditMode 0 the query path runs and returns rows in
           // dtReturn; with 1 or any other value the edit path runs and dtReturn stays empty.
           // EditMode is also sent to the procedure as @EditMode.
           if (v_para.EditMode == 0)
           {
              bPrepared = true;
           }
           //设值参数(有入参)
          SqlParameter[] prams = new SqlParameter[7];
          prams[0] = new   SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
          prams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
          prams[0].Value     = v_para.EditMode;
          // ID is looked up under ParameterDirection.InputOutput and also given a value, so it is
          // sent in; the description's IoType decides whether the procedure can write it back.
          prams[1] = new   SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
          prams[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
          prams[1].Value     = v_para.ID;
          prams[2] = new   SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
          prams[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
          prams[2].Value     = v_para.OpCode;
          prams[3] = new   SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
          prams[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
          prams[3].Value     = v_para.ModuleID;
          prams[4] = new   SqlParameter("@DirID", v_para.ParaDescription["DirID", ParameterDirection.Input].DataType);
          prams[4].Direction = v_para.ParaDescription["DirID", ParameterDirection.Input].IoType;
          prams[4].Value     = v_para.DirID;
          // HisType is passed through as an input with no check in this method.
          prams[5] = new   SqlParameter("@HisType", v_para.ParaDescription["HisType", ParameterDirection.Input].DataType);
          prams[5].Direction = v_para.ParaDescription["HisType", ParameterDirection.Input].IoType;
          prams[5].Value     = v_para.HisType;
          // Modified is the only entry looked up under ParameterDirection.ReturnValue, and it gets
          // no Value.
          prams[6] = new   SqlParameter("@Modified", v_para.ParaDescription["Modified", ParameterDirection.ReturnValue].DataType);
          prams[6].Direction = v_para.ParaDescription["Modified", ParameterDirection.ReturnValue].IoType;
    
    
           //执行查询
           if (bPrepared)
           {
              try
              {
                  // 7 parameters plus the return slot; @EditMode lands at index 1 after the copy.
                  SqlParameter[] PARAMETER_TEMP = new SqlParameter[8];
                  if (prams.Length > 0)prams.CopyTo(PARAMETER_TEMP, 1);
                  PARAMETER_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                  PARAMETER_TEMP[0].Direction = ParameterDirection.ReturnValue;
                  // Reached only when EditMode is 0.
                  dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_50183", PARAMETER_TEMP, v_connection, v_transaction,  ref htHistory);
              }
              catch (Exception exp)
              {
                 bolSuccess = false;
                 msgErr = exp.Message;
              }
           }
           else
           {


                //执行添加，删除或修改
                SqlParameter[] prams_TEMP = new SqlParameter[8];
                if (prams.Length > 0) prams.CopyTo(prams_TEMP, 1);
                prams_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                prams_TEMP[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Reached for any EditMode other than 0; the result is only the history map,
                    // with no rows.
                    htHistory = CSqlServerDataEditAcess.Instance().Run("FTSP_50183", prams_TEMP, v_connection, v_transaction);
                }
                catch (Exception exp) 
                {
                    bolSuccess = false;
                    msgErr  = exp.Message;
                }

           }
           // Which of dtReturn or htHistory holds data depends on the EditMode branch taken above.
           CRunReturn runRet  = new  CRunReturn(bolSuccess, msgErr, dtReturn, htHistory);
           if (!runRet.IsSuccess && v_transaction != null && v_transaction.Connection != null)
           {
               // On failure the rollback covers everything in the caller's transaction, not just
               // this procedure's work.
               v_transaction.Rollback();
           }
           return runRet;            
        }
        /// 产品主大类权限设置--保存权限设置情况数据
        public EvlaRa.DataLib.CRunReturn Run(CPara_50187 v_para)
        {
            // Opens its own connection and transaction and delegates to the CPara_50187 overload,
            // so this wrapper runs FTSP_50187.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Resolves to the three-argument Run for CPara_50187.
                EvlaRa.DataLib.CRunReturn runRet = Run(v_para, v_connection, v_transaction);
                if (runRet.IsSuccess)
                {
                    // Commits only on success; failures were already rolled back inside.
                    v_transaction.Commit();
                }
                return runRet;
            }
        }
        /// <summary>
        /// 产品主大类权限设置--删除权限设置情况数据
        /// </summary>
        ///<return>EvlaRa.DataLib.CRunReturn</return>
        public EvlaRa.DataLib.CRunReturn Run(CPara_50187 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
           //从数据库中获取值为void
           bool bPrepared = false;
           // bPrepared stays false, so FTSP_50187 always goes through the edit accessor and
           // returns no rows.
           DataTable dtReturn = new DataTable();
           Hashtable htHistory = new  Hashtable();
           //成功标志,初始状态为成功
           bool bolSuccess = true;           
           string msgErr = "";
    
           //设值参数(有入参)
          SqlParameter[] prams = new SqlParameter[3];
          // All three parameters are inputs with values; none is looked up under an output-style
          // key.
          prams[0] = new   SqlParameter("@ChangeType", v_para.ParaDescription["ChangeType", ParameterDirection.Input].DataType);
          prams[0].Direction = v_para.ParaDescription["ChangeType", ParameterDirection.Input].IoType;
          prams[0].Value     = v_para.ChangeType;
          prams[1] = new   SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
          prams[1].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
          prams[1].Value     = v_para.BillID;
          prams[2] = new   SqlParameter("@KeyValue", v_para.ParaDescription["KeyValue", ParameterDirection.Input].DataType);
          prams[2].Direction = v_para.ParaDescription["KeyValue", ParameterDirection.Input].IoType;
          prams[2].Value     = v_para.KeyValue;
    
    
           //执行查询
           if (bPrepared)
           {
              try
              {
                  // 3 parameters plus the return slot make 4; this path is not reached while
                  // bPrepared is false.
                  SqlParameter[] PARAMETER_TEMP = new SqlParameter[4];
                  if (prams.Length > 0)prams.CopyTo(PARAMETER_TEMP, 1);
                  PARAMETER_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                  PARAMETER_TEMP[0].Direction = ParameterDirection.ReturnValue;
                  dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_50187", PARAMETER_TEMP, v_connection, v_transaction,  ref htHistory);
              }
              catch (Exception exp)
              {
                 bolSuccess = false;
                 msgErr = exp.Message;
              }
           }
           else
           {


                //执行添加，删除或修改
                SqlParameter[] prams_TEMP = new SqlParameter[4];
                // ChangeType, BillID and KeyValue shift to indexes 1 to 3.
                if (prams.Length > 0) prams.CopyTo(prams_TEMP, 1);
                prams_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                prams_TEMP[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable becomes the history map in the result.
                    htHistory = CSqlServerDataEditAcess.Instance().Run("FTSP_50187", prams_TEMP, v_connection, v_transaction);
                }
                catch (Exception exp) 
                {
                    bolSuccess = false;
                    msgErr  = exp.Message;
                }

           }
           // dtReturn is always the empty table here, because this method never takes the query
           // path.
           CRunReturn runRet  = new  CRunReturn(bolSuccess, msgErr, dtReturn, htHistory);
           if (!runRet.IsSuccess && v_transaction != null && v_transaction.Connection != null)
           {
               // Rolls back the caller's transaction on failure; the wrapper then skips its
               // commit.
               v_transaction.Rollback();
           }
           return runRet;            
        }
        /// <summary>
        /// Opens its own connection and transaction, delegates to the CPara_50188 overload so
        /// FTSP_50188 runs, and commits only if the run succeeded.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_50188 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Resolves to the three-argument Run for CPara_50188.
                EvlaRa.DataLib.CRunReturn runRet = Run(v_para, v_connection, v_transaction);
                if (runRet.IsSuccess)
                {
                    // A failed run has already been rolled back inside, so only success reaches a
                    // commit.
                    v_transaction.Commit();
                }
                return runRet;
            }
        }
        /// 登录客户站点目录
        /// <summary>
        /// 产品主大类权限设置--登录客户站点目录
        /// 登录客户站点目录
        /// </summary>
        ///<return>EvlaRa.DataLib.CRunReturn</return>
        public EvlaRa.DataLib.CRunReturn Run(CPara_50188 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
           //从数据库中获取值为void
           bool bPrepared = false;
           // bPrepared stays false, so FTSP_50188 always goes through the edit accessor.
           DataTable dtReturn = new DataTable();
           Hashtable htHistory = new  Hashtable();
           //成功标志,初始状态为成功
           bool bolSuccess = true;           
           string msgErr = "";
    
           //设值参数(有入参)
          SqlParameter[] prams = new SqlParameter[2];
          // ProductID is sent as an input with its value from the parameter object.
          prams[0] = new   SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
          prams[0].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
          prams[0].Value     = v_para.ProductID;
          // CPath is looked up under ParameterDirection.InputOutput and given a value, so the
          // procedure receives the current path; whether it can return one depends on the
          // description's IoType.
          prams[1] = new   SqlParameter("@CPath", v_para.ParaDescription["CPath", ParameterDirection.InputOutput].DataType);
          prams[1].Direction = v_para.ParaDescription["CPath", ParameterDirection.InputOutput].IoType;
          prams[1].Value     = v_para.CPath;
    
    
           //执行查询
           if (bPrepared)
           {
              try
              {
                  SqlParameter[] PARAMETER_TEMP = new SqlParameter[3];
                  if (prams.Length > 0)prams.CopyTo(PARAMETER_TEMP, 1);
                  PARAMETER_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                  PARAMETER_TEMP[0].Direction = ParameterDirection.ReturnValue;
                  dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_50188", PARAMETER_TEMP, v_connection, v_transaction,  ref htHistory);
              }
              catch (Exception exp)
              {
                 bolSuccess = false;
                 msgErr = exp.Message;
              }
           }
           else
           {


                //执行添加，删除或修改
                SqlParameter[] prams_TEMP = new SqlParameter[3];
                // After the copy, ProductID is at index 1 and CPath at index 2, behind the return
                // slot.
                if (prams.Length > 0) prams.CopyTo(prams_TEMP, 1);
                prams_TEMP[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                prams_TEMP[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Any value the procedure returns comes back only through the history map; no
                    // rows come back here.
                    htHistory = CSqlServerDataEditAcess.Instance().Run("FTSP_50188", prams_TEMP, v_connection, v_transaction);
                }
                catch (Exception exp) 
                {
                    bolSuccess = false;
                    msgErr  = exp.Message;
                }

           }
           // The result always carries an empty table from this method, because the query path is
           // not taken.
           CRunReturn runRet  = new  CRunReturn(bolSuccess, msgErr, dtReturn, htHistory);
           if (!runRet.IsSuccess && v_transaction != null && v_transaction.Connection != null)
           {
               // Same rollback as the other overloads; the wrapper then returns without
               // committing.
               v_transaction.Rollback();
           }
           return runRet;            
        }

        }
}
