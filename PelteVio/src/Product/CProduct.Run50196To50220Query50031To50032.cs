/*
 * Runs product-related SQL Server stored procedures through paired Run overloads, and forwards
 * Query calls to the query-parameter objects. Each single-argument Run opens a connection from
 * CEnvironment's current connection string, begins a transaction, passes both to its
 * three-argument twin, and commits only when the returned CRunReturn reports success. The twin
 * builds a SqlParameter array from the descriptors in ParaDescription and puts an integer
 * return-value slot in front of it. It then calls procedure FTSP_ plus the number through the
 * query accessor (result table plus outputs) or the edit accessor (outputs only), and rolls back
 * on failure. Every Query overload delegates to v_para.Query.
 */
using System;
using System.Data;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Web.Security;
using MemcachedLibrary;
namespace  PelteVio.Product
{
         public partial class CProduct
        {
             // 生成生成数据操作函数和依据模式判断函数;
             public EvlaRa.DataLib.CRunReturn Run(CPara_50196  v_para)
            {
                // The connection and transaction exist only for this call. The using block
                // disposes the connection on every exit, including when Open or the inner Run
                // throws.
                using (  SqlConnection v_connection  = new    SqlConnection (EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
                {
                      // Open must come before BeginTransaction, because
                      // SqlConnection.BeginTransaction throws on a closed connection.
                      v_connection.Open ();
                      // One transaction wraps the whole procedure call. The inner overload can
                      // roll it back on failure, and this method commits it on success.
                      SqlTransaction  v_transaction  = v_connection.BeginTransaction ();
                      // The inner overload turns an exception from the accessor call into a failed
                      // result instead of throwing. On that path it has already rolled back before
                      // returning here.
                      EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para , v_connection , v_transaction );
                      if ( v_runreturn .IsSuccess )
                      {
                        // Commit only after success. When IsSuccess is false, the transaction was
                        // already rolled back inside the inner Run and is left alone.
                        v_transaction.Commit() ;
                      }
                      // The result is returned from inside the using block, so the connection
                      // closes after the commit. The DataTable and hashtable in the result are
                      // plain in-memory objects and stay readable.
                      return v_runreturn;
                }
            }
            // 生成生成数据操作函数和依据模式判断函数;
            public EvlaRa.DataLib.CRunReturn Run(CPara_50196  v_para , SqlConnection v_connection, SqlTransaction v_transaction)
            {
               // Fixed to true, so FTSP_50196 always runs through the query accessor, whatever
               // v_para holds.
               bool v_runmode = true;
               // Starts as an empty table, so the result never carries a null table, even when the
               // accessor call throws.
               DataTable v_data = new DataTable();
               // Receives output values from the accessor. If the call throws, it stays the empty
               // hashtable created here.
               System.Collections.Hashtable v_output = new System.Collections.Hashtable();

               // Only a caught exception sets this to false. This method itself never reads the
               // @tradesysreturn value.
               bool bSuccess = true;
               string v_ErrorInfo ="";
               // Twenty-six parameters in a fixed order. Each takes its SQL type from the
               // ParaDescription entry found by name and direction. The lines below reuse the same
               // name and direction key by array index, so this list and those index assignments
               // must stay in step.
               SqlParameter[] sqlparameter = new SqlParameter[26]{
                     new   SqlParameter( "@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@ProductTypeID",v_para.ParaDescription["ProductTypeID",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@OwnerType",v_para.ParaDescription["OwnerType",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@OwnerCust",v_para.ParaDescription["OwnerCust",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@OwnerOpCode",v_para.ParaDescription["OwnerOpCode",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@OwnerName",v_para.ParaDescription["OwnerName",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@TypeName",v_para.ParaDescription["TypeName",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@CreateOpCode",v_para.ParaDescription["CreateOpCode",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@CreateDate",v_para.ParaDescription["CreateDate",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@EditDate",v_para.ParaDescription["EditDate",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@IsShare",v_para.ParaDescription["IsShare",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@IsChildShare",v_para.ParaDescription["IsChildShare",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@Password",v_para.ParaDescription["Password",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@IsUsePowerRights",v_para.ParaDescription["IsUsePowerRights",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@NoModuleRight",v_para.ParaDescription["NoModuleRight",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@Memo",v_para.ParaDescription["Memo",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@status",v_para.ParaDescription["status",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@CanBrowse",v_para.ParaDescription["CanBrowse",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@CanInsert",v_para.ParaDescription["CanInsert",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@CanEdit",v_para.ParaDescription["CanEdit",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@CanDelete",v_para.ParaDescription["CanDelete",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@SortID",v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@AutoNumPowerID",v_para.ParaDescription["AutoNumPowerID",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@TypeKind",v_para.ParaDescription["TypeKind",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@ParentID",v_para.ParaDescription["ParentID",ParameterDirection.ReturnValue].DataType) };
               // @ProductID is the only parameter here looked up as an input and given a value.
               // Its Direction comes from the descriptor's IoType, not from the direction used as
               // the lookup key.
               sqlparameter[0].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
               sqlparameter[0].Value = v_para.ProductID;
               // The remaining 25 parameters get a type and a direction but no Value. Whatever the
               // procedure writes to them comes back through v_output. Index 1 here must remain
               // ProductTypeID, as in the initializer.
               sqlparameter[1].Direction = v_para.ParaDescription["ProductTypeID",ParameterDirection.ReturnValue].IoType;
               sqlparameter[2].Direction = v_para.ParaDescription["OwnerType",ParameterDirection.ReturnValue].IoType;
               sqlparameter[3].Direction = v_para.ParaDescription["OwnerCust",ParameterDirection.ReturnValue].IoType;
               sqlparameter[4].Direction = v_para.ParaDescription["OwnerOpCode",ParameterDirection.ReturnValue].IoType;
               sqlparameter[5].Direction = v_para.ParaDescription["OwnerName",ParameterDirection.ReturnValue].IoType;
               sqlparameter[6].Direction = v_para.ParaDescription["TypeName",ParameterDirection.ReturnValue].IoType;
               sqlparameter[7].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.ReturnValue].IoType;
               sqlparameter[8].Direction = v_para.ParaDescription["CreateOpCode",ParameterDirection.ReturnValue].IoType;
               sqlparameter[9].Direction = v_para.ParaDescription["CreateDate",ParameterDirection.ReturnValue].IoType;
               sqlparameter[10].Direction = v_para.ParaDescription["EditDate",ParameterDirection.ReturnValue].IoType;
               sqlparameter[11].Direction = v_para.ParaDescription["IsShare",ParameterDirection.ReturnValue].IoType;
               sqlparameter[12].Direction = v_para.ParaDescription["IsChildShare",ParameterDirection.ReturnValue].IoType;
               sqlparameter[13].Direction = v_para.ParaDescription["Password",ParameterDirection.ReturnValue].IoType;
               sqlparameter[14].Direction = v_para.ParaDescription["IsUsePowerRights",ParameterDirection.ReturnValue].IoType;
               sqlparameter[15].Direction = v_para.ParaDescription["NoModuleRight",ParameterDirection.ReturnValue].IoType;
               sqlparameter[16].Direction = v_para.ParaDescription["Memo",ParameterDirection.ReturnValue].IoType;
               sqlparameter[17].Direction = v_para.ParaDescription["status",ParameterDirection.ReturnValue].IoType;
               sqlparameter[18].Direction = v_para.ParaDescription["CanBrowse",ParameterDirection.ReturnValue].IoType;
               sqlparameter[19].Direction = v_para.ParaDescription["CanInsert",ParameterDirection.ReturnValue].IoType;
               sqlparameter[20].Direction = v_para.ParaDescription["CanEdit",ParameterDirection.ReturnValue].IoType;
               sqlparameter[21].Direction = v_para.ParaDescription["CanDelete",ParameterDirection.ReturnValue].IoType;
               sqlparameter[22].Direction = v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].IoType;
               sqlparameter[23].Direction = v_para.ParaDescription["AutoNumPowerID",ParameterDirection.ReturnValue].IoType;
               sqlparameter[24].Direction = v_para.ParaDescription["TypeKind",ParameterDirection.ReturnValue].IoType;
               sqlparameter[25].Direction = v_para.ParaDescription["ParentID",ParameterDirection.ReturnValue].IoType;

               if ( v_runmode )
               {
                     try
                     {
                          // The array sent to the procedure is one slot longer than the built
                          // list. Slot 0 is reserved for the return value, so the 26 built
                          // parameters land at indexes 1 to 26 of a 27-slot array.
                          SqlParameter[] v_sqlparameter  = new SqlParameter[ sqlparameter.Length + 1];
                          if (sqlparameter.Length > 0)
                          {
                             // CopyTo copies references, so these are the same SqlParameter
                             // objects whose directions and values were set above.
                             sqlparameter.CopyTo(v_sqlparameter, 1);
                          }
                          // @tradesysreturn receives the procedure's RETURN value. It is always
                          // typed Int and placed first, independent of the descriptors.
                          v_sqlparameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
                          v_sqlparameter[0].Direction = ParameterDirection.ReturnValue;
                          // The query accessor fills v_output by reference with output values and
                          // returns the result set as v_data.
                          v_data = CSqlServerDataQueryAcess.Instance().Run("FTSP_50196",v_sqlparameter , v_connection , v_transaction , ref v_output);
                     }
                     catch (Exception ex)
                     {
                           // Only code inside this try is guarded. An exception from a
                           // ParaDescription lookup or Value assignment above leaves the method
                           // uncaught and never reaches the rollback step below.
                           bSuccess = false;
                           // Only the message text is kept. The caller sees it through the error
                           // info of the returned CRunReturn, not as an exception.
                           v_ErrorInfo = ex.Message;
                     }
               }
               else
               {
                     SqlParameter[] v_sqlparameter  = new SqlParameter[ sqlparameter.Length + 1];
                     if (sqlparameter.Length > 0)
                     {
                        sqlparameter.CopyTo(v_sqlparameter, 1);
                     }
                     v_sqlparameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
                     v_sqlparameter[0].Direction = ParameterDirection.ReturnValue;

                     try
                     {
                          // The edit accessor returns only the output hashtable, so on this path
                          // v_data stays an empty DataTable.
                          v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_50196" ,  v_sqlparameter, v_connection , v_transaction );
                     }
                     catch (Exception ex)
                     {
                           bSuccess = false;
                           v_ErrorInfo = ex.Message;
                     }
               }
               // Bundles the success flag, the error text, the result table (empty when the call
               // failed) and the output hashtable into one return object.
               EvlaRa.DataLib.CRunReturn v_runreturn = new EvlaRa.DataLib.CRunReturn(bSuccess , v_ErrorInfo,v_data ,v_output ) ;
               if ( !v_runreturn.IsSuccess )
               {
                   // SqlTransaction.Connection is null once the transaction has been committed or
                   // rolled back, so this check skips a second rollback. A null transaction is
                   // skipped as well.
                   if ( v_transaction != null && v_transaction.Connection !=null )
                    {
                        // When a caller passed its own transaction to this overload, this rollback
                        // also undoes that caller's earlier work in it. The caller must not commit
                        // it afterwards, because a finished transaction throws on Commit.
                        v_transaction.Rollback();
                    }
               }
               // Returned on both success and failure. Callers decide by IsSuccess and the error
               // info rather than by catching exceptions from the procedure call.
               return v_runreturn;
            }

         /// <summary>
         /// Standalone entry for the 50199 parameters. It follows the same open, begin, delegate
         /// and commit-on-success sequence as the 50196 overload.
         /// </summary>
         public EvlaRa.DataLib.CRunReturn Run(CPara_50199  v_para)
            {
                // The connection is created here and closed by the using block when this method
                // returns, so the caller never holds it.
                using (  SqlConnection v_connection  = new    SqlConnection (EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
                {
                      v_connection.Open ();
                      SqlTransaction  v_transaction  = v_connection.BeginTransaction ();
                      EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para , v_connection , v_transaction );
                      if ( v_runreturn .IsSuccess )
                      {
                        v_transaction.Commit() ;
                      }
                      return v_runreturn;
                }
            }
            // 生成生成数据操作函数和依据模式判断函数;
            public EvlaRa.DataLib.CRunReturn Run(CPara_50199  v_para , SqlConnection v_connection, SqlTransaction v_transaction)
            {
               // Starts false, so the edit accessor is the default. Only an EditMode of 0 switches
               // this overload to the query accessor.
               bool v_runmode = false;
               DataTable v_data = new DataTable();
               System.Collections.Hashtable v_output = new System.Collections.Hashtable();

               bool bSuccess = true;
               string v_ErrorInfo ="";
               // Example: with EditMode 0, FTSP_50199 runs as a query and its rows come back in
               // v_data. With EditMode 1 or any other value, it runs through the edit accessor,
               // v_data stays empty, and only v_output is filled.
               if ( v_para.EditMode == 0 )
               {
                     v_runmode = true;
               }
               // All six parameters are looked up under ParameterDirection.Input and each gets a
               // value from the matching v_para property. This includes EditMode, so the procedure
               // also receives the mode.
               SqlParameter[] sqlparameter = new SqlParameter[6]{
                     new   SqlParameter( "@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@ProductTypeID",v_para.ParaDescription["ProductTypeID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@CategoryID",v_para.ParaDescription["CategoryID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@CategoryName",v_para.ParaDescription["CategoryName",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@SitesType",v_para.ParaDescription["SitesType",ParameterDirection.Input].DataType) };
               sqlparameter[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
               // EditMode is both sent to the procedure and used above to choose the accessor.
               sqlparameter[0].Value = v_para.EditMode;
               sqlparameter[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
               sqlparameter[1].Value = v_para.ID;
               sqlparameter[2].Direction = v_para.ParaDescription["ProductTypeID",ParameterDirection.Input].IoType;
               sqlparameter[2].Value = v_para.ProductTypeID;
               sqlparameter[3].Direction = v_para.ParaDescription["CategoryID",ParameterDirection.Input].IoType;
               sqlparameter[3].Value = v_para.CategoryID;
               sqlparameter[4].Direction = v_para.ParaDescription["CategoryName",ParameterDirection.Input].IoType;
               sqlparameter[4].Value = v_para.CategoryName;
               sqlparameter[5].Direction = v_para.ParaDescription["SitesType",ParameterDirection.Input].IoType;
               sqlparameter[5].Value = v_para.SitesType;

               if ( v_runmode )
               {
                     try
                     {
                          // For six parameters the array has seven slots: index 0 for
                          // @tradesysreturn, and indexes 1 to 6 for EditMode through SitesType in
                          // declared order.
                          SqlParameter[] v_sqlparameter  = new SqlParameter[ sqlparameter.Length + 1];
                          if (sqlparameter.Length > 0)
                          {
                             sqlparameter.CopyTo(v_sqlparameter, 1);
                          }
                          v_sqlparameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
                          v_sqlparameter[0].Direction = ParameterDirection.ReturnValue;
                          // Query path: the result set becomes v_data, and the accessor fills
                          // v_output through the ref argument.
                          v_data = CSqlServerDataQueryAcess.Instance().Run("FTSP_50199",v_sqlparameter , v_connection , v_transaction , ref v_output);
                     }
                     catch (Exception ex)
                     {
                           bSuccess = false;
                           v_ErrorInfo = ex.Message;
                     }
               }
               else
               {
                     // Edit path: the same seven-slot layout is built, but outside the try, so an
                     // error while building it is not caught here.
                     SqlParameter[] v_sqlparameter  = new SqlParameter[ sqlparameter.Length + 1];
                     if (sqlparameter.Length > 0)
                     {
                        sqlparameter.CopyTo(v_sqlparameter, 1);
                     }
                     v_sqlparameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
                     v_sqlparameter[0].Direction = ParameterDirection.ReturnValue;

                     try
                     {
                          // Replaces the empty hashtable created at the start with the one the
                          // edit accessor returns.
                          v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_50199" ,  v_sqlparameter, v_connection , v_transaction );
                     }
                     catch (Exception ex)
                     {
                           // A failed edit call is reported in the result and triggers the
                           // rollback step below.
                           bSuccess = false;
                           v_ErrorInfo = ex.Message;
                     }
               }
               // v_data is still the empty table on the edit path and on any failure.
               EvlaRa.DataLib.CRunReturn v_runreturn = new EvlaRa.DataLib.CRunReturn(bSuccess , v_ErrorInfo,v_data ,v_output ) ;
               if ( !v_runreturn.IsSuccess )
               {
                   // Same guard as the other overloads: roll back only a transaction that is still
                   // attached to a connection.
                   if ( v_transaction != null && v_transaction.Connection !=null )
                    {
                        v_transaction.Rollback();
                    }
               }
               return v_runreturn;
            }

         /// <summary>
         /// Standalone entry for the 50200 parameters, with its own connection and transaction
         /// committed only on success.
         /// </summary>
         public EvlaRa.DataLib.CRunReturn Run(CPara_50200  v_para)
            {
                using (  SqlConnection v_connection  = new    SqlConnection (EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
                {
                      v_connection.Open ();
                      SqlTransaction  v_transaction  = v_connection.BeginTransaction ();
                      EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para , v_connection , v_transaction );
                      if ( v_runreturn .IsSuccess )
                      {
                        v_transaction.Commit() ;
                      }
                      return v_runreturn;
                }
            }
            // 生成生成数据操作函数和依据模式判断函数;
            public EvlaRa.DataLib.CRunReturn Run(CPara_50200  v_para , SqlConnection v_connection, SqlTransaction v_transaction)
            {
               // Fixed to true, so FTSP_50200 always runs through the query accessor, even though
               // @EditMode is sent as a parameter.
               bool v_runmode = true;
               DataTable v_data = new DataTable();
               System.Collections.Hashtable v_output = new System.Collections.Hashtable();

               bool bSuccess = true;
               string v_ErrorInfo ="";
               // EditMode, ID, ProductTypeID and SitesType are looked up as inputs and given
               // values. CategoryID and CategoryName are looked up under ReturnValue and get no
               // Value.
               SqlParameter[] sqlparameter = new SqlParameter[6]{
                     new   SqlParameter( "@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@ProductTypeID",v_para.ParaDescription["ProductTypeID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@CategoryID",v_para.ParaDescription["CategoryID",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@CategoryName",v_para.ParaDescription["CategoryName",ParameterDirection.ReturnValue].DataType),
                     new   SqlParameter( "@SitesType",v_para.ParaDescription["SitesType",ParameterDirection.Input].DataType) };
               sqlparameter[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
               // EditMode is passed to the procedure only. Unlike the 50199 overload, it does not
               // choose the accessor here.
               sqlparameter[0].Value = v_para.EditMode;
               sqlparameter[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
               sqlparameter[1].Value = v_para.ID;
               sqlparameter[2].Direction = v_para.ParaDescription["ProductTypeID",ParameterDirection.Input].IoType;
               sqlparameter[2].Value = v_para.ProductTypeID;
               // No Value is set for indexes 3 and 4. They go out with only the type and direction
               // from their descriptors, and any value the procedure gives them appears in
               // v_output.
               sqlparameter[3].Direction = v_para.ParaDescription["CategoryID",ParameterDirection.ReturnValue].IoType;
               sqlparameter[4].Direction = v_para.ParaDescription["CategoryName",ParameterDirection.ReturnValue].IoType;
               sqlparameter[5].Direction = v_para.ParaDescription["SitesType",ParameterDirection.Input].IoType;
               sqlparameter[5].Value = v_para.SitesType;

               if ( v_runmode )
               {
                     try
                     {
                          // Seven slots: @tradesysreturn at 0, then the six parameters shifted up
                          // by one. CategoryID therefore sits at index 4 and CategoryName at index
                          // 5 of the array sent.
                          SqlParameter[] v_sqlparameter  = new SqlParameter[ sqlparameter.Length + 1];
                          if (sqlparameter.Length > 0)
                          {
                             sqlparameter.CopyTo(v_sqlparameter, 1);
                          }
                          v_sqlparameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
                          v_sqlparameter[0].Direction = ParameterDirection.ReturnValue;
                          // Result rows go to v_data, and output values such as CategoryID and
                          // CategoryName land in v_output.
                          v_data = CSqlServerDataQueryAcess.Instance().Run("FTSP_50200",v_sqlparameter , v_connection , v_transaction , ref v_output);
                     }
                     catch (Exception ex)
                     {
                           bSuccess = false;
                           v_ErrorInfo = ex.Message;
                     }
               }
               else
               {
                     SqlParameter[] v_sqlparameter  = new SqlParameter[ sqlparameter.Length + 1];
                     if (sqlparameter.Length > 0)
                     {
                        sqlparameter.CopyTo(v_sqlparameter, 1);
                     }
                     v_sqlparameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
                     v_sqlparameter[0].Direction = ParameterDirection.ReturnValue;

                     try
                     {
                          v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_50200" ,  v_sqlparameter, v_connection , v_transaction );
                     }
                     catch (Exception ex)
                     {
                           bSuccess = false;
                           v_ErrorInfo = ex.Message;
                     }
               }
               // Built the same way as in the other overloads. On failure, v_data is the empty
               // table created at the start.
               EvlaRa.DataLib.CRunReturn v_runreturn = new EvlaRa.DataLib.CRunReturn(bSuccess , v_ErrorInfo,v_data ,v_output ) ;
               if ( !v_runreturn.IsSuccess )
               {
                   if ( v_transaction != null && v_transaction.Connection !=null )
                    {
                        v_transaction.Rollback();
                    }
               }
               return v_runreturn;
            }

         // 功能描述:、规格信息保存;
         public EvlaRa.DataLib.CRunReturn Run(CPara_50201  v_para)
            {
                // Opens a fresh connection for the 50201 call. The commit below makes the change
                // permanent only when the inner Run reports success.
                using (  SqlConnection v_connection  = new    SqlConnection (EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
                {
                      v_connection.Open ();
                      SqlTransaction  v_transaction  = v_connection.BeginTransaction ();
                      EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para , v_connection , v_transaction );
                      if ( v_runreturn .IsSuccess )
                      {
                        v_transaction.Commit() ;
                      }
                      return v_runreturn;
                }
            }
            // 生成生成数据操作函数和依据模式判断函数;
            public EvlaRa.DataLib.CRunReturn Run(CPara_50201  v_para , SqlConnection v_connection, SqlTransaction v_transaction)
            {
               // Defaults to the edit accessor. EditMode 0 alone selects the query accessor.
               bool v_runmode = false;
               DataTable v_data = new DataTable();
               System.Collections.Hashtable v_output = new System.Collections.Hashtable();

               bool bSuccess = true;
               string v_ErrorInfo ="";
               // Example: EditMode 0 runs FTSP_50201 through the query accessor and returns rows.
               // EditMode 2 sends the same nine values through the edit accessor and returns only
               // outputs.
               if ( v_para.EditMode == 0 )
               {
                     v_runmode = true;
               }
               // Nine parameters, each looked up under Input and given a value from v_para. The
               // array position of each one is the index used in the assignments below.
               SqlParameter[] sqlparameter = new SqlParameter[9]{
                     new   SqlParameter( "@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@SpecID",v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@skuName",v_para.ParaDescription["skuName",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@skuCode",v_para.ParaDescription["skuCode",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@ShopID",v_para.ParaDescription["ShopID",ParameterDirection.Input].DataType) };
               sqlparameter[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
               // The mode value is sent unchanged, so the procedure sees the same EditMode that
               // chose the accessor above.
               sqlparameter[0].Value = v_para.EditMode;
               sqlparameter[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
               sqlparameter[1].Value = v_para.ID;
               sqlparameter[2].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
               sqlparameter[2].Value = v_para.ProductID;
               sqlparameter[3].Direction = v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
               sqlparameter[3].Value = v_para.SpecID;
               sqlparameter[4].Direction = v_para.ParaDescription["skuName",ParameterDirection.Input].IoType;
               sqlparameter[4].Value = v_para.skuName;
               sqlparameter[5].Direction = v_para.ParaDescription["skuCode",ParameterDirection.Input].IoType;
               sqlparameter[5].Value = v_para.skuCode;
               sqlparameter[6].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
               sqlparameter[6].Value = v_para.SortID;
               sqlparameter[7].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
               sqlparameter[7].Value = v_para.Status;
               sqlparameter[8].Direction = v_para.ParaDescription["ShopID",ParameterDirection.Input].IoType;
               // ShopID is last in the built list. Once the return slot is prepended, it sits at
               // index 9 of the array actually sent.
               sqlparameter[8].Value = v_para.ShopID;

               if ( v_runmode )
               {
                     try
                     {
                          // Ten slots: index 0 for @tradesysreturn, and indexes 1 to 9 for the
                          // nine inputs in declared order.
                          SqlParameter[] v_sqlparameter  = new SqlParameter[ sqlparameter.Length + 1];
                          if (sqlparameter.Length > 0)
                          {
                             sqlparameter.CopyTo(v_sqlparameter, 1);
                          }
                          v_sqlparameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
                          v_sqlparameter[0].Direction = ParameterDirection.ReturnValue;
                          // Query path for EditMode 0: the rows from FTSP_50201 become v_data.
                          v_data = CSqlServerDataQueryAcess.Instance().Run("FTSP_50201",v_sqlparameter , v_connection , v_transaction , ref v_output);
                     }
                     catch (Exception ex)
                     {
                           bSuccess = false;
                           v_ErrorInfo = ex.Message;
                     }
               }
               else
               {
                     // Edit path for any nonzero EditMode. The array layout matches the query
                     // path.
                     SqlParameter[] v_sqlparameter  = new SqlParameter[ sqlparameter.Length + 1];
                     if (sqlparameter.Length > 0)
                     {
                        sqlparameter.CopyTo(v_sqlparameter, 1);
                     }
                     v_sqlparameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
                     v_sqlparameter[0].Direction = ParameterDirection.ReturnValue;

                     try
                     {
                          // No rows come back on this path, so callers read results only from the
                          // output hashtable.
                          v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_50201" ,  v_sqlparameter, v_connection , v_transaction );
                     }
                     catch (Exception ex)
                     {
                           // An accessor exception becomes a failed result carrying its message,
                           // and the rollback below then runs.
                           bSuccess = false;
                           v_ErrorInfo = ex.Message;
                     }
               }
               // The result is built before the rollback decision, which reads IsSuccess from it.
               EvlaRa.DataLib.CRunReturn v_runreturn = new EvlaRa.DataLib.CRunReturn(bSuccess , v_ErrorInfo,v_data ,v_output ) ;
               if ( !v_runreturn.IsSuccess )
               {
                   if ( v_transaction != null && v_transaction.Connection !=null )
                    {
                        v_transaction.Rollback();
                    }
               }
               return v_runreturn;
            }

         // 功能描述:、分页保存;
         public EvlaRa.DataLib.CRunReturn Run(CPara_50220  v_para)
            {
                // Standalone entry for the 50220 parameters. It always uses its own transaction;
                // to take part in a caller's transaction, use the three-argument overload.
                using (  SqlConnection v_connection  = new    SqlConnection (EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
                {
                      v_connection.Open ();
                      SqlTransaction  v_transaction  = v_connection.BeginTransaction ();
                      EvlaRa.DataLib.CRunReturn v_runreturn = Run(v_para , v_connection , v_transaction );
                      if ( v_runreturn .IsSuccess )
                      {
                        v_transaction.Commit() ;
                      }
                      return v_runreturn;
                }
            }
            // 生成生成数据操作函数和依据模式判断函数;
            public EvlaRa.DataLib.CRunReturn Run(CPara_50220  v_para , SqlConnection v_connection, SqlTransaction v_transaction)
            {
               // Defaults to the edit accessor. EditMode 0 switches this overload to the query
               // accessor.
               bool v_runmode = false;
               DataTable v_data = new DataTable();
               System.Collections.Hashtable v_output = new System.Collections.Hashtable();

               bool bSuccess = true;
               string v_ErrorInfo ="";
               // Example: EditMode 0 runs FTSP_50220 as a query with rows in v_data. Any other
               // mode returns only v_output.
               if ( v_para.EditMode == 0 )
               {
                     v_runmode = true;
               }
               // ID is the only parameter looked up under InputOutput. It is sent with the
               // caller's ID as its starting value, and its direction comes from that descriptor,
               // so a value written back by the procedure can appear in v_output.
               SqlParameter[] sqlparameter = new SqlParameter[6]{
                     new   SqlParameter( "@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType),
                     new   SqlParameter( "@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@PageNo",v_para.ParaDescription["PageNo",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@IsVisible",v_para.ParaDescription["IsVisible",ParameterDirection.Input].DataType),
                     new   SqlParameter( "@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType) };
               sqlparameter[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
               sqlparameter[0].Value = v_para.EditMode;
               sqlparameter[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
               // The starting ID is sent in every mode, together with the other five inputs.
               sqlparameter[1].Value = v_para.ID;
               sqlparameter[2].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
               sqlparameter[2].Value = v_para.SchemeID;
               sqlparameter[3].Direction = v_para.ParaDescription["PageNo",ParameterDirection.Input].IoType;
               sqlparameter[3].Value = v_para.PageNo;
               sqlparameter[4].Direction = v_para.ParaDescription["IsVisible",ParameterDirection.Input].IoType;
               sqlparameter[4].Value = v_para.IsVisible;
               sqlparameter[5].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
               sqlparameter[5].Value = v_para.Status;

               if ( v_runmode )
               {
                     try
                     {
                          // Seven slots: @tradesysreturn at 0, then EditMode, ID, SchemeID,
                          // PageNo, IsVisible and Status at indexes 1 to 6.
                          SqlParameter[] v_sqlparameter  = new SqlParameter[ sqlparameter.Length + 1];
                          if (sqlparameter.Length > 0)
                          {
                             sqlparameter.CopyTo(v_sqlparameter, 1);
                          }
                          v_sqlparameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
                          v_sqlparameter[0].Direction = ParameterDirection.ReturnValue;
                          // Query path: the result set becomes v_data, and outputs including the
                          // ID are filled into v_output by reference.
                          v_data = CSqlServerDataQueryAcess.Instance().Run("FTSP_50220",v_sqlparameter , v_connection , v_transaction , ref v_output);
                     }
                     catch (Exception ex)
                     {
                           bSuccess = false;
                           v_ErrorInfo = ex.Message;
                     }
               }
               else
               {
                     // Edit path: the array is built outside the try, so an error while building
                     // it propagates instead of becoming a failed result.
                     SqlParameter[] v_sqlparameter  = new SqlParameter[ sqlparameter.Length + 1];
                     if (sqlparameter.Length > 0)
                     {
                        sqlparameter.CopyTo(v_sqlparameter, 1);
                     }
                     v_sqlparameter[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
                     v_sqlparameter[0].Direction = ParameterDirection.ReturnValue;

                     try
                     {
                          // The returned hashtable replaces v_output and is where a written-back
                          // ID would be read.
                          v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_50220" ,  v_sqlparameter, v_connection , v_transaction );
                     }
                     catch (Exception ex)
                     {
                           bSuccess = false;
                           v_ErrorInfo = ex.Message;
                     }
               }
               // On the edit path and on failure, the table in this result is the empty one
               // created at the start.
               EvlaRa.DataLib.CRunReturn v_runreturn = new EvlaRa.DataLib.CRunReturn(bSuccess , v_ErrorInfo,v_data ,v_output ) ;
               if ( !v_runreturn.IsSuccess )
               {
                   if ( v_transaction != null && v_transaction.Connection !=null )
                    {
                        // The rollback covers only this procedure call's transaction. With a
                        // caller-supplied transaction, it also covers that caller's earlier work.
                        v_transaction.Rollback();
                    }
               }
               return v_runreturn;
            }

         // 功能描述:通过文件ID、msgTemplateID、第一个字段FileTypeID的商品类型;
         // 结果集描述: 可变T-SQL定义;
         public System.Data.DataTable Query(CQueryPara_50031  v_para , string v_sort)
            {
                  // Creates a connection just for this query and disposes it when the query
                  // returns. The connection is passed on without being opened here.
                  using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                  {
                      // v_sort is handed through unchanged, and all query logic lives in
                      // v_para.Query.
                      return v_para.Query(v_sort , v_connection );
                  }
            }
         /// <summary>
         /// Uses the caller's connection and leaves opening, closing and disposing it to the
         /// caller.
         /// </summary>
         public System.Data.DataTable Query(CQueryPara_50031  v_para , string v_sort , SqlConnection v_connection)
            {
                      // Same delegation as the overload above, but without creating a connection.
                      return v_para.Query(v_sort , v_connection );
            }
            /// <summary>
            /// Paged form without a connection argument. Page size, page index, sort and order
            /// direction pass straight through, and the total row count comes back through
            /// o_allrecord_cnt.
            /// </summary>
            public System.Data.DataTable Query(CQueryPara_50031  v_para , int v_pagesize, int v_pageindex, string v_sort,  EvlaRa.DataLib.OrderDirection v_orderdirection , out int o_allrecord_cnt)
            {
                // Zeroed first. The callee's out argument then sets the real total, since a method
                // must assign its out parameters before returning normally.
                o_allrecord_cnt = 0; 
                return v_para.Query( v_pagesize,  v_pageindex,  v_sort,  v_orderdirection  , out o_allrecord_cnt );
            } 
            /// <summary>
            /// Paged form on the caller's connection. The parameter object takes the connection
            /// after the out argument.
            /// </summary>
            public System.Data.DataTable Query(CQueryPara_50031  v_para , int v_pagesize, int v_pageindex, string v_sort,  EvlaRa.DataLib.OrderDirection v_orderdirection , SqlConnection v_connection,out int o_allrecord_cnt)
            {
                o_allrecord_cnt = 0; 
                // The returned table holds one page, while o_allrecord_cnt holds the total across
                // all pages.
                return v_para.Query( v_pagesize,  v_pageindex,  v_sort,  v_orderdirection , out o_allrecord_cnt , v_connection );

            } 

 
 
         // 功能描述:通过文件ID、msgTemplateID、第一个字段FileTypeID获取商品类型页面明细等内容.;
         // 结果集描述: 可变T-SQL定义;
         public System.Data.DataTable Query(CQueryPara_50032  v_para , string v_sort)
            {
                  // Same pattern as the 50031 query: a connection is created for this call and
                  // disposed when it returns.
                  using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                  {
                      // The sort string passes through unchanged to the 50032 parameter object.
                      return v_para.Query(v_sort , v_connection );
                  }
            }
         /// <summary>
         /// Uses the caller's connection, whose lifetime stays with the caller.
         /// </summary>
         public System.Data.DataTable Query(CQueryPara_50032  v_para , string v_sort , SqlConnection v_connection)
            {
                      return v_para.Query(v_sort , v_connection );
            }
            /// <summary>
            /// Paged 50032 query without a connection argument. The total row count comes back
            /// through o_allrecord_cnt.
            /// </summary>
            public System.Data.DataTable Query(CQueryPara_50032  v_para , int v_pagesize, int v_pageindex, string v_sort,  EvlaRa.DataLib.OrderDirection v_orderdirection , out int o_allrecord_cnt)
            {
                // Zeroed first, then set by the callee's out argument.
                o_allrecord_cnt = 0; 
                return v_para.Query( v_pagesize,  v_pageindex,  v_sort,  v_orderdirection  , out o_allrecord_cnt );
            } 


 

          }      
        }
