/*
 * Calls SQL Server stored procedures named FTSP_ plus a form number, with one Run overload per
 * parameter class, and wraps each outcome in a CRunReturn holding a success flag, error text, a
 * DataTable and a Hashtable of output values. The one-argument overloads open their own connection
 * from CEnvironment's current connection string, begin a transaction, hand both to the matching
 * three-argument overload and commit only if it reports success. The three-argument overloads
 * build SqlParameters whose types and directions come from the parameter object's ParaDescription,
 * put a return-value parameter at the front, and send the array either to the query data layer (a
 * table plus output values) or to the edit data layer (output values only). Data-layer exceptions
 * are caught and turned into a failed result. On failure the three-argument overload rolls back
 * the transaction it was given, so a caller that supplies its own transaction loses it as soon as
 * any call fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
//Session, login User
using EvlaRa.WebAppPlat;
using System.Xml; //For the parse of the xml mode.


namespace PelteVio.Common
{
    /// <summary> 
    /// 单据_270038:CCommon
    /// </summary>
    public partial class CCommon
    {

        /// <summary> 
        /// 单据_270038:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270038 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // v_result picks the data path: true sends the call through CSqlServerDataQueryAcess,
            // false through CSqlServerDataEditAcess. It starts false here, so only EditMode 0
            // reaches the query path.
            bool v_result = false;
            DataTable v_table = new DataTable();
            // Starts as an empty Hashtable so that CRunReturn always gets a non-null collection.
            // On the edit path it stays empty if the call throws, because the assignment never
            // happens.
            Hashtable v_outvalues = new Hashtable();
            bool v_issuccess = true;
            // Stays empty on success and is overwritten with the exception message when the data
            // layer throws.
            string v_errorinfo = "";

            // Worked case: EditMode 0 sets v_result true and the result can carry a DataTable.
            // EditMode 1 (or any non-zero value) leaves it false, and the returned table is the
            // empty one created above.
            if (v_para.EditMode == 0)
            {
                v_result = true;
            }

            /*
             * @EditMode int   , 
             * @FreightBoxID int   , 
             * @FreightID int   , 
             * @BoxModeID int   , 
             * @Freight decimal(15,2)   , 
            
            */

            SqlParameter[] v_paras ={
                                   new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
 new SqlParameter("@FreightBoxID", v_para.ParaDescription["FreightBoxID",ParameterDirection.Input].DataType),
 new SqlParameter("@FreightID", v_para.ParaDescription["FreightID",ParameterDirection.Input].DataType),
 new SqlParameter("@BoxModeID", v_para.ParaDescription["BoxModeID",ParameterDirection.Input].DataType),
 new SqlParameter("@Freight", v_para.ParaDescription["Freight",ParameterDirection.Input].DataType)
};

            // Each Direction is read from the same ParaDescription entry, keyed by name and
            // direction, that supplied the parameter's type. These lookups run before any try
            // block, so an exception from them reaches the caller instead of becoming a failed
            // CRunReturn.
            v_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
 v_paras[1].Direction = v_para.ParaDescription["FreightBoxID",ParameterDirection.Input].IoType;
 v_paras[2].Direction = v_para.ParaDescription["FreightID",ParameterDirection.Input].IoType;
 v_paras[3].Direction = v_para.ParaDescription["BoxModeID",ParameterDirection.Input].IoType;
 v_paras[4].Direction = v_para.ParaDescription["Freight",ParameterDirection.Input].IoType;

// Values are matched by array position: index 0 is EditMode through index 4 Freight. Adding or
// reordering a parameter means shifting the indexes in the constructor list, the Direction block
// and this block together.
v_paras[0].Value = v_para.EditMode;
 v_paras[1].Value = v_para.FreightBoxID;
 v_paras[2].Value = v_para.FreightID;
 v_paras[3].Value = v_para.BoxModeID;
 v_paras[4].Value = v_para.Freight;



            // Query path: the procedure's result set comes back as a DataTable and output values
            // are written into v_outvalues by reference.
            if (v_result == true)
            {
                try
                {
                    // One slot more than the procedure parameters, reserved for the return value.
                    // Here five parameters give a six-element array, with the copies in slots 1 to
                    // 5.
                    SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
                    //trade step, number of the business
                    if (v_paras.Length > 0)
                    {
                        // CopyTo at offset 1 keeps slot 0 free. It copies references, so the
                        // Direction and Value settings made above carry over to the array that is
                        // sent.
                        v_paras.CopyTo(v_addparas, 1);
                    }
                    // Slot 0 holds an Int parameter with ReturnValue direction, so the procedure's
                    // RETURN code is captured alongside its other parameters.
                    v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // If Run throws, v_table is never reassigned and the result carries the empty
                    // DataTable created at the top.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270038", v_addparas, v_connection, v_transaction, ref v_outvalues);
                }
                catch (Exception e)
                {
                    // Nothing is rethrown, so callers must check IsSuccess and ErrorInfo rather
                    // than rely on an exception.
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }
            else
            {
		       // Edit path: builds the same return-value-first array as the query path. Here it is
		       // built outside the try, so only the data-layer call itself is guarded.
		       SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
               //trade step, number of the business
               if (v_paras.Length > 0)
               {
                   v_paras.CopyTo(v_addparas, 1);
               }     
               v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
               v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;
               
                try
                {
                    // The edit layer's Hashtable replaces the empty initial one. No DataTable is
                    // produced on this path, so the result's table is always the empty one.
                    v_outvalues = CSqlServerDataEditAcess.Instance().Run("FTSP_270038", v_addparas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }

            // The result is built on both paths and after a caught exception, so this method
            // always returns a CRunReturn unless parameter building threw earlier.
            CRunReturn v_return = new CRunReturn(v_issuccess, v_errorinfo, v_table, v_outvalues);

            // A SqlTransaction's Connection becomes null once it has been committed or rolled
            // back. Together with the null check on the transaction itself, this skips a rollback
            // that would throw on a finished or absent transaction.
            if ((!v_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
            {
                // Rolls back the caller's whole transaction, including earlier calls made on it,
                // not just this procedure's work.
                v_transaction.Rollback();
            }
            // On failure the transaction is already rolled back at this point, so the one-argument
            // wrapper's IsSuccess check stops it from committing.
            return v_return;
        }



        /// <summary> 
        /// 单据_270036:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270036 v_para)
        {
            // Each call gets a fresh connection. Because the return sits inside the using block,
            // the connection is disposed after the result has been produced.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open must come before BeginTransaction, which needs an open connection.
                v_connection.Open();
                // The transaction belongs to this connection and is passed down, so the procedure
                // runs inside it.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                // Commits only on success. On failure the inner overload has already rolled back,
                // so this method has nothing more to undo.
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                }

                // Exceptions from Open, BeginTransaction or Commit are not caught here and
                // propagate to the caller.
                return v_return;
            }
        }

        /// <summary> 
        /// 单据_270036:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270036 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed at true, so every call for this form goes through the query layer and can
            // return a DataTable.
            bool v_result = true;
            DataTable v_table = new DataTable();
            Hashtable v_outvalues = new Hashtable();
            bool v_issuccess = true;
            string v_errorinfo = "";

            /*
             * @ID int   , 
             * @UnitType int   , 
             * @BoxModeID int   , 
             * @MoneyKindID int  OUTPUT , 
             * @Freight decimal(15,2)  OUTPUT , 
            
            */

            SqlParameter[] v_paras ={
                                   new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.Input].DataType),
 new SqlParameter("@UnitType", v_para.ParaDescription["UnitType",ParameterDirection.Input].DataType),
 new SqlParameter("@BoxModeID", v_para.ParaDescription["BoxModeID",ParameterDirection.Input].DataType),
 new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@Freight", v_para.ParaDescription["Freight",ParameterDirection.ReturnValue].DataType)
};

            // MoneyKindID and Freight read their Direction and type from entries keyed with
            // ReturnValue, while ID, UnitType and BoxModeID use Input keys. The key used for each
            // lookup has to match how ParaDescription stores that entry.
            v_paras[0].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
 v_paras[1].Direction = v_para.ParaDescription["UnitType",ParameterDirection.Input].IoType;
 v_paras[2].Direction = v_para.ParaDescription["BoxModeID",ParameterDirection.Input].IoType;
 v_paras[3].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.ReturnValue].IoType;
 v_paras[4].Direction = v_para.ParaDescription["Freight",ParameterDirection.ReturnValue].IoType;

// Only ID, UnitType and BoxModeID are given values. MoneyKindID and Freight are sent with only
// their type and direction set.
v_paras[0].Value = v_para.ID;
 v_paras[1].Value = v_para.UnitType;
 v_paras[2].Value = v_para.BoxModeID;





            // Always true here because v_result is fixed above.
            if (v_result == true)
            {
                try
                {
                    // Five procedure parameters plus the return value give six slots, with
                    // @tradesysreturn at index 0.
                    SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
                    //trade step, number of the business
                    if (v_paras.Length > 0)
                    {
                        v_paras.CopyTo(v_addparas, 1);
                    }
                    v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The table and output values come from FTSP_270036. If this throws, v_table
                    // stays empty and v_outvalues stays as it was when the exception left the
                    // call.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270036", v_addparas, v_connection, v_transaction, ref v_outvalues);
                }
                catch (Exception e)
                {
                    // The message is kept and success is cleared. The rollback decision below
                    // depends only on this flag.
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }
            else
            {
		       // Same array layout as the query branch: return value first, then the five
		       // procedure parameters.
		       SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
               //trade step, number of the business
               if (v_paras.Length > 0)
               {
                   v_paras.CopyTo(v_addparas, 1);
               }     
               v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
               v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;
               
                try
                {
                    // This branch goes to the edit layer and yields output values only.
                    v_outvalues = CSqlServerDataEditAcess.Instance().Run("FTSP_270036", v_addparas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }

            // The result carries whichever table and output values were obtained, even after a
            // failure.
            CRunReturn v_return = new CRunReturn(v_issuccess, v_errorinfo, v_table, v_outvalues);

            // Same guard as the other forms: roll back only on failure and only if the transaction
            // is still live.
            if ((!v_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
            {
                v_transaction.Rollback();
            }
            return v_return;
        }



        /// <summary> 
        /// 单据_270010:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270010 v_para)
        {
            // Same wrapper pattern as for form 270036: new connection, one transaction, commit on
            // success.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is handed to the three-argument overload, which rolls it back
                // itself if the procedure fails.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                // The delegate call resolves by the static type CPara_270010, so each parameter
                // class reaches its own procedure.
                if (v_return.IsSuccess)
                {
                    // Commit is skipped on failure because the transaction has already been rolled
                    // back.
                    v_transaction.Commit();
                }

                return v_return;
            }
        }

        /// <summary> 
        /// 单据_270010:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270010 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed at true, so this form always uses the query path.
            bool v_result = true;
            DataTable v_table = new DataTable();
            Hashtable v_outvalues = new Hashtable();
            bool v_issuccess = true;
            string v_errorinfo = "";

            /*
             * @ProfitKind tinyint  OUTPUT , 
             * @ModuleID smallint  OUTPUT , 
             * @ProfitKindName varchar(100)  OUTPUT , 
             * @ProfitKindDesc varchar(500)  OUTPUT , 
             * @SortID int  OUTPUT , 
            
            */

            SqlParameter[] v_paras ={
                                   new SqlParameter("@ProfitKind", v_para.ParaDescription["ProfitKind",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@ProfitKindName", v_para.ParaDescription["ProfitKindName",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@ProfitKindDesc", v_para.ParaDescription["ProfitKindDesc",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].DataType)
};

            // All five parameters are looked up with the ReturnValue key and no Value is assigned
            // to any of them. The procedure receives no input data from v_para, only parameter
            // types and directions.
            v_paras[0].Direction = v_para.ParaDescription["ProfitKind",ParameterDirection.ReturnValue].IoType;
 v_paras[1].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.ReturnValue].IoType;
 v_paras[2].Direction = v_para.ParaDescription["ProfitKindName",ParameterDirection.ReturnValue].IoType;
 v_paras[3].Direction = v_para.ParaDescription["ProfitKindDesc",ParameterDirection.ReturnValue].IoType;
 v_paras[4].Direction = v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].IoType;



            // Always taken, since v_result never changes.
            if (v_result == true)
            {
                try
                {
                    // Six slots: the return value plus five parameters.
                    SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
                    //trade step, number of the business
                    if (v_paras.Length > 0)
                    {
                        v_paras.CopyTo(v_addparas, 1);
                    }
                    v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The procedure name must match the parameter set built above, because the
                    // parameters are positional in the array and named for the procedure.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270010", v_addparas, v_connection, v_transaction, ref v_outvalues);
                }
                catch (Exception e)
                {
                    // Catching every Exception here means timeouts and SQL errors alike end up as
                    // a failed result.
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }
            else
            {
		       SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
               //trade step, number of the business
               if (v_paras.Length > 0)
               {
                   v_paras.CopyTo(v_addparas, 1);
               }     
               v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
               v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;
               
                try
                {
                    // Edit-layer call for FTSP_270010, returning only a Hashtable.
                    v_outvalues = CSqlServerDataEditAcess.Instance().Run("FTSP_270010", v_addparas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }

            // v_table is the query layer's table on success and the empty table otherwise.
            CRunReturn v_return = new CRunReturn(v_issuccess, v_errorinfo, v_table, v_outvalues);

            // Rollback only when the transaction still has a connection, that is, it has not
            // already been finished.
            if ((!v_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
            {
                v_transaction.Rollback();
            }
            return v_return;
        }



        /// <summary> 
        /// 单据_270011:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270011 v_para)
        {
            // Opens its own connection, so this overload cannot join a transaction that is already
            // in progress. Use the three-argument form for that.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // One transaction per call, committed or rolled back before the connection is
                // disposed.
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                // The success flag comes only from whether the data layer threw. A non-zero
                // @tradesysreturn does not by itself mark the call as failed here.
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                }

                return v_return;
            }
        }

        /// <summary> 
        /// 单据_270011:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270011 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed at true, so this form always runs through the query layer.
            bool v_result = true;
            DataTable v_table = new DataTable();
            Hashtable v_outvalues = new Hashtable();
            bool v_issuccess = true;
            string v_errorinfo = "";

            /*
             * @ProfitKind smallint   , 
             * @ProfitDetailID int  OUTPUT , 
             * @InterFaceID varchar(200)  OUTPUT , 
             * @InterFaceDesc varchar(500)  OUTPUT , 
             * @Status tinyint  OUTPUT , 
             * @SortID int  OUTPUT , 
             * @IsProduct bit  OUTPUT , 
            
            */

            SqlParameter[] v_paras ={
                                   new SqlParameter("@ProfitKind", v_para.ParaDescription["ProfitKind",ParameterDirection.Input].DataType),
 new SqlParameter("@ProfitDetailID", v_para.ParaDescription["ProfitDetailID",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@InterFaceID", v_para.ParaDescription["InterFaceID",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@InterFaceDesc", v_para.ParaDescription["InterFaceDesc",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@IsProduct", v_para.ParaDescription["IsProduct",ParameterDirection.ReturnValue].DataType)
};

            // ProfitKind is the only Input-keyed entry. The other six use ReturnValue keys for
            // both type and direction.
            v_paras[0].Direction = v_para.ParaDescription["ProfitKind",ParameterDirection.Input].IoType;
 v_paras[1].Direction = v_para.ParaDescription["ProfitDetailID",ParameterDirection.ReturnValue].IoType;
 v_paras[2].Direction = v_para.ParaDescription["InterFaceID",ParameterDirection.ReturnValue].IoType;
 v_paras[3].Direction = v_para.ParaDescription["InterFaceDesc",ParameterDirection.ReturnValue].IoType;
 v_paras[4].Direction = v_para.ParaDescription["Status",ParameterDirection.ReturnValue].IoType;
 v_paras[5].Direction = v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].IoType;
 v_paras[6].Direction = v_para.ParaDescription["IsProduct",ParameterDirection.ReturnValue].IoType;

// ProfitKind is the only value sent. The six remaining parameters go without a Value.
v_paras[0].Value = v_para.ProfitKind;




            if (v_result == true)
            {
                try
                {
                    // Seven parameters plus the return value give eight slots, with the copies in
                    // slots 1 to 7.
                    SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
                    //trade step, number of the business
                    if (v_paras.Length > 0)
                    {
                        v_paras.CopyTo(v_addparas, 1);
                    }
                    v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // Runs FTSP_270011 with ProfitKind as the only input.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270011", v_addparas, v_connection, v_transaction, ref v_outvalues);
                }
                catch (Exception e)
                {
                    // On failure v_table stays empty and the rollback below ends the transaction.
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }
            else
            {
		       SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
               //trade step, number of the business
               if (v_paras.Length > 0)
               {
                   v_paras.CopyTo(v_addparas, 1);
               }     
               v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
               v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;
               
                try
                {
                    // Edit-layer variant for FTSP_270011, returning only output values.
                    v_outvalues = CSqlServerDataEditAcess.Instance().Run("FTSP_270011", v_addparas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }

            // The result is built the same way on every path.
            CRunReturn v_return = new CRunReturn(v_issuccess, v_errorinfo, v_table, v_outvalues);

            // Same guarded rollback. After it runs, the transaction's Connection is null and it
            // cannot be reused.
            if ((!v_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
            {
                v_transaction.Rollback();
            }
            return v_return;
        }



        /// <summary> 
        /// 单据_270012:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270012 v_para)
        {
            // Wrapper for form 270012: own connection, own transaction, commit on success.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Whether a DataTable comes back depends on the inner overload's EditMode check.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                }

                return v_return;
            }
        }

        /// <summary> 
        /// 单据_270012:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270012 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Starts false. As with form 270038, only EditMode 0 switches to the query path.
            bool v_result = false;
            DataTable v_table = new DataTable();
            Hashtable v_outvalues = new Hashtable();
            bool v_issuccess = true;
            string v_errorinfo = "";

            // Worked case: EditMode 0 yields a table through the query layer. Any other EditMode
            // runs through the edit layer, and the result's table is empty.
            if (v_para.EditMode == 0)
            {
                v_result = true;
            }

            /*
             * @EditMode int   , 
             * @ProfitItemID int  OUTPUT , 
             * @ProfitKind int   , 
             * @ItemNo nvarchar(20)   , 
             * @ItemName nvarchar(50)   , 
             * @ItemClass int   , 
             * @InputType tinyint   , 
             * @InputMode tinyint   , 
             * @DataType varchar(30)   , 
             * @DictName varchar(30)   , 
             * @FormulaText nvarchar(200)   , 
             * @IsStoped int   , 
             * @SortID int   , 
             * @ParentID int   , 
             * @FieldName varchar(20)   , 
             * @DefaultValue varchar(50)   , 
            
            */

            SqlParameter[] v_paras ={
                                   new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
 new SqlParameter("@ProfitItemID", v_para.ParaDescription["ProfitItemID",ParameterDirection.InputOutput].DataType),
 new SqlParameter("@ProfitKind", v_para.ParaDescription["ProfitKind",ParameterDirection.Input].DataType),
 new SqlParameter("@ItemNo", v_para.ParaDescription["ItemNo",ParameterDirection.Input].DataType),
 new SqlParameter("@ItemName", v_para.ParaDescription["ItemName",ParameterDirection.Input].DataType),
 new SqlParameter("@ItemClass", v_para.ParaDescription["ItemClass",ParameterDirection.Input].DataType),
 new SqlParameter("@InputType", v_para.ParaDescription["InputType",ParameterDirection.Input].DataType),
 new SqlParameter("@InputMode", v_para.ParaDescription["InputMode",ParameterDirection.Input].DataType),
 new SqlParameter("@DataType", v_para.ParaDescription["DataType",ParameterDirection.Input].DataType),
 new SqlParameter("@DictName", v_para.ParaDescription["DictName",ParameterDirection.Input].DataType),
 new SqlParameter("@FormulaText", v_para.ParaDescription["FormulaText",ParameterDirection.Input].DataType),
 new SqlParameter("@IsStoped", v_para.ParaDescription["IsStoped",ParameterDirection.Input].DataType),
 new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType),
 new SqlParameter("@ParentID", v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType),
 new SqlParameter("@FieldName", v_para.ParaDescription["FieldName",ParameterDirection.Input].DataType),
 new SqlParameter("@DefaultValue", v_para.ParaDescription["DefaultValue",ParameterDirection.Input].DataType)
};

            v_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
 // ProfitItemID is looked up with the InputOutput key, the one parameter here that is both sent
 // and can be written back by the procedure.
 v_paras[1].Direction = v_para.ParaDescription["ProfitItemID",ParameterDirection.InputOutput].IoType;
 v_paras[2].Direction = v_para.ParaDescription["ProfitKind",ParameterDirection.Input].IoType;
 v_paras[3].Direction = v_para.ParaDescription["ItemNo",ParameterDirection.Input].IoType;
 v_paras[4].Direction = v_para.ParaDescription["ItemName",ParameterDirection.Input].IoType;
 v_paras[5].Direction = v_para.ParaDescription["ItemClass",ParameterDirection.Input].IoType;
 v_paras[6].Direction = v_para.ParaDescription["InputType",ParameterDirection.Input].IoType;
 v_paras[7].Direction = v_para.ParaDescription["InputMode",ParameterDirection.Input].IoType;
 v_paras[8].Direction = v_para.ParaDescription["DataType",ParameterDirection.Input].IoType;
 v_paras[9].Direction = v_para.ParaDescription["DictName",ParameterDirection.Input].IoType;
 v_paras[10].Direction = v_para.ParaDescription["FormulaText",ParameterDirection.Input].IoType;
 v_paras[11].Direction = v_para.ParaDescription["IsStoped",ParameterDirection.Input].IoType;
 v_paras[12].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
 v_paras[13].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
 v_paras[14].Direction = v_para.ParaDescription["FieldName",ParameterDirection.Input].IoType;
 v_paras[15].Direction = v_para.ParaDescription["DefaultValue",ParameterDirection.Input].IoType;

v_paras[0].Value = v_para.EditMode;
 // Sends the current ProfitItemID. Because its direction comes from the InputOutput entry, the
 // procedure can change it on the way back.
 v_paras[1].Value = v_para.ProfitItemID;
 v_paras[2].Value = v_para.ProfitKind;
 v_paras[3].Value = v_para.ItemNo;
 v_paras[4].Value = v_para.ItemName;
 v_paras[5].Value = v_para.ItemClass;
 v_paras[6].Value = v_para.InputType;
 v_paras[7].Value = v_para.InputMode;
 v_paras[8].Value = v_para.DataType;
 v_paras[9].Value = v_para.DictName;
 v_paras[10].Value = v_para.FormulaText;
 v_paras[11].Value = v_para.IsStoped;
 v_paras[12].Value = v_para.SortID;
 v_paras[13].Value = v_para.ParentID;
 v_paras[14].Value = v_para.FieldName;
 v_paras[15].Value = v_para.DefaultValue;



            // Entered only when EditMode was 0.
            if (v_result == true)
            {
                try
                {
                    // Sixteen procedure parameters plus the return value give seventeen slots,
                    // with the copies in slots 1 to 16.
                    SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
                    //trade step, number of the business
                    if (v_paras.Length > 0)
                    {
                        v_paras.CopyTo(v_addparas, 1);
                    }
                    v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // Query-path call for FTSP_270012, filling both the table and v_outvalues.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270012", v_addparas, v_connection, v_transaction, ref v_outvalues);
                }
                catch (Exception e)
                {
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }
            else
            {
		       // Non-zero EditMode arrives here. The parameter array is built outside the try,
		       // like the other edit branches.
		       SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
               //trade step, number of the business
               if (v_paras.Length > 0)
               {
                   v_paras.CopyTo(v_addparas, 1);
               }     
               v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
               v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;
               
                try
                {
                    // The edit layer returns the output values that replace the empty Hashtable.
                    // The table stays empty.
                    v_outvalues = CSqlServerDataEditAcess.Instance().Run("FTSP_270012", v_addparas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    // The exception text becomes ErrorInfo and the caller's transaction is rolled
                    // back below.
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }

            CRunReturn v_return = new CRunReturn(v_issuccess, v_errorinfo, v_table, v_outvalues);

            // Rolls back only a live transaction on failure. Success leaves the commit to whoever
            // owns the transaction.
            if ((!v_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
            {
                v_transaction.Rollback();
            }
            return v_return;
        }



        /// <summary> 
        /// 单据_270013:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270013 v_para)
        {
            // Same wrapper pattern: new connection, transaction, delegate, commit on success.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Failures come back as a CRunReturn with IsSuccess false rather than as an
                // exception.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                }

                return v_return;
            }
        }

        /// <summary> 
        /// 单据_270013:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270013 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed at true, so this form always takes the query path.
            bool v_result = true;
            DataTable v_table = new DataTable();
            Hashtable v_outvalues = new Hashtable();
            bool v_issuccess = true;
            string v_errorinfo = "";

            /*
             * @ProfitKind int   , 
             * @IsSummary bit   , 
             * @TypeID int  OUTPUT , 
             * @TypeName varchar(50)  OUTPUT , 
             * @Status tinyint  OUTPUT , 
             * @SortID int  OUTPUT , 
             * @IsCalcProduct bit  OUTPUT , 
            
            */

            SqlParameter[] v_paras ={
                                   new SqlParameter("@ProfitKind", v_para.ParaDescription["ProfitKind",ParameterDirection.Input].DataType),
 new SqlParameter("@IsSummary", v_para.ParaDescription["IsSummary",ParameterDirection.Input].DataType),
 new SqlParameter("@TypeID", v_para.ParaDescription["TypeID",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@TypeName", v_para.ParaDescription["TypeName",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].DataType),
 new SqlParameter("@IsCalcProduct", v_para.ParaDescription["IsCalcProduct",ParameterDirection.ReturnValue].DataType)
};

            // ProfitKind and IsSummary are Input-keyed. The remaining five are ReturnValue-keyed
            // for both type and direction.
            v_paras[0].Direction = v_para.ParaDescription["ProfitKind",ParameterDirection.Input].IoType;
 v_paras[1].Direction = v_para.ParaDescription["IsSummary",ParameterDirection.Input].IoType;
 v_paras[2].Direction = v_para.ParaDescription["TypeID",ParameterDirection.ReturnValue].IoType;
 v_paras[3].Direction = v_para.ParaDescription["TypeName",ParameterDirection.ReturnValue].IoType;
 v_paras[4].Direction = v_para.ParaDescription["Status",ParameterDirection.ReturnValue].IoType;
 v_paras[5].Direction = v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].IoType;
 v_paras[6].Direction = v_para.ParaDescription["IsCalcProduct",ParameterDirection.ReturnValue].IoType;

// Only the two input fields are copied from v_para. The five ReturnValue-keyed parameters get no
// Value.
v_paras[0].Value = v_para.ProfitKind;
 v_paras[1].Value = v_para.IsSummary;



            if (v_result == true)
            {
                try
                {
                    // Seven parameters plus the return value give eight slots.
                    SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
                    //trade step, number of the business
                    if (v_paras.Length > 0)
                    {
                        v_paras.CopyTo(v_addparas, 1);
                    }
                    v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // Runs FTSP_270013. Its result set becomes the DataTable in the returned
                    // CRunReturn.
                    v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_270013", v_addparas, v_connection, v_transaction, ref v_outvalues);
                }
                catch (Exception e)
                {
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }
            else
            {
		       SqlParameter[] v_addparas = new SqlParameter[v_paras.Length + 1];
               //trade step, number of the business
               if (v_paras.Length > 0)
               {
                   v_paras.CopyTo(v_addparas, 1);
               }     
               v_addparas[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
               v_addparas[0].Direction = System.Data.ParameterDirection.ReturnValue;
               
                try
                {
                    // Edit-layer variant, returning only the output Hashtable.
                    v_outvalues = CSqlServerDataEditAcess.Instance().Run("FTSP_270013", v_addparas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_issuccess = false;
                    v_errorinfo = e.Message;
                }
            }

            // Combines flag, message, table and output values in one return object.
            CRunReturn v_return = new CRunReturn(v_issuccess, v_errorinfo, v_table, v_outvalues);

            // Same guarded rollback as the other forms.
            if ((!v_return.IsSuccess) && (null != v_transaction) && (null != v_transaction.Connection))
            {
                v_transaction.Rollback();
            }
            return v_return;
        }



        /// <summary> 
        /// 单据_270015:CCommon
        /// </summary>
        public CRunReturn Run(CPara_270015 v_para)
        {
            // Wrapper for form 270015, following the same steps as the other one-argument
            // overloads.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before the transaction is begun on the next line.
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Delegates to the three-argument overload for CPara_270015 on this connection and
                // transaction.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    // Commit happens only after a successful run. A failed run has already been
                    // rolled back inside the delegate.
                    v_transaction.Commit();
                }

                // Returning here disposes the connection through the using block after the result
                // is taken.
                return v_return;
            }
        }


    }
}
