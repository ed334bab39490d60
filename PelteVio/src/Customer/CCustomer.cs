/*
 * Runs the stored procedures FTSP_10001, FTSP_10002 and FTSP_10003, each fed from its own
 * parameter object: customer records, contact records, and a record described by a table, field,
 * operation and value. For each parameter type, one Run overload opens a connection from
 * CEnvironment's current connection string, begins a transaction, delegates, and commits only when
 * the result reports success. The overload that takes a connection and transaction builds the
 * SqlParameter array from the parameter object and puts a return-value slot in front of it. When
 * EditMode is 0 it calls a query accessor that fills a DataTable; otherwise it calls an edit
 * accessor that returns a Hashtable. It rolls back the transaction it was given when the call
 * throws. Every outcome comes back as a CRunReturn holding a success flag, an exception message,
 * the DataTable and the Hashtable, so callers can chain several calls on one transaction and
 * commit themselves.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio.Customer;
namespace PelteVio.Customer 
{	
	/// <summary>
	///-----------------------------------------------------------------------------------------------
	///Title		:	添加及修改客户数据服务程序
	///Explain	:	添加、修改客户资料
	///-----------------------------------------------------------------------------------------------
	///</summary>
	public partial class CCustomer
	{		
		/// <summary>
		/// Self-contained entry for customer data: it owns the connection and transaction for this
		/// single call. The inner Run has already rolled back on a reported failure, so a failed
		/// result is never committed.
		/// </summary>
		public CRunReturn Run(CPara_10001 v_para)
		{
            // The using block disposes the connection on every exit path. That includes an
            // exception thrown while the parameters are being built, which happens outside the
            // inner Run's try blocks and so skips both the commit here and the rollback there.
            using (SqlConnection wlocalConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction can be called on it.
                wlocalConnection.Open();
                // The transaction is created before the call, so the procedure's changes become
                // permanent only through the Commit below.
                SqlTransaction wlocalTrans = wlocalConnection.BeginTransaction();

                // Passing the local connection and transaction makes the inner overload run the
                // procedure inside this unit of work.
                CRunReturn wRunReturn = Run(v_para, wlocalConnection, wlocalTrans);

                // A false IsSuccess means the inner Run caught an exception and already rolled
                // back, so only the success path commits.
                if (wRunReturn.IsSuccess)
                    wlocalTrans.Commit();
                // The result is returned from inside the using block; the connection is disposed
                // after the return value has been computed.
                return wRunReturn;
            }
		}


        /// <summary>
        /// Core customer save or query. Callers that supply their own connection and transaction
        /// decide when to commit. However, this method rolls that transaction back itself when the
        /// procedure call throws, so a failure also undoes any earlier work sharing the same
        /// transaction.
        /// </summary>
        public CRunReturn Run(CPara_10001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{ 		
			#region 代码区
            // IsSelect chooses between the query accessor, which returns rows as a DataTable, and
            // the edit accessor, which returns a Hashtable.
            bool IsSelect = false;
			// Both containers start empty. On the edit path mydata is returned as this empty
			// table, and if the edit call throws, myHas is still this empty Hashtable.
			DataTable mydata = new DataTable();
			Hashtable myHas = new Hashtable();
			
			// Success is assumed until a catch block clears it. wMessage then holds the
			// exception's Message text and stays empty on success.
			bool wIsSuccess = true;
			string wMessage = "";
			

			// There is one slot per procedure parameter, 37 in all. Index order matters because
			// the whole array is later copied one position to the right, behind the return-value
			// slot.
			SqlParameter[] wParas = new SqlParameter[37];
			// Only EditMode 0 is treated as a read; any other value, including a negative one,
			// goes to the edit accessor.
			if(v_para.EditMode == 0){IsSelect = true;}

			//输入输出参数
			wParas[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			// Each parameter's SQL type and direction come from v_para.ParaDescription, looked up
			// by parameter name plus a direction key. The direction actually applied is the IoType
			// found there, and the value comes from the matching property of v_para.
			wParas[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			wParas[0].Value = v_para.EditMode;
			
			// ID and __CustNo are the only entries in this method looked up under the InputOutput
			// key.
			wParas[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			wParas[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			wParas[1].Value = v_para.ID;
			
			wParas[2] = new SqlParameter("@ParentID",v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			wParas[2].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
			wParas[2].Value = v_para.ParentID;
			
			wParas[3] = new SqlParameter("@CopyID",v_para.ParaDescription["CopyID",ParameterDirection.Input].DataType);
			wParas[3].Direction = v_para.ParaDescription["CopyID",ParameterDirection.Input].IoType;
			wParas[3].Value = v_para.CopyID;
			
			wParas[4] = new SqlParameter("@Shortname",v_para.ParaDescription["Shortname",ParameterDirection.Input].DataType);
			wParas[4].Direction = v_para.ParaDescription["Shortname",ParameterDirection.Input].IoType;
			wParas[4].Value = v_para.Shortname;
			
			wParas[5] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			wParas[5].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			wParas[5].Value = v_para.OpCode;
			
			wParas[6] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.Input].DataType);
			wParas[6].Direction = v_para.ParaDescription["CustNo",ParameterDirection.Input].IoType;
			wParas[6].Value = v_para.CustNo;
			
			wParas[7] = new SqlParameter("@GroupType",v_para.ParaDescription["GroupType",ParameterDirection.Input].DataType);
			wParas[7].Direction = v_para.ParaDescription["GroupType",ParameterDirection.Input].IoType;
			wParas[7].Value = v_para.GroupType;
			
			wParas[8] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			wParas[8].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			wParas[8].Value = v_para.CustName;
			
			wParas[9] = new SqlParameter("@Address",v_para.ParaDescription["Address",ParameterDirection.Input].DataType);
			wParas[9].Direction = v_para.ParaDescription["Address",ParameterDirection.Input].IoType;
			wParas[9].Value = v_para.Address;
			
			wParas[10] = new SqlParameter("@Country",v_para.ParaDescription["Country",ParameterDirection.Input].DataType);
			wParas[10].Direction = v_para.ParaDescription["Country",ParameterDirection.Input].IoType;
			wParas[10].Value = v_para.Country;
			
			wParas[11] = new SqlParameter("@Province",v_para.ParaDescription["Province",ParameterDirection.Input].DataType);
			wParas[11].Direction = v_para.ParaDescription["Province",ParameterDirection.Input].IoType;
			wParas[11].Value = v_para.Province;
			
			wParas[12] = new SqlParameter("@City",v_para.ParaDescription["City",ParameterDirection.Input].DataType);
			wParas[12].Direction = v_para.ParaDescription["City",ParameterDirection.Input].IoType;
			wParas[12].Value = v_para.City;
			
			wParas[13] = new SqlParameter("@ZipCode",v_para.ParaDescription["ZipCode",ParameterDirection.Input].DataType);
			wParas[13].Direction = v_para.ParaDescription["ZipCode",ParameterDirection.Input].IoType;
			wParas[13].Value = v_para.ZipCode;
			
			wParas[14] = new SqlParameter("@TelNo",v_para.ParaDescription["TelNo",ParameterDirection.Input].DataType);
			wParas[14].Direction = v_para.ParaDescription["TelNo",ParameterDirection.Input].IoType;
			wParas[14].Value = v_para.TelNo;
			
			wParas[15] = new SqlParameter("@FaxNO",v_para.ParaDescription["FaxNO",ParameterDirection.Input].DataType);
			wParas[15].Direction = v_para.ParaDescription["FaxNO",ParameterDirection.Input].IoType;
			wParas[15].Value = v_para.FaxNO;
			
			wParas[16] = new SqlParameter("@OpenBank",v_para.ParaDescription["OpenBank",ParameterDirection.Input].DataType);
			wParas[16].Direction = v_para.ParaDescription["OpenBank",ParameterDirection.Input].IoType;
			wParas[16].Value = v_para.OpenBank;
			
			wParas[17] = new SqlParameter("@AccountNo",v_para.ParaDescription["AccountNo",ParameterDirection.Input].DataType);
			wParas[17].Direction = v_para.ParaDescription["AccountNo",ParameterDirection.Input].IoType;
			wParas[17].Value = v_para.AccountNo;
			
			wParas[18] = new SqlParameter("@CustGrade",v_para.ParaDescription["CustGrade",ParameterDirection.Input].DataType);
			wParas[18].Direction = v_para.ParaDescription["CustGrade",ParameterDirection.Input].IoType;
			wParas[18].Value = v_para.CustGrade;
			
			wParas[19] = new SqlParameter("@MainProduct",v_para.ParaDescription["MainProduct",ParameterDirection.Input].DataType);
			wParas[19].Direction = v_para.ParaDescription["MainProduct",ParameterDirection.Input].IoType;
			wParas[19].Value = v_para.MainProduct;
			
			wParas[20] = new SqlParameter("@CustFromSrc",v_para.ParaDescription["CustFromSrc",ParameterDirection.Input].DataType);
			wParas[20].Direction = v_para.ParaDescription["CustFromSrc",ParameterDirection.Input].IoType;
			wParas[20].Value = v_para.CustFromSrc;
			
			wParas[21] = new SqlParameter("@BussType",v_para.ParaDescription["BussType",ParameterDirection.Input].DataType);
			wParas[21].Direction = v_para.ParaDescription["BussType",ParameterDirection.Input].IoType;
			wParas[21].Value = v_para.BussType;
			
			wParas[22] = new SqlParameter("@PhotoNum",v_para.ParaDescription["PhotoNum",ParameterDirection.Input].DataType);
			wParas[22].Direction = v_para.ParaDescription["PhotoNum",ParameterDirection.Input].IoType;
			wParas[22].Value = v_para.PhotoNum;
			
			wParas[23] = new SqlParameter("@FileNum",v_para.ParaDescription["FileNum",ParameterDirection.Input].DataType);
			wParas[23].Direction = v_para.ParaDescription["FileNum",ParameterDirection.Input].IoType;
			wParas[23].Value = v_para.FileNum;
			
			wParas[24] = new SqlParameter("@IsAutoNo",v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].DataType);
			wParas[24].Direction = v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].IoType;
			wParas[24].Value = v_para.IsAutoNo;
			
			wParas[25] = new SqlParameter("@CustColor",v_para.ParaDescription["CustColor",ParameterDirection.Input].DataType);
			wParas[25].Direction = v_para.ParaDescription["CustColor",ParameterDirection.Input].IoType;
			wParas[25].Value = v_para.CustColor;
			
			wParas[26] = new SqlParameter("@Summary",v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
			wParas[26].Direction = v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
			wParas[26].Value = v_para.Summary;
			
			wParas[27] = new SqlParameter("@Continent",v_para.ParaDescription["Continent",ParameterDirection.Input].DataType);
			wParas[27].Direction = v_para.ParaDescription["Continent",ParameterDirection.Input].IoType;
			wParas[27].Value = v_para.Continent;
			
			wParas[28] = new SqlParameter("@OperPurview",v_para.ParaDescription["OperPurview",ParameterDirection.Input].DataType);
			wParas[28].Direction = v_para.ParaDescription["OperPurview",ParameterDirection.Input].IoType;
			wParas[28].Value = v_para.OperPurview;
			wParas[29] = new SqlParameter("@IsShare",v_para.ParaDescription["IsShare",ParameterDirection.ReturnValue].DataType);
			wParas[29].Direction = v_para.ParaDescription["IsShare",ParameterDirection.ReturnValue].IoType;
			
			wParas[30] = new SqlParameter("@ShopLoginName",v_para.ParaDescription["ShopLoginName",ParameterDirection.Input].DataType);
			wParas[30].Direction = v_para.ParaDescription["ShopLoginName",ParameterDirection.Input].IoType;
			wParas[30].Value = v_para.ShopLoginName;
			
			wParas[31] = new SqlParameter("@ShopPassword",v_para.ParaDescription["ShopPassword",ParameterDirection.Input].DataType);
			wParas[31].Direction = v_para.ParaDescription["ShopPassword",ParameterDirection.Input].IoType;
			wParas[31].Value = v_para.ShopPassword;
			
			wParas[32] = new SqlParameter("@IsSyncShop",v_para.ParaDescription["IsSyncShop",ParameterDirection.Input].DataType);
			wParas[32].Direction = v_para.ParaDescription["IsSyncShop",ParameterDirection.Input].IoType;
			wParas[32].Value = v_para.IsSyncShop;
			
			wParas[33] = new SqlParameter("@ShopRegisterID",v_para.ParaDescription["ShopRegisterID",ParameterDirection.Input].DataType);
			wParas[33].Direction = v_para.ParaDescription["ShopRegisterID",ParameterDirection.Input].IoType;
			wParas[33].Value = v_para.ShopRegisterID;
			
			wParas[34] = new SqlParameter("@ShopID",v_para.ParaDescription["ShopID",ParameterDirection.Input].DataType);
			wParas[34].Direction = v_para.ParaDescription["ShopID",ParameterDirection.Input].IoType;
			wParas[34].Value = v_para.ShopID;
			
			wParas[35] = new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
			wParas[35].Direction = v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			wParas[35].Value = v_para.ApproveStatus;
			
			// __CustNo is the last entry. Its index 36 becomes 37 once the array is shifted behind
			// the return-value slot.
			wParas[36] = new SqlParameter("@__CustNo",v_para.ParaDescription["__CustNo",ParameterDirection.InputOutput].DataType);
			wParas[36].Direction = v_para.ParaDescription["__CustNo",ParameterDirection.InputOutput].IoType;
			wParas[36].Value = v_para.__CustNo;
			
			// On the query path the procedure's rows become the DataTable, and myHas is passed by
			// ref so the accessor can fill or replace it.
			if(IsSelect)
			{
				try
				{
                    // The 38 slots are the 37 parameters plus a leading return-value slot. CopyTo
                    // with start index 1 moves wParas[0] (@EditMode) to wRetPara[1] and wParas[36]
                    // (@__CustNo) to wRetPara[37], leaving index 0 free.
                    SqlParameter[] wRetPara = new SqlParameter[38];
                    if (wParas.Length > 0) wParas.CopyTo(wRetPara, 1);		
					// @tradesysreturn is an Int with ReturnValue direction. It has to go at index
					// 0 because the copy above has already filled indexes 1 to 37.
					wRetPara[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					wRetPara[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The call runs on the caller's connection and transaction, so it sees, and
                    // becomes part of, any uncommitted work done earlier in that transaction.
                    mydata = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_10001", wRetPara, v_connection, v_transaction, ref myHas);
					
				}
				catch(Exception e)
				{
					// The exception is turned into a failed result instead of being rethrown, and
					// only its Message text is kept.
					wIsSuccess = false;
					wMessage = e.Message;	
				}			
			}
			else
			{				
                // The edit path builds the same 38-slot shifted array as the query path. Here it
                // is built before the try, so only the accessor call itself is guarded.
                SqlParameter[] wRetPara = new SqlParameter[38];
                if (wParas.Length > 0) wParas.CopyTo(wRetPara, 1);		
                wRetPara[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                wRetPara[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // The Hashtable from the edit accessor replaces the empty one, while mydata
                    // stays the empty table created above.
                    myHas = CSqlServerDataEditAcess.Instance().Run(@"FTSP_10001", wRetPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    wIsSuccess = false;
                    wMessage = e.Message;
                }
			}
			// Both containers are returned whatever happened, so callers must check IsSuccess
			// before relying on their contents.
			CRunReturn wReturn = new CRunReturn(wIsSuccess,wMessage,mydata,myHas);
			if(wReturn.IsSuccess == false)
			{
				// A completed SqlTransaction reports a null Connection, so this check skips a
				// transaction already committed or rolled back. A null transaction from the caller
				// is simply ignored.
				if(v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return wReturn;
			#endregion
		}


        /// <summary>
        /// Same self-contained wrapper as for customer data, applied to contact records: open,
        /// begin, delegate, and commit only on success.
        /// </summary>
        public CRunReturn Run(CPara_10002 v_para)
        {
            using (SqlConnection wlocalConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                wlocalConnection.Open();
                SqlTransaction wlocalTrans = wlocalConnection.BeginTransaction();

                // The inner overload rolls back by itself on failure, so this wrapper only has to
                // decide whether to commit.
                CRunReturn wRunReturn = Run(v_para, wlocalConnection, wlocalTrans);

                if (wRunReturn.IsSuccess)
                    wlocalTrans.Commit();
                return wRunReturn;
            }
        }


        /// <summary>
        /// Contact save or query against FTSP_10002, following the same build, shift, call and
        /// rollback steps as the customer overload. It has 24 parameters, and a birth date value is
        /// normalised before sending.
        /// </summary>
        public CRunReturn Run(CPara_10002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 代码区
            bool IsSelect = false;
            DataTable mydata = new DataTable();
            Hashtable myHas = new Hashtable();

            bool wIsSuccess = true;
            string wMessage = "";


            // The array has 24 slots; the shifted array built below has 25.
            SqlParameter[] wParas = new SqlParameter[24];
            if (v_para.EditMode == 0) { IsSelect = true; }

            //输入输出参数
            wParas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            wParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            wParas[0].Value = v_para.EditMode;

            wParas[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            wParas[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            wParas[1].Value = v_para.CustID;

            // LinkID is the only entry in this method looked up under the InputOutput key.
            wParas[2] = new SqlParameter("@LinkID", v_para.ParaDescription["LinkID", ParameterDirection.InputOutput].DataType);
            wParas[2].Direction = v_para.ParaDescription["LinkID", ParameterDirection.InputOutput].IoType;
            wParas[2].Value = v_para.LinkID;

            wParas[3] = new SqlParameter("@LinkName", v_para.ParaDescription["LinkName", ParameterDirection.Input].DataType);
            wParas[3].Direction = v_para.ParaDescription["LinkName", ParameterDirection.Input].IoType;
            wParas[3].Value = v_para.LinkName;

            wParas[4] = new SqlParameter("@HeadShip", v_para.ParaDescription["HeadShip", ParameterDirection.Input].DataType);
            wParas[4].Direction = v_para.ParaDescription["HeadShip", ParameterDirection.Input].IoType;
            wParas[4].Value = v_para.HeadShip;

            wParas[5] = new SqlParameter("@BornDate", v_para.ParaDescription["BornDate", ParameterDirection.Input].DataType);
            wParas[5].Direction = v_para.ParaDescription["BornDate", ParameterDirection.Input].IoType;
            // A blank or placeholder birth date is sent to the database as NULL. Because of Trim,
            // "   " counts as blank, and IndexOf finds the 1900-01-01 marker anywhere in the
            // string. So "1900-01-01 00:00:00" becomes DBNull, while "1985-03-02" is sent
            // unchanged. A null BornDate throws here, outside any try, so the exception reaches
            // the caller and this method does no rollback.
            if (v_para.BornDate.Trim() == "" || v_para.BornDate.Trim().IndexOf("1900-01-01") != -1)
            {
                wParas[5].Value = DBNull.Value;
            }
            else
            {
                // The original, untrimmed string is sent, so any surrounding spaces reach the
                // database conversion.
                wParas[5].Value = v_para.BornDate;
            }

            wParas[6] = new SqlParameter("@LinkTel", v_para.ParaDescription["LinkTel", ParameterDirection.Input].DataType);
            wParas[6].Direction = v_para.ParaDescription["LinkTel", ParameterDirection.Input].IoType;
            wParas[6].Value = v_para.LinkTel;

            wParas[7] = new SqlParameter("@LinkFax", v_para.ParaDescription["LinkFax", ParameterDirection.Input].DataType);
            wParas[7].Direction = v_para.ParaDescription["LinkFax", ParameterDirection.Input].IoType;
            wParas[7].Value = v_para.LinkFax;

            wParas[8] = new SqlParameter("@LinkMobile", v_para.ParaDescription["LinkMobile", ParameterDirection.Input].DataType);
            wParas[8].Direction = v_para.ParaDescription["LinkMobile", ParameterDirection.Input].IoType;
            wParas[8].Value = v_para.LinkMobile;

            wParas[9] = new SqlParameter("@LinkEmail", v_para.ParaDescription["LinkEmail", ParameterDirection.Input].DataType);
            wParas[9].Direction = v_para.ParaDescription["LinkEmail", ParameterDirection.Input].IoType;
            wParas[9].Value = v_para.LinkEmail;

            wParas[10] = new SqlParameter("@LinkMSN", v_para.ParaDescription["LinkMSN", ParameterDirection.Input].DataType);
            wParas[10].Direction = v_para.ParaDescription["LinkMSN", ParameterDirection.Input].IoType;
            wParas[10].Value = v_para.LinkMSN;

            wParas[11] = new SqlParameter("@LinkSkype", v_para.ParaDescription["LinkSkype", ParameterDirection.Input].DataType);
            wParas[11].Direction = v_para.ParaDescription["LinkSkype", ParameterDirection.Input].IoType;
            wParas[11].Value = v_para.LinkSkype;

            wParas[12] = new SqlParameter("@LinkQQ", v_para.ParaDescription["LinkQQ", ParameterDirection.Input].DataType);
            wParas[12].Direction = v_para.ParaDescription["LinkQQ", ParameterDirection.Input].IoType;
            wParas[12].Value = v_para.LinkQQ;

            wParas[13] = new SqlParameter("@SoonAddr", v_para.ParaDescription["SoonAddr", ParameterDirection.Input].DataType);
            wParas[13].Direction = v_para.ParaDescription["SoonAddr", ParameterDirection.Input].IoType;
            wParas[13].Value = v_para.SoonAddr;

            wParas[14] = new SqlParameter("@LinkMemo", v_para.ParaDescription["LinkMemo", ParameterDirection.Input].DataType);
            wParas[14].Direction = v_para.ParaDescription["LinkMemo", ParameterDirection.Input].IoType;
            wParas[14].Value = v_para.LinkMemo;

            wParas[15] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            wParas[15].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            wParas[15].Value = v_para.SortID;

            wParas[16] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            wParas[16].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            wParas[16].Value = v_para.Status;

            wParas[17] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            wParas[17].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            wParas[17].Value = v_para.OpCode;

            wParas[18] = new SqlParameter("@OpNames", v_para.ParaDescription["OpNames", ParameterDirection.Input].DataType);
            wParas[18].Direction = v_para.ParaDescription["OpNames", ParameterDirection.Input].IoType;
            wParas[18].Value = v_para.OpNames;
            wParas[19] = new SqlParameter("@LinkID", v_para.ParaDescription["LinkID", ParameterDirection.ReturnValue].DataType);
            wParas[19].Direction = v_para.ParaDescription["LinkID", ParameterDirection.ReturnValue].IoType;

            wParas[20] = new SqlParameter("@CanShopProduct", v_para.ParaDescription["CanShopProduct", ParameterDirection.Input].DataType);
            wParas[20].Direction = v_para.ParaDescription["CanShopProduct", ParameterDirection.Input].IoType;
            wParas[20].Value = v_para.CanShopProduct;

            wParas[21] = new SqlParameter("@ShopLoginIP", v_para.ParaDescription["ShopLoginIP", ParameterDirection.Input].DataType);
            wParas[21].Direction = v_para.ParaDescription["ShopLoginIP", ParameterDirection.Input].IoType;
            wParas[21].Value = v_para.ShopLoginIP;

            wParas[22] = new SqlParameter("@ISBREAK", v_para.ParaDescription["ISBREAK", ParameterDirection.Input].DataType);
            wParas[22].Direction = v_para.ParaDescription["ISBREAK", ParameterDirection.Input].IoType;
            wParas[22].Value = v_para.ISBREAK;

            wParas[23] = new SqlParameter("@LinkWW", v_para.ParaDescription["LinkWW", ParameterDirection.Input].DataType);
            wParas[23].Direction = v_para.ParaDescription["LinkWW", ParameterDirection.Input].IoType;
            wParas[23].Value = v_para.LinkWW;

            // EditMode 0 queries FTSP_10002 into a DataTable; any other mode takes the edit path
            // and returns a Hashtable.
            if (IsSelect)
            {
                try
                {
                    // The 25 slots are the 24 parameters plus @tradesysreturn at index 0. The
                    // shifted copy puts @EditMode at index 1 and @LinkWW, which is wParas[23], at
                    // index 24.
                    SqlParameter[] wRetPara = new SqlParameter[25];
                    if (wParas.Length > 0) wParas.CopyTo(wRetPara, 1);
                    wRetPara[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    wRetPara[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // This runs inside the caller's transaction, so the rows read can include
                    // changes that transaction has not yet committed.
                    mydata = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_10002", wRetPara, v_connection, v_transaction, ref myHas);

                }
                catch (Exception e)
                {
                    // A failure keeps only the exception text, and the rollback further down then
                    // undoes the caller's transaction.
                    wIsSuccess = false;
                    wMessage = e.Message;
                }
            }
            else
            {
                // The same 25-slot layout is used for edits, built before the try so that only the
                // accessor call is guarded.
                SqlParameter[] wRetPara = new SqlParameter[25];
                if (wParas.Length > 0) wParas.CopyTo(wRetPara, 1);
                wRetPara[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                wRetPara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The returned Hashtable replaces the empty one; on this path mydata remains
                    // an empty DataTable.
                    myHas = CSqlServerDataEditAcess.Instance().Run(@"FTSP_10002", wRetPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    wIsSuccess = false;
                    wMessage = e.Message;
                }
            }

            // The returned object always carries both containers, even when the call failed.
            CRunReturn wReturn = new CRunReturn(wIsSuccess, wMessage, mydata, myHas);
            if (wReturn.IsSuccess == false)
            {
                // The rollback is skipped when the transaction is null or already completed, since
                // a finished SqlTransaction reports a null Connection.
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
            }
            return wReturn;
            #endregion
        }


        /// <summary>
        /// Wrapper for the third procedure: it opens a fresh connection, starts a transaction,
        /// delegates, and commits only a successful result.
        /// </summary>
        public CRunReturn Run(CPara_10003 v_para)
        {
            using (SqlConnection wlocalConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                wlocalConnection.Open();
                SqlTransaction wlocalTrans = wlocalConnection.BeginTransaction();

                CRunReturn wRunReturn = Run(v_para, wlocalConnection, wlocalTrans);

                if (wRunReturn.IsSuccess)
                    wlocalTrans.Commit();
                return wRunReturn;
            }
        }


        /// <summary>
        /// Runs FTSP_10003 with eight values: a validation type, a table name, a field name, an
        /// operation, a field value, a sort order, plus the mode and the ID. Mode selection, array
        /// shifting and rollback on failure work as in the other overloads.
        /// </summary>
        public CRunReturn Run(CPara_10003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            #region 代码区
            bool IsSelect = false;
            DataTable mydata = new DataTable();
            Hashtable myHas = new Hashtable();

            bool wIsSuccess = true;
            string wMessage = "";


            // The array has eight slots, later shifted into a nine-slot array with the return
            // value first.
            SqlParameter[] wParas = new SqlParameter[8];
            if (v_para.EditMode == 0) { IsSelect = true; }

            //输入输出参数
            wParas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            wParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            wParas[0].Value = v_para.EditMode;

            // ID is the only entry among the eight looked up under the InputOutput key.
            wParas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            wParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            wParas[1].Value = v_para.ID;

            wParas[2] = new SqlParameter("@ValidType", v_para.ParaDescription["ValidType", ParameterDirection.Input].DataType);
            wParas[2].Direction = v_para.ParaDescription["ValidType", ParameterDirection.Input].IoType;
            wParas[2].Value = v_para.ValidType;

            // TableName, FieldName and FieldValue reach the procedure only as parameter values;
            // this method builds no SQL text from them.
            wParas[3] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
            wParas[3].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
            wParas[3].Value = v_para.TableName;

            wParas[4] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
            wParas[4].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
            wParas[4].Value = v_para.FieldName;

            wParas[5] = new SqlParameter("@Operate", v_para.ParaDescription["Operate", ParameterDirection.Input].DataType);
            wParas[5].Direction = v_para.ParaDescription["Operate", ParameterDirection.Input].IoType;
            wParas[5].Value = v_para.Operate;

            wParas[6] = new SqlParameter("@FieldValue", v_para.ParaDescription["FieldValue", ParameterDirection.Input].DataType);
            wParas[6].Direction = v_para.ParaDescription["FieldValue", ParameterDirection.Input].IoType;
            wParas[6].Value = v_para.FieldValue;

            wParas[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            wParas[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            wParas[7].Value = v_para.SortID;

            if (IsSelect)
            {
                try
                {
                    // The nine slots are the eight parameters plus the return slot: wParas[0]
                    // (@EditMode) lands at index 1 and wParas[7] (@SortID) at index 8.
                    SqlParameter[] wRetPara = new SqlParameter[9];
                    if (wParas.Length > 0) wParas.CopyTo(wRetPara, 1);
                    wRetPara[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    wRetPara[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The DataTable comes from the procedure's result set, and myHas can be filled
                    // or replaced through the ref argument.
                    mydata = CSqlServerDataQueryAcess.Instance().Run(@"FTSP_10003", wRetPara, v_connection, v_transaction, ref myHas);

                }
                catch (Exception e)
                {
                    // The caught exception's message becomes the result text, and the transaction
                    // is rolled back below.
                    wIsSuccess = false;
                    wMessage = e.Message;
                }
            }
            else
            {
                // The edit path uses the same nine-slot shifted layout as the query path, built
                // outside the try.
                SqlParameter[] wRetPara = new SqlParameter[9];
                if (wParas.Length > 0) wParas.CopyTo(wRetPara, 1);
                wRetPara[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                wRetPara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path mydata remains the empty DataTable created at the start.
                    myHas = CSqlServerDataEditAcess.Instance().Run(@"FTSP_10003", wRetPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    wIsSuccess = false;
                    wMessage = e.Message;
                }
            }
            // The success flag, message and both containers are packaged together whatever the
            // outcome.
            CRunReturn wReturn = new CRunReturn(wIsSuccess, wMessage, mydata, myHas);
            if (wReturn.IsSuccess == false)
            {
                // The rollback applies only to a live transaction; a null or already completed one
                // is left alone.
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();
            }
            return wReturn;
            #endregion
        }


        /// <summary>
        /// Wrapper for CPara_10004 following the same pattern: it opens a fresh connection from
        /// CEnvironment's current connection string, begins a transaction, and delegates to the
        /// overload that takes them.
        /// </summary>
        public CRunReturn Run(CPara_10004 v_para)
        {
            using (SqlConnection wlocalConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                wlocalConnection.Open();
                // The transaction belongs to this method, and the commit below is its only way of
                // making the changes permanent.
                SqlTransaction wlocalTrans = wlocalConnection.BeginTransaction();

                CRunReturn wRunReturn = Run(v_para, wlocalConnection, wlocalTrans);

                // Commit happens only on success. A failed result leaves the transaction
                // uncommitted when the using block disposes the connection.
                if (wRunReturn.IsSuccess)
                    wlocalTrans.Commit();
                return wRunReturn;
            }
        }

    }
}
