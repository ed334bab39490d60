/*
 * Each pair of Run overloads calls one stored procedure for box and box-product data. The
 * three-argument form turns the fields of a typed parameter object into SqlParameters, then runs
 * the procedure on the caller's connection and transaction. Each parameter's SqlDbType and
 * direction come from a lookup in that object's ParaDescription by name and direction. A
 * return-value slot is placed ahead of the built parameters. Caught failures become an
 * unsuccessful CRunReturn and roll back the caller's transaction while it is still live; the
 * one-argument form opens its own connection and transaction, delegates, and commits only on
 * success.
 */
using System;
                using System.Data;
                using System.Collections;
                using System.Web;
                using System.Web.Security;
                using System.Web.UI;
                using System.Web.UI.WebControls;
                using System.Web.UI.WebControls.WebParts;
                using System.Web.UI.HtmlControls;
                using System.Data.SqlClient;
                using System.Data.Sql;
                using EvlaRa.DataLib;
                using DataComponent.SqlServer;
                using EvlaRa.WebAppPlat;

                namespace PelteVio.Carry
                {
                public partial class CCarry
                {
                /// <summary>
                /// SP Name: FTSP_130009  Desc: 	添加箱产品明细数据             
                /// </summary>
                public CRunReturn Run(CPara_130009 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
                {
                	// Chooses between the query access call, which yields a DataTable, and the
                	// edit access call, which yields a Hashtable; it starts false, so the edit
                	// call is the default.
                	bool isQuery = false;
					// Stays an empty, non-null DataTable unless the query call replaces it, so
					// callers of the edit path still get a table object in the result.
					DataTable dtPra = new DataTable();
					Hashtable htPra = new Hashtable();
                	// Starts as success with an empty message; only the catch blocks below change
                	// these two values.
                	bool blnRes = true;
		            string strErrorInfo = "";
					// One slot per procedure argument, filled 0 to 25 in the order written below;
					// that order, shifted up by one, is the order handed to the access call.
					SqlParameter[] sqlParameters = new SqlParameter[26];
						//入参:EditMode
						if (v_para.EditMode == 0)
						{
							// EditMode 0 selects the query path; any other value, negatives
							// included, leaves isQuery false and takes the edit path.
							isQuery = true;
						}
						// The SqlDbType and the Direction both come from the ParaDescription entry
						// found by name plus expected direction, so the name and the direction
						// must both match a registered entry.
						sqlParameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
						sqlParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
						sqlParameters[0].Value = v_para.EditMode;
						//入参:ID
						sqlParameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
						// ID is looked up under InputOutput rather than Input, unlike its
						// neighbours, so its ParaDescription entry has to be registered with that
						// direction for this lookup to work.
						sqlParameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
						sqlParameters[1].Value = v_para.ID;
						//入参:BillID
						sqlParameters[2] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
						sqlParameters[2].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
						sqlParameters[2].Value = v_para.BillID;
						//入参:BoxNo
						sqlParameters[3] = new SqlParameter("@BoxNo",v_para.ParaDescription["BoxNo",ParameterDirection.Input].DataType);
						sqlParameters[3].Direction = v_para.ParaDescription["BoxNo",ParameterDirection.Input].IoType;
						sqlParameters[3].Value = v_para.BoxNo;
						//入参:LineColor
						sqlParameters[4] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
						sqlParameters[4].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
						sqlParameters[4].Value = v_para.LineColor;
						//入参:BoxSize
						sqlParameters[5] = new SqlParameter("@BoxSize",v_para.ParaDescription["BoxSize",ParameterDirection.Input].DataType);
						sqlParameters[5].Direction = v_para.ParaDescription["BoxSize",ParameterDirection.Input].IoType;
						sqlParameters[5].Value = v_para.BoxSize;
						//入参:GoodsCode
						sqlParameters[6] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
						sqlParameters[6].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
						sqlParameters[6].Value = v_para.GoodsCode;
						//入参:CustGoodsCode
						sqlParameters[7] = new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
						sqlParameters[7].Direction = v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
						sqlParameters[7].Value = v_para.CustGoodsCode;
						//入参:GoodsCName
						sqlParameters[8] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
						sqlParameters[8].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
						sqlParameters[8].Value = v_para.GoodsCName;
						//入参:GoodsEName
						sqlParameters[9] = new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
						sqlParameters[9].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
						sqlParameters[9].Value = v_para.GoodsEName;
						//入参:GoodsCDesc
						sqlParameters[10] = new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);
						sqlParameters[10].Direction = v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
						sqlParameters[10].Value = v_para.GoodsCDesc;
						//入参:GoodsEDesc
						sqlParameters[11] = new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType);
						sqlParameters[11].Direction = v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;
						sqlParameters[11].Value = v_para.GoodsEDesc;
						//入参:FactoryName
						sqlParameters[12] = new SqlParameter("@FactoryName",v_para.ParaDescription["FactoryName",ParameterDirection.Input].DataType);
						sqlParameters[12].Direction = v_para.ParaDescription["FactoryName",ParameterDirection.Input].IoType;
						sqlParameters[12].Value = v_para.FactoryName;
						//入参:GoodsSpec
						sqlParameters[13] = new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
						sqlParameters[13].Direction = v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
						sqlParameters[13].Value = v_para.GoodsSpec;
						//入参:TrayNO
						sqlParameters[14] = new SqlParameter("@TrayNO",v_para.ParaDescription["TrayNO",ParameterDirection.Input].DataType);
						sqlParameters[14].Direction = v_para.ParaDescription["TrayNO",ParameterDirection.Input].IoType;
						sqlParameters[14].Value = v_para.TrayNO;
						//入参:TrayNum
						sqlParameters[15] = new SqlParameter("@TrayNum",v_para.ParaDescription["TrayNum",ParameterDirection.Input].DataType);
						sqlParameters[15].Direction = v_para.ParaDescription["TrayNum",ParameterDirection.Input].IoType;
						sqlParameters[15].Value = v_para.TrayNum;
						//入参:BoxNum
						sqlParameters[16] = new SqlParameter("@BoxNum",v_para.ParaDescription["BoxNum",ParameterDirection.Input].DataType);
						sqlParameters[16].Direction = v_para.ParaDescription["BoxNum",ParameterDirection.Input].IoType;
						sqlParameters[16].Value = v_para.BoxNum;
						//入参:BoxAmount
						sqlParameters[17] = new SqlParameter("@BoxAmount",v_para.ParaDescription["BoxAmount",ParameterDirection.Input].DataType);
						sqlParameters[17].Direction = v_para.ParaDescription["BoxAmount",ParameterDirection.Input].IoType;
						sqlParameters[17].Value = v_para.BoxAmount;
						//入参:TotalNum
						sqlParameters[18] = new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.Input].DataType);
						sqlParameters[18].Direction = v_para.ParaDescription["TotalNum",ParameterDirection.Input].IoType;
						sqlParameters[18].Value = v_para.TotalNum;
						//入参:GoodsUnit
						sqlParameters[19] = new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);
						sqlParameters[19].Direction = v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
						sqlParameters[19].Value = v_para.GoodsUnit;
						//入参:BoxGross
						sqlParameters[20] = new SqlParameter("@BoxGross",v_para.ParaDescription["BoxGross",ParameterDirection.Input].DataType);
						sqlParameters[20].Direction = v_para.ParaDescription["BoxGross",ParameterDirection.Input].IoType;
						sqlParameters[20].Value = v_para.BoxGross;
						//入参:GrossTotal
						sqlParameters[21] = new SqlParameter("@GrossTotal",v_para.ParaDescription["GrossTotal",ParameterDirection.Input].DataType);
						sqlParameters[21].Direction = v_para.ParaDescription["GrossTotal",ParameterDirection.Input].IoType;
						sqlParameters[21].Value = v_para.GrossTotal;
						//入参:BoxNet
						sqlParameters[22] = new SqlParameter("@BoxNet",v_para.ParaDescription["BoxNet",ParameterDirection.Input].DataType);
						sqlParameters[22].Direction = v_para.ParaDescription["BoxNet",ParameterDirection.Input].IoType;
						sqlParameters[22].Value = v_para.BoxNet;
						//入参:NetTotal
						sqlParameters[23] = new SqlParameter("@NetTotal",v_para.ParaDescription["NetTotal",ParameterDirection.Input].DataType);
						sqlParameters[23].Direction = v_para.ParaDescription["NetTotal",ParameterDirection.Input].IoType;
						sqlParameters[23].Value = v_para.NetTotal;
						//入参:BoxBulk
						sqlParameters[24] = new SqlParameter("@BoxBulk",v_para.ParaDescription["BoxBulk",ParameterDirection.Input].DataType);
						sqlParameters[24].Direction = v_para.ParaDescription["BoxBulk",ParameterDirection.Input].IoType;
						sqlParameters[24].Value = v_para.BoxBulk;
						//入参:BulkTotal
						sqlParameters[25] = new SqlParameter("@BulkTotal",v_para.ParaDescription["BulkTotal",ParameterDirection.Input].DataType);
						sqlParameters[25].Direction = v_para.ParaDescription["BulkTotal",ParameterDirection.Input].IoType;
						sqlParameters[25].Value = v_para.BulkTotal;
					// The two branches build the same parameter array and differ only in which
					// access object runs the procedure and what it returns.
					if (isQuery)
					{
						try
						{
							// 27 slots are the 26 built parameters plus one return-value slot at
							// index 0.
							SqlParameter[] sqlInteractiveParameters = new SqlParameter[27];
							if (sqlParameters.Length > 0)
							{
								// Copying at offset 1 shifts every parameter up one place:
								// @EditMode lands at slot 1 and @BulkTotal at slot 26. The length
								// here is fixed at 26, so the copy always runs.
								sqlParameters.CopyTo(sqlInteractiveParameters, 1);
							}
							// Slot 0 receives the procedure's integer RETURN status after
							// execution, because its direction is ReturnValue.
							sqlInteractiveParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
							sqlInteractiveParameters[0].Direction = ParameterDirection.ReturnValue;
							// htPra is passed by ref, so the query call may replace the empty
							// hashtable made above with its own instance, alongside the rows it
							// returns as dtPra.
							dtPra = CSqlServerDataQueryAcess.Instance().Run("FTSP_130009", sqlInteractiveParameters, v_connection, v_transaction, ref htPra);
						}
						catch(Exception err)
						{
		                	// Only exceptions from the access call are caught; the parameter
		                	// building above sits outside any try, so a failed ParaDescription
		                	// lookup there reaches the caller with no rollback.
		                	blnRes = false;
		                	strErrorInfo = err.Message;
						}
					}
					else
					{
						// Here the array is built before the try rather than inside it, but the
						// layout is the same as in the query branch: return slot at 0, parameters
						// at 1 to 26.
						SqlParameter[] sqlInteractiveParameters = new SqlParameter[27];
						if (sqlParameters.Length > 0)
						{
							sqlParameters.CopyTo(sqlInteractiveParameters, 1);
						}
						sqlInteractiveParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
						sqlInteractiveParameters[0].Direction = ParameterDirection.ReturnValue;
						try
						{
							// The edit call's Hashtable replaces the empty one; dtPra is left as
							// the empty table.
							htPra = CSqlServerDataEditAcess.Instance().Run("FTSP_130009", sqlInteractiveParameters, v_connection, v_transaction);
						}
	                    catch(Exception err)
	                    {
		                	// Only the message is kept; the exception type and stack trace are
		                	// dropped.
		                	blnRes = false;
		                	strErrorInfo = err.Message;
	                    }
					}
					// The result bundles the flag, the message, the table and the hashtable; a
					// failure is reported through this object, never by rethrowing.
					CRunReturn blnReturn = new CRunReturn(blnRes, strErrorInfo, dtPra, htPra);					
					// A null transaction skips the rollback. A SqlTransaction's Connection is null
					// once it has been committed or rolled back, and Rollback would then throw
					// InvalidOperationException. A rollback here also undoes everything else the
					// caller did in the same transaction, not just this procedure.
					if(blnReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
					// With a caller-supplied transaction, committing is left to the caller; this
					// method only rolls back.
					return blnReturn;
				}
                /// <summary>
                /// Convenience overload that runs FTSP_130009 in its own connection and
                /// transaction.
                /// </summary>
                public CRunReturn Run(CPara_130009 v_para)
                {
                    // The connection string is read from CEnvironment on each call. The using
                    // block disposes the connection on every exit, including the return inside it.
                    using(System.Data.SqlClient.SqlConnection cnn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                    {
                        // Open and BeginTransaction sit outside any try, so a connection failure
                        // throws to the caller instead of producing a failed CRunReturn.
                        cnn.Open();
                        SqlTransaction tran = cnn.BeginTransaction();
                        // On failure the three-argument overload has already rolled tran back, so
                        // only the success case needs handling here.
                        CRunReturn runReturn = Run(v_para, cnn,tran);
                        if (runReturn.IsSuccess)
                        {
                           // Commit happens only on success; an uncommitted transaction that is
                           // still open ends when the connection is disposed.
                           tran.Commit();
                        }
                        return runReturn;
                    }
                }
                /// <summary>
                /// SP Name: FTSP_130010  Desc: 	删除箱产品明细数据             
                /// </summary>
                public CRunReturn Run(CPara_130010 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
                {
                	// No input here sets isQuery, so it stays false: the edit branch runs and
                	// dtPra stays empty in the result.
                	bool isQuery = false;
					DataTable dtPra = new DataTable();
					Hashtable htPra = new Hashtable();
                	bool blnRes = true;
		            string strErrorInfo = "";
					// Two arguments: @CarryDetailProId as input and @ErrorNo looked up as
					// InputOutput.
					SqlParameter[] sqlParameters = new SqlParameter[2];
						//入参:CarryDetailProId
						sqlParameters[0] = new SqlParameter("@CarryDetailProId",v_para.ParaDescription["CarryDetailProId",ParameterDirection.Input].DataType);
						sqlParameters[0].Direction = v_para.ParaDescription["CarryDetailProId",ParameterDirection.Input].IoType;
						sqlParameters[0].Value = v_para.CarryDetailProId;
						//入参:ErrorNo
						sqlParameters[1] = new SqlParameter("@ErrorNo",v_para.ParaDescription["ErrorNo",ParameterDirection.InputOutput].DataType);
						// ErrorNo is found under InputOutput, so its direction comes from that
						// entry and v_para.ErrorNo is the value sent in. Whatever the procedure
						// writes back is set on this SqlParameter after execution.
						sqlParameters[1].Direction = v_para.ParaDescription["ErrorNo",ParameterDirection.InputOutput].IoType;
						sqlParameters[1].Value = v_para.ErrorNo;
					if (isQuery)
					{
						try
						{
							// Three slots: return value at 0, @CarryDetailProId at 1, @ErrorNo at
							// 2.
							SqlParameter[] sqlInteractiveParameters = new SqlParameter[3];
							if (sqlParameters.Length > 0)
							{
								sqlParameters.CopyTo(sqlInteractiveParameters, 1);
							}
							sqlInteractiveParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
							sqlInteractiveParameters[0].Direction = ParameterDirection.ReturnValue;
							dtPra = CSqlServerDataQueryAcess.Instance().Run("FTSP_130010", sqlInteractiveParameters, v_connection, v_transaction, ref htPra);
						}
						catch(Exception err)
						{
		                	blnRes = false;
		                	strErrorInfo = err.Message;
						}
					}
					else
					{
						SqlParameter[] sqlInteractiveParameters = new SqlParameter[3];
						if (sqlParameters.Length > 0)
						{
							sqlParameters.CopyTo(sqlInteractiveParameters, 1);
						}
						sqlInteractiveParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
						sqlInteractiveParameters[0].Direction = ParameterDirection.ReturnValue;
						try
						{
							// The edit access call returns the hashtable for FTSP_130010; any
							// exception it throws is turned into a failed result below.
							htPra = CSqlServerDataEditAcess.Instance().Run("FTSP_130010", sqlInteractiveParameters, v_connection, v_transaction);
						}
	                    catch(Exception err)
	                    {
		                	blnRes = false;
		                	strErrorInfo = err.Message;
	                    }
					}
					CRunReturn blnReturn = new CRunReturn(blnRes, strErrorInfo, dtPra, htPra);					
					// Same rule as for FTSP_130009: a failure rolls back a still-live caller
					// transaction, including the caller's earlier work in it.
					if(blnReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
					return blnReturn;
				}
                /// <summary>
                /// Runs FTSP_130010 in its own transaction, committing only when the result reports
                /// success.
                /// </summary>
                public CRunReturn Run(CPara_130010 v_para)
                {
                    using(System.Data.SqlClient.SqlConnection cnn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                    {
                        // As in the FTSP_130009 wrapper, open and begin-transaction errors
                        // propagate as exceptions.
                        cnn.Open();
                        SqlTransaction tran = cnn.BeginTransaction();
                        CRunReturn runReturn = Run(v_para, cnn,tran);
                        if (runReturn.IsSuccess)
                        {
                           tran.Commit();
                        }
                        return runReturn;
                    }
                }
                /// <summary>
                /// SP Name: FTSP_130011  Desc: 	删除箱数据             
                /// </summary>
                public CRunReturn Run(CPara_130011 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
                {
                	// isQuery is left false, so this delete runs through the edit branch only.
                	bool isQuery = false;
					DataTable dtPra = new DataTable();
					Hashtable htPra = new Hashtable();
                	bool blnRes = true;
		            string strErrorInfo = "";
					// Arguments are @CarryProductID and @ErrorNo, with ErrorNo again taken from an
					// InputOutput entry.
					SqlParameter[] sqlParameters = new SqlParameter[2];
						//入参:CarryProductID
						sqlParameters[0] = new SqlParameter("@CarryProductID",v_para.ParaDescription["CarryProductID",ParameterDirection.Input].DataType);
						sqlParameters[0].Direction = v_para.ParaDescription["CarryProductID",ParameterDirection.Input].IoType;
						sqlParameters[0].Value = v_para.CarryProductID;
						//入参:ErrorNo
						sqlParameters[1] = new SqlParameter("@ErrorNo",v_para.ParaDescription["ErrorNo",ParameterDirection.InputOutput].DataType);
						// The direction comes from the InputOutput description entry, so the value
						// the procedure writes back ends up on this SqlParameter after the call.
						sqlParameters[1].Direction = v_para.ParaDescription["ErrorNo",ParameterDirection.InputOutput].IoType;
						sqlParameters[1].Value = v_para.ErrorNo;
					if (isQuery)
					{
						try
						{
							// Three slots: return value at 0, @CarryProductID at 1, @ErrorNo at 2.
							SqlParameter[] sqlInteractiveParameters = new SqlParameter[3];
							if (sqlParameters.Length > 0)
							{
								sqlParameters.CopyTo(sqlInteractiveParameters, 1);
							}
							sqlInteractiveParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
							sqlInteractiveParameters[0].Direction = ParameterDirection.ReturnValue;
							dtPra = CSqlServerDataQueryAcess.Instance().Run("FTSP_130011", sqlInteractiveParameters, v_connection, v_transaction, ref htPra);
						}
						catch(Exception err)
						{
		                	blnRes = false;
		                	strErrorInfo = err.Message;
						}
					}
					else
					{
						SqlParameter[] sqlInteractiveParameters = new SqlParameter[3];
						if (sqlParameters.Length > 0)
						{
							sqlParameters.CopyTo(sqlInteractiveParameters, 1);
						}
						sqlInteractiveParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
						sqlInteractiveParameters[0].Direction = ParameterDirection.ReturnValue;
						try
						{
							// The edit call supplies htPra; dtPra stays the empty table created
							// above.
							htPra = CSqlServerDataEditAcess.Instance().Run("FTSP_130011", sqlInteractiveParameters, v_connection, v_transaction);
						}
	                    catch(Exception err)
	                    {
		                	blnRes = false;
		                	strErrorInfo = err.Message;
	                    }
					}
					CRunReturn blnReturn = new CRunReturn(blnRes, strErrorInfo, dtPra, htPra);					
					// The rollback is skipped when the transaction is null or already completed,
					// as in the earlier overloads.
					if(blnReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
					return blnReturn;
				}
                /// <summary>
                /// Runs FTSP_130011 in a fresh connection and transaction and commits only on
                /// success.
                /// </summary>
                public CRunReturn Run(CPara_130011 v_para)
                {
                    using(System.Data.SqlClient.SqlConnection cnn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                    {
                        cnn.Open();
                        SqlTransaction tran = cnn.BeginTransaction();
                        CRunReturn runReturn = Run(v_para, cnn,tran);
                        if (runReturn.IsSuccess)
                        {
                           tran.Commit();
                        }
                        return runReturn;
                    }
                }
                /// <summary>
                /// SP Name: FTSP_130013  Desc: 	删除箱产品记录             
                /// </summary>
                public CRunReturn Run(CPara_130013 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
                {
                	// isQuery stays false, so the edit branch runs for this delete.
                	bool isQuery = false;
					DataTable dtPra = new DataTable();
					Hashtable htPra = new Hashtable();
                	bool blnRes = true;
		            string strErrorInfo = "";
					SqlParameter[] sqlParameters = new SqlParameter[2];
						//入参:CarryDetailProID
						sqlParameters[0] = new SqlParameter("@CarryDetailProID",v_para.ParaDescription["CarryDetailProID",ParameterDirection.Input].DataType);
						// The name is spelled CarryDetailProID here, with a capital D, and both
						// the ParaDescription lookup and the SQL parameter use that exact string.
						sqlParameters[0].Direction = v_para.ParaDescription["CarryDetailProID",ParameterDirection.Input].IoType;
						sqlParameters[0].Value = v_para.CarryDetailProID;
						//入参:sErrorNo
						sqlParameters[1] = new SqlParameter("@sErrorNo",v_para.ParaDescription["sErrorNo",ParameterDirection.InputOutput].DataType);
						// This procedure's output argument is named sErrorNo, not ErrorNo as in
						// FTSP_130010 and FTSP_130011, so the description must hold an InputOutput
						// entry under sErrorNo.
						sqlParameters[1].Direction = v_para.ParaDescription["sErrorNo",ParameterDirection.InputOutput].IoType;
						sqlParameters[1].Value = v_para.sErrorNo;
					if (isQuery)
					{
						try
						{
							// Three slots: return value at 0, @CarryDetailProID at 1, @sErrorNo at
							// 2.
							SqlParameter[] sqlInteractiveParameters = new SqlParameter[3];
							if (sqlParameters.Length > 0)
							{
								sqlParameters.CopyTo(sqlInteractiveParameters, 1);
							}
							sqlInteractiveParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
							sqlInteractiveParameters[0].Direction = ParameterDirection.ReturnValue;
							dtPra = CSqlServerDataQueryAcess.Instance().Run("FTSP_130013", sqlInteractiveParameters, v_connection, v_transaction, ref htPra);
						}
						catch(Exception err)
						{
		                	blnRes = false;
		                	strErrorInfo = err.Message;
						}
					}
					else
					{
						SqlParameter[] sqlInteractiveParameters = new SqlParameter[3];
						if (sqlParameters.Length > 0)
						{
							sqlParameters.CopyTo(sqlInteractiveParameters, 1);
						}
						sqlInteractiveParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
						sqlInteractiveParameters[0].Direction = ParameterDirection.ReturnValue;
						try
						{
							// The edit access call runs FTSP_130013; a thrown exception becomes
							// blnRes false with its message.
							htPra = CSqlServerDataEditAcess.Instance().Run("FTSP_130013", sqlInteractiveParameters, v_connection, v_transaction);
						}
	                    catch(Exception err)
	                    {
		                	blnRes = false;
		                	strErrorInfo = err.Message;
	                    }
					}
					CRunReturn blnReturn = new CRunReturn(blnRes, strErrorInfo, dtPra, htPra);					
					// A failed call rolls back the caller's transaction if it is still live.
					if(blnReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
					return blnReturn;
				}
                /// <summary>
                /// Wrapper for FTSP_130013 that owns its connection and commits only on success.
                /// </summary>
                public CRunReturn Run(CPara_130013 v_para)
                {
                    using(System.Data.SqlClient.SqlConnection cnn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                    {
                        cnn.Open();
                        SqlTransaction tran = cnn.BeginTransaction();
                        CRunReturn runReturn = Run(v_para, cnn,tran);
                        if (runReturn.IsSuccess)
                        {
                           tran.Commit();
                        }
                        return runReturn;
                    }
                }
                /// <summary>
                /// SP Name: FTSP_130015  Desc: 	提交箱明细表 箱信息 packing数量等数据   功能描述:执行T_XS_Packing 插入 或更新 同时修改箱信息中的装箱状态信息              
                /// </summary>
                public CRunReturn Run(CPara_130015 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
                {
                	// isQuery stays false, so this submit runs through the edit branch.
                	bool isQuery = false;
					DataTable dtPra = new DataTable();
					Hashtable htPra = new Hashtable();
                	bool blnRes = true;
		            string strErrorInfo = "";
					// Both arguments are input-only: @IDList and @Status. No output parameter is
					// built, so slot 0's return value is the only value the procedure sends back
					// through the parameters.
					SqlParameter[] sqlParameters = new SqlParameter[2];
						//入参:IDList
						sqlParameters[0] = new SqlParameter("@IDList",v_para.ParaDescription["IDList",ParameterDirection.Input].DataType);
						sqlParameters[0].Direction = v_para.ParaDescription["IDList",ParameterDirection.Input].IoType;
						// IDList carries a list of IDs as a single value; its SqlDbType comes from
						// the description entry.
						sqlParameters[0].Value = v_para.IDList;
						//入参:Status
						sqlParameters[1] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
						sqlParameters[1].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
						sqlParameters[1].Value = v_para.Status;
					if (isQuery)
					{
						try
						{
							// Three slots: return value at 0, @IDList at 1, @Status at 2.
							SqlParameter[] sqlInteractiveParameters = new SqlParameter[3];
							if (sqlParameters.Length > 0)
							{
								sqlParameters.CopyTo(sqlInteractiveParameters, 1);
							}
							sqlInteractiveParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
							sqlInteractiveParameters[0].Direction = ParameterDirection.ReturnValue;
							dtPra = CSqlServerDataQueryAcess.Instance().Run("FTSP_130015", sqlInteractiveParameters, v_connection, v_transaction, ref htPra);
						}
						catch(Exception err)
						{
		                	blnRes = false;
		                	strErrorInfo = err.Message;
						}
					}
					else
					{
						SqlParameter[] sqlInteractiveParameters = new SqlParameter[3];
						if (sqlParameters.Length > 0)
						{
							sqlParameters.CopyTo(sqlInteractiveParameters, 1);
						}
						sqlInteractiveParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
						sqlInteractiveParameters[0].Direction = ParameterDirection.ReturnValue;
						try
						{
							// The edit access call runs FTSP_130015 inside the caller's
							// transaction.
							htPra = CSqlServerDataEditAcess.Instance().Run("FTSP_130015", sqlInteractiveParameters, v_connection, v_transaction);
						}
	                    catch(Exception err)
	                    {
		                	blnRes = false;
		                	strErrorInfo = err.Message;
	                    }
					}
					CRunReturn blnReturn = new CRunReturn(blnRes, strErrorInfo, dtPra, htPra);					
					// On failure, a still-live caller transaction is rolled back, undoing any
					// earlier work the caller did in it.
					if(blnReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
					return blnReturn;
				}
                /// <summary>
                /// Wrapper for FTSP_130015: a new connection and transaction, committed only when
                /// the result reports success.
                /// </summary>
                public CRunReturn Run(CPara_130015 v_para)
                {
                    using(System.Data.SqlClient.SqlConnection cnn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                    {
                        cnn.Open();
                        SqlTransaction tran = cnn.BeginTransaction();
                        CRunReturn runReturn = Run(v_para, cnn,tran);
                        if (runReturn.IsSuccess)
                        {
                           tran.Commit();
                        }
                        return runReturn;
                    }
                }
                /// <summary>
                /// SP Name: FTSP_130016  Desc: 	查询对应发货单下的箱数据             
                /// </summary>
                public CRunReturn Run(CPara_130016 v_para)
                {
                    // Same pattern as the other wrappers: it opens a connection and transaction,
                    // hands both to the three-argument overload taking CPara_130016, and commits
                    // only when that result reports success.
                    using(System.Data.SqlClient.SqlConnection cnn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                    {
                        cnn.Open();
                        SqlTransaction tran = cnn.BeginTransaction();
                        CRunReturn runReturn = Run(v_para, cnn,tran);
                        if (runReturn.IsSuccess)
                        {
                           // The commit is needed even for this read, because the transaction was
                           // begun explicitly; without it the transaction ends uncommitted when
                           // the connection is disposed.
                           tran.Commit();
                        }
                        return runReturn;
                    }
                }
                }
                }
