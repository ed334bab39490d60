/*
 * Runs customer-related stored procedures, one Run overload per parameter class, and wraps each
 * outcome in a CRunReturn. Each three-argument overload turns the fields of its parameter object
 * into SqlParameters, typing and directing each one from the object's ParaDescription. It then
 * puts an integer return-value parameter in front and calls the procedure through the query
 * accessor when EditMode is 0, or through the edit accessor otherwise. Exceptions are caught and
 * reported through the CRunReturn, and they roll back the caller's transaction while it still has
 * a connection. The one-argument overloads open their own connection and transaction, hand off to
 * the matching three-argument overload, and commit only when it reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public partial class CCustomer
    {
        /// <summary>
        /// Sends a customer record's 29 fields to FTSP_10110 on the caller's connection and
        /// transaction. The caller keeps ownership of both. This method never commits, but it rolls
        /// the transaction back when the call fails, so after a failed result the caller should not
        /// commit or keep using that transaction.
        /// </summary>
        public CRunReturn Run(CPara_10110 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Selects the accessor. It stays false for any nonzero EditMode, which sends the call
            // through the edit accessor and leaves the returned DataTable empty.
            bool m_bQuery=false;
            // Returned unchanged on the edit path and on failure, so callers always get a non-null
            // table, though it may have no columns or rows.
            DataTable m_OutDataTable = new DataTable();
            Hashtable m_Hashtable = new Hashtable();
            // Starts as success and is set to false only by a caught exception. Nothing here reads
            // the procedure's return value to decide success.
            bool m_Result=true; 
            string m_ErrMsg="";

            // Sized to exactly the 29 fields filled in below. Adding a field needs a larger size,
            // a new index and an entry under the same name in ParaDescription.
            SqlParameter[] l_parInput=new SqlParameter[29];

            // EditMode 0 means query. Every other value, negatives included, means edit.
            if(v_para.EditMode==0)
            {
                m_bQuery=true;
            }

            
                // Each parameter takes its SQL type and its direction from the ParaDescription
                // entry found by name and Input. The direction is whatever IoType that entry
                // holds, not necessarily Input. Each field therefore needs an entry in the
                // description under the same name.
                l_parInput[0]=new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
                l_parInput[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
                // Values are assigned as the parameter object holds them. The provider converts
                // them to the described DataType when the command runs.
                l_parInput[0].Value = v_para.EditMode;
                l_parInput[1]=new SqlParameter("@ParentID", v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
                l_parInput[1].Direction=v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
                l_parInput[1].Value = v_para.ParentID;
                l_parInput[2]=new SqlParameter("@CustNo", v_para.ParaDescription["CustNo",ParameterDirection.Input].DataType);
                l_parInput[2].Direction=v_para.ParaDescription["CustNo",ParameterDirection.Input].IoType;
                l_parInput[2].Value = v_para.CustNo;
                l_parInput[3]=new SqlParameter("@Shortname", v_para.ParaDescription["Shortname",ParameterDirection.Input].DataType);
                l_parInput[3].Direction=v_para.ParaDescription["Shortname",ParameterDirection.Input].IoType;
                l_parInput[3].Value = v_para.Shortname;
                l_parInput[4]=new SqlParameter("@CustName", v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
                l_parInput[4].Direction=v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
                l_parInput[4].Value = v_para.CustName;
                l_parInput[5]=new SqlParameter("@Address", v_para.ParaDescription["Address",ParameterDirection.Input].DataType);
                l_parInput[5].Direction=v_para.ParaDescription["Address",ParameterDirection.Input].IoType;
                l_parInput[5].Value = v_para.Address;
                l_parInput[6]=new SqlParameter("@ZipCode", v_para.ParaDescription["ZipCode",ParameterDirection.Input].DataType);
                l_parInput[6].Direction=v_para.ParaDescription["ZipCode",ParameterDirection.Input].IoType;
                l_parInput[6].Value = v_para.ZipCode;
                l_parInput[7]=new SqlParameter("@TelNo", v_para.ParaDescription["TelNo",ParameterDirection.Input].DataType);
                l_parInput[7].Direction=v_para.ParaDescription["TelNo",ParameterDirection.Input].IoType;
                l_parInput[7].Value = v_para.TelNo;
                l_parInput[8]=new SqlParameter("@FaxNo", v_para.ParaDescription["FaxNo",ParameterDirection.Input].DataType);
                l_parInput[8].Direction=v_para.ParaDescription["FaxNo",ParameterDirection.Input].IoType;
                l_parInput[8].Value = v_para.FaxNo;
                l_parInput[9]=new SqlParameter("@Country", v_para.ParaDescription["Country",ParameterDirection.Input].DataType);
                l_parInput[9].Direction=v_para.ParaDescription["Country",ParameterDirection.Input].IoType;
                l_parInput[9].Value = v_para.Country;
                l_parInput[10]=new SqlParameter("@Province", v_para.ParaDescription["Province",ParameterDirection.Input].DataType);
                l_parInput[10].Direction=v_para.ParaDescription["Province",ParameterDirection.Input].IoType;
                l_parInput[10].Value = v_para.Province;
                l_parInput[11]=new SqlParameter("@City", v_para.ParaDescription["City",ParameterDirection.Input].DataType);
                l_parInput[11].Direction=v_para.ParaDescription["City",ParameterDirection.Input].IoType;
                l_parInput[11].Value = v_para.City;
                l_parInput[12]=new SqlParameter("@Continent", v_para.ParaDescription["Continent",ParameterDirection.Input].DataType);
                l_parInput[12].Direction=v_para.ParaDescription["Continent",ParameterDirection.Input].IoType;
                l_parInput[12].Value = v_para.Continent;
                l_parInput[13]=new SqlParameter("@OpenBank", v_para.ParaDescription["OpenBank",ParameterDirection.Input].DataType);
                l_parInput[13].Direction=v_para.ParaDescription["OpenBank",ParameterDirection.Input].IoType;
                l_parInput[13].Value = v_para.OpenBank;
                l_parInput[14]=new SqlParameter("@AccountNo", v_para.ParaDescription["AccountNo",ParameterDirection.Input].DataType);
                l_parInput[14].Direction=v_para.ParaDescription["AccountNo",ParameterDirection.Input].IoType;
                l_parInput[14].Value = v_para.AccountNo;
                l_parInput[15]=new SqlParameter("@CustFromSrc", v_para.ParaDescription["CustFromSrc",ParameterDirection.Input].DataType);
                l_parInput[15].Direction=v_para.ParaDescription["CustFromSrc",ParameterDirection.Input].IoType;
                l_parInput[15].Value = v_para.CustFromSrc;
                l_parInput[16]=new SqlParameter("@BussType", v_para.ParaDescription["BussType",ParameterDirection.Input].DataType);
                l_parInput[16].Direction=v_para.ParaDescription["BussType",ParameterDirection.Input].IoType;
                l_parInput[16].Value = v_para.BussType;
                l_parInput[17]=new SqlParameter("@MainProduct", v_para.ParaDescription["MainProduct",ParameterDirection.Input].DataType);
                l_parInput[17].Direction=v_para.ParaDescription["MainProduct",ParameterDirection.Input].IoType;
                l_parInput[17].Value = v_para.MainProduct;
                l_parInput[18]=new SqlParameter("@CustGrade", v_para.ParaDescription["CustGrade",ParameterDirection.Input].DataType);
                l_parInput[18].Direction=v_para.ParaDescription["CustGrade",ParameterDirection.Input].IoType;
                l_parInput[18].Value = v_para.CustGrade;
                l_parInput[19]=new SqlParameter("@CustColor", v_para.ParaDescription["CustColor",ParameterDirection.Input].DataType);
                l_parInput[19].Direction=v_para.ParaDescription["CustColor",ParameterDirection.Input].IoType;
                l_parInput[19].Value = v_para.CustColor;
                l_parInput[20]=new SqlParameter("@GroupType", v_para.ParaDescription["GroupType",ParameterDirection.Input].DataType);
                l_parInput[20].Direction=v_para.ParaDescription["GroupType",ParameterDirection.Input].IoType;
                l_parInput[20].Value = v_para.GroupType;
                l_parInput[21]=new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
                l_parInput[21].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
                l_parInput[21].Value = v_para.OpCode;
                l_parInput[22]=new SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].DataType);
                l_parInput[22].Direction=v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].IoType;
                l_parInput[22].Value = v_para.IsAutoNo;
                l_parInput[23]=new SqlParameter("@Summary", v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
                l_parInput[23].Direction=v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
                l_parInput[23].Value = v_para.Summary;
                l_parInput[24]=new SqlParameter("@OperPurview", v_para.ParaDescription["OperPurview",ParameterDirection.Input].DataType);
                l_parInput[24].Direction=v_para.ParaDescription["OperPurview",ParameterDirection.Input].IoType;
                l_parInput[24].Value = v_para.OperPurview;
                l_parInput[25]=new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
                l_parInput[25].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
                l_parInput[25].Value = v_para.Status;
                l_parInput[26]=new SqlParameter("@CustID", v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
                l_parInput[26].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
                l_parInput[26].Value = v_para.CustID;
                l_parInput[27]=new SqlParameter("@ISSELECTED", v_para.ParaDescription["ISSELECTED",ParameterDirection.Input].DataType);
                l_parInput[27].Direction=v_para.ParaDescription["ISSELECTED",ParameterDirection.Input].IoType;
                l_parInput[27].Value = v_para.ISSELECTED;
                l_parInput[28]=new SqlParameter("@GroupNo", v_para.ParaDescription["GroupNo",ParameterDirection.Input].DataType);
                l_parInput[28].Direction=v_para.ParaDescription["GroupNo",ParameterDirection.Input].IoType;
                l_parInput[28].Value = v_para.GroupNo;
            
            

            // Both branches build the same parameter array. They differ only in which accessor
            // runs and which result is kept: the table for a query, the hashtable for an edit.
            if(m_bQuery == true)
            {
                try
                {
                    // One slot larger than the inputs, because slot 0 holds the return value. With
                    // 29 inputs the array has 30 entries, and the inputs land at positions 1
                    // through 29.
                    SqlParameter[] l_parInputLocal=new SqlParameter[l_parInput.Length+1];

                    // Always true here, since the array has 29 entries. With an empty input list
                    // the copy would simply be skipped.
                    if(l_parInput.Length>0)
                    {
                        // CopyTo with offset 1 copies references, so the same SqlParameter objects
                        // sit in both arrays.
                        l_parInput.CopyTo(l_parInputLocal,1);
                    }

                    // Collects the procedure's integer RETURN value. It is always placed first,
                    // and this method does not read it afterwards.
                    l_parInputLocal[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    l_parInputLocal[0].Direction=ParameterDirection.ReturnValue;

                    // The hashtable is passed by ref so the query accessor can fill or replace it.
                    // A query can therefore return extra values alongside the table.
                    m_OutDataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_10110",l_parInputLocal,v_connection,v_transaction,ref m_Hashtable);
                }
                catch(Exception v_e)
                {
                    // Only the exception message is kept. The exception type and stack trace do
                    // not reach the caller.
                    m_Result=false;
                    m_ErrMsg=v_e.Message;
                }
            }
            else
            {
                // Built outside the try, unlike the query branch. These steps only allocate arrays
                // and copy references.
                SqlParameter[] l_parInputLocal=new SqlParameter[l_parInput.Length+1];
                if(l_parInput.Length>0)
                {
                    l_parInput.CopyTo(l_parInputLocal,1);
                }
                l_parInputLocal[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                l_parInputLocal[0].Direction=ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns a hashtable that replaces the empty one created
                    // above. The DataTable stays empty on this path.
                    m_Hashtable=CSqlServerDataEditAcess.Instance().Run("FTSP_10110",l_parInputLocal,v_connection,v_transaction);
                }
                catch(Exception v_e)
                {
                    // If the call throws, m_Hashtable keeps the earlier empty instance because the
                    // assignment never happened.
                    m_Result=false;
                    m_ErrMsg=v_e.Message;
                }
            }

            CRunReturn v_RunReturn;
            // Packs the success flag, message, table and hashtable together, so one return object
            // serves both the query and the edit path.
            v_RunReturn=new CRunReturn(m_Result,m_ErrMsg,m_OutDataTable,m_Hashtable);

            // Rolls back only on failure, and only when there is a transaction whose Connection is
            // still set. A transaction that was already committed or rolled back has a null
            // Connection, so it is skipped rather than rolled back a second time.
            if((!v_RunReturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
            {
                // This call is outside any try. An exception thrown here propagates to the caller
                // instead of being reported in the CRunReturn.
                v_transaction.Rollback();
            }


            return v_RunReturn;
        }


        /// <summary>
        /// Runs the CPara_10111 call in a transaction of its own. It opens a connection from the
        /// current environment's connection string, begins a transaction, hands off to the
        /// three-argument overload and commits on success.
        /// </summary>
        public CRunReturn Run(CPara_10111 v_para)
        {
            using(SqlConnection l_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be open before BeginTransaction can be called on it.
                l_connection.Open();
                SqlTransaction l_transaction=l_connection.BeginTransaction();
                CRunReturn v_RunReturn=Run(v_para,l_connection,l_transaction);
                // No commit is attempted on failure, because the inner overload has already rolled
                // back. The using block disposes the connection in both cases.
                if(v_RunReturn.IsSuccess)
                {
                    l_transaction.Commit();
                }
                // Returning from inside the using block still disposes the connection before the
                // caller receives the result.
                return v_RunReturn;
            }
        }

        /// <summary>
        /// Sends EditMode and CustID to FTSP_10111. It follows the same steps as the 10110
        /// overload, with 2 inputs and 3 array entries once the return value is added.
        /// </summary>
        public CRunReturn Run(CPara_10111 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool m_bQuery=false;
            DataTable m_OutDataTable = new DataTable();
            Hashtable m_Hashtable = new Hashtable();
            bool m_Result=true; 
            string m_ErrMsg="";

            // Two inputs: EditMode at 0 and CustID at 1. After the return value is put in front,
            // they become positions 1 and 2.
            SqlParameter[] l_parInput=new SqlParameter[2];

            // Only EditMode 0 produces a DataTable here. Every other mode returns just the edit
            // accessor's hashtable.
            if(v_para.EditMode==0)
            {
                m_bQuery=true;
            }

            
                l_parInput[0]=new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
                l_parInput[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
                l_parInput[0].Value = v_para.EditMode;
                l_parInput[1]=new SqlParameter("@CustID", v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
                l_parInput[1].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
                l_parInput[1].Value = v_para.CustID;
            
            

            if(m_bQuery == true)
            {
                try
                {
                    SqlParameter[] l_parInputLocal=new SqlParameter[l_parInput.Length+1];

                    if(l_parInput.Length>0)
                    {
                        l_parInput.CopyTo(l_parInputLocal,1);
                    }

                    l_parInputLocal[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    l_parInputLocal[0].Direction=ParameterDirection.ReturnValue;

                    // The same hashtable instance is passed by ref, so anything the query accessor
                    // puts into it travels back in the CRunReturn.
                    m_OutDataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_10111",l_parInputLocal,v_connection,v_transaction,ref m_Hashtable);
                }
                catch(Exception v_e)
                {
                    // On failure the table stays the empty one created at the top. Callers should
                    // check IsSuccess before reading rows.
                    m_Result=false;
                    m_ErrMsg=v_e.Message;
                }
            }
            else
            {
                SqlParameter[] l_parInputLocal=new SqlParameter[l_parInput.Length+1];
                if(l_parInput.Length>0)
                {
                    l_parInput.CopyTo(l_parInputLocal,1);
                }
                l_parInputLocal[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                l_parInputLocal[0].Direction=ParameterDirection.ReturnValue;
                try
                {
                    // A caught exception leaves the transaction to the rollback check below rather
                    // than rolling back here.
                    m_Hashtable=CSqlServerDataEditAcess.Instance().Run("FTSP_10111",l_parInputLocal,v_connection,v_transaction);
                }
                catch(Exception v_e)
                {
                    m_Result=false;
                    m_ErrMsg=v_e.Message;
                }
            }

            CRunReturn v_RunReturn;
            v_RunReturn=new CRunReturn(m_Result,m_ErrMsg,m_OutDataTable,m_Hashtable);

            // The same rule as above: roll back only on failure and only while the transaction
            // still has a connection.
            if((!v_RunReturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
            {
                v_transaction.Rollback();
            }


            return v_RunReturn;
        }


        /// <summary>
        /// Wrapper for the CPara_10112 call. It uses its own connection and transaction and commits
        /// only when the three-argument overload reports success.
        /// </summary>
        public CRunReturn Run(CPara_10112 v_para)
        {
            using(SqlConnection l_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                // The transaction is created here and passed down, so the inner overload's
                // rollback and this method's commit act on the same transaction.
                SqlTransaction l_transaction=l_connection.BeginTransaction();
                CRunReturn v_RunReturn=Run(v_para,l_connection,l_transaction);
                if(v_RunReturn.IsSuccess)
                {
                    l_transaction.Commit();
                }
                return v_RunReturn;
            }
        }

        /// <summary>
        /// Sends only EditMode to FTSP_10112. The array passed holds 2 entries: the return value at
        /// 0 and EditMode at 1.
        /// </summary>
        public CRunReturn Run(CPara_10112 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool m_bQuery=false;
            DataTable m_OutDataTable = new DataTable();
            Hashtable m_Hashtable = new Hashtable();
            bool m_Result=true; 
            string m_ErrMsg="";

            SqlParameter[] l_parInput=new SqlParameter[1];

            // EditMode is the only input, so it alone decides between the query accessor and the
            // edit accessor.
            if(v_para.EditMode==0)
            {
                m_bQuery=true;
            }

            
                l_parInput[0]=new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
                l_parInput[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
                l_parInput[0].Value = v_para.EditMode;
            
            

            if(m_bQuery == true)
            {
                try
                {
                    // With one input the local array has 2 slots. The copy starts at slot 1 so
                    // slot 0 stays free for the return value.
                    SqlParameter[] l_parInputLocal=new SqlParameter[l_parInput.Length+1];

                    if(l_parInput.Length>0)
                    {
                        l_parInput.CopyTo(l_parInputLocal,1);
                    }

                    l_parInputLocal[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    l_parInputLocal[0].Direction=ParameterDirection.ReturnValue;

                    m_OutDataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_10112",l_parInputLocal,v_connection,v_transaction,ref m_Hashtable);
                }
                catch(Exception v_e)
                {
                    m_Result=false;
                    m_ErrMsg=v_e.Message;
                }
            }
            else
            {
                SqlParameter[] l_parInputLocal=new SqlParameter[l_parInput.Length+1];
                if(l_parInput.Length>0)
                {
                    l_parInput.CopyTo(l_parInputLocal,1);
                }
                l_parInputLocal[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                l_parInputLocal[0].Direction=ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path only the hashtable carries data back. The DataTable in the
                    // result stays empty.
                    m_Hashtable=CSqlServerDataEditAcess.Instance().Run("FTSP_10112",l_parInputLocal,v_connection,v_transaction);
                }
                catch(Exception v_e)
                {
                    m_Result=false;
                    m_ErrMsg=v_e.Message;
                }
            }

            CRunReturn v_RunReturn;
            v_RunReturn=new CRunReturn(m_Result,m_ErrMsg,m_OutDataTable,m_Hashtable);

            // Rolls back the caller's transaction on failure. The one-argument wrapper then skips
            // its commit and disposes the connection.
            if((!v_RunReturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
            {
                v_transaction.Rollback();
            }


            return v_RunReturn;
        }


        /// <summary>
        /// Wrapper for the CPara_10114 call. It opens a connection, begins a transaction, hands
        /// off, and commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_10114 v_para)
        {
            using(SqlConnection l_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                SqlTransaction l_transaction=l_connection.BeginTransaction();
                CRunReturn v_RunReturn=Run(v_para,l_connection,l_transaction);
                if(v_RunReturn.IsSuccess)
                {
                    l_transaction.Commit();
                }
                return v_RunReturn;
            }
        }

        /// <summary>
        /// Sends CustID, NewCustID, OpCode, ErrTableCName and SetShare to FTSP_10114. None of these
        /// is EditMode, and m_bQuery is never set, so this overload always calls the edit accessor
        /// and always returns an empty DataTable.
        /// </summary>
        public CRunReturn Run(CPara_10114 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool m_bQuery=false;
            DataTable m_OutDataTable = new DataTable();
            Hashtable m_Hashtable = new Hashtable();
            bool m_Result=true; 
            string m_ErrMsg="";

            // Five inputs, which become positions 1 to 5 of the 6-entry array passed to the
            // procedure.
            SqlParameter[] l_parInput=new SqlParameter[5];

            
                // Each parameter's type and direction come from the description entry for its
                // name, as in the other overloads.
                l_parInput[0]=new SqlParameter("@CustID", v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
                l_parInput[0].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
                l_parInput[0].Value = v_para.CustID;
                l_parInput[1]=new SqlParameter("@NewCustID", v_para.ParaDescription["NewCustID",ParameterDirection.Input].DataType);
                l_parInput[1].Direction=v_para.ParaDescription["NewCustID",ParameterDirection.Input].IoType;
                l_parInput[1].Value = v_para.NewCustID;
                l_parInput[2]=new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
                l_parInput[2].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
                l_parInput[2].Value = v_para.OpCode;
                l_parInput[3]=new SqlParameter("@ErrTableCName", v_para.ParaDescription["ErrTableCName",ParameterDirection.Input].DataType);
                l_parInput[3].Direction=v_para.ParaDescription["ErrTableCName",ParameterDirection.Input].IoType;
                l_parInput[3].Value = v_para.ErrTableCName;
                l_parInput[4]=new SqlParameter("@SetShare", v_para.ParaDescription["SetShare",ParameterDirection.Input].DataType);
                l_parInput[4].Direction=v_para.ParaDescription["SetShare",ParameterDirection.Input].IoType;
                l_parInput[4].Value = v_para.SetShare;
            
            

            if(m_bQuery == true)
            {
                try
                {
                    SqlParameter[] l_parInputLocal=new SqlParameter[l_parInput.Length+1];

                    if(l_parInput.Length>0)
                    {
                        l_parInput.CopyTo(l_parInputLocal,1);
                    }

                    l_parInputLocal[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    l_parInputLocal[0].Direction=ParameterDirection.ReturnValue;

                    m_OutDataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_10114",l_parInputLocal,v_connection,v_transaction,ref m_Hashtable);
                }
                catch(Exception v_e)
                {
                    m_Result=false;
                    m_ErrMsg=v_e.Message;
                }
            }
            else
            {
                SqlParameter[] l_parInputLocal=new SqlParameter[l_parInput.Length+1];
                if(l_parInput.Length>0)
                {
                    l_parInput.CopyTo(l_parInputLocal,1);
                }
                l_parInputLocal[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                l_parInputLocal[0].Direction=ParameterDirection.ReturnValue;
                try
                {
                    // The hashtable from the edit accessor is the only data this overload returns
                    // on success.
                    m_Hashtable=CSqlServerDataEditAcess.Instance().Run("FTSP_10114",l_parInputLocal,v_connection,v_transaction);
                }
                catch(Exception v_e)
                {
                    m_Result=false;
                    m_ErrMsg=v_e.Message;
                }
            }

            CRunReturn v_RunReturn;
            v_RunReturn=new CRunReturn(m_Result,m_ErrMsg,m_OutDataTable,m_Hashtable);

            // A failed call rolls back the caller's transaction, so work done earlier in that
            // transaction is undone as well.
            if((!v_RunReturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
            {
                v_transaction.Rollback();
            }


            return v_RunReturn;
        }


        /// <summary>
        /// Wrapper for the CPara_10118 call. It uses its own connection and transaction and commits
        /// only when the inner call succeeds.
        /// </summary>
        public CRunReturn Run(CPara_10118 v_para)
        {
            using(SqlConnection l_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                SqlTransaction l_transaction=l_connection.BeginTransaction();
                CRunReturn v_RunReturn=Run(v_para,l_connection,l_transaction);
                if(v_RunReturn.IsSuccess)
                {
                    l_transaction.Commit();
                }
                return v_RunReturn;
            }
        }

        /// <summary>
        /// Sends 19 fields to FTSP_10118, with EditMode choosing query or edit as in the 10110
        /// overload. Unlike the other overloads, the two time fields are not always passed through
        /// unchanged. A blank value, or one containing the sentinel date text, is sent as database
        /// NULL.
        /// </summary>
        public CRunReturn Run(CPara_10118 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool m_bQuery=false;
            DataTable m_OutDataTable = new DataTable();
            Hashtable m_Hashtable = new Hashtable();
            bool m_Result=true; 
            string m_ErrMsg="";

            // Nineteen inputs, which become 20 entries once the return value is added at position
            // 0.
            SqlParameter[] l_parInput=new SqlParameter[19];

            if(v_para.EditMode==0)
            {
                m_bQuery=true;
            }

            
                l_parInput[0]=new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
                l_parInput[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
                l_parInput[0].Value = v_para.EditMode;
                l_parInput[1]=new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
                l_parInput[1].Direction=v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
                l_parInput[1].Value = v_para.ID;
                l_parInput[2]=new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName",ParameterDirection.Input].DataType);
                l_parInput[2].Direction=v_para.ParaDescription["SchemeName",ParameterDirection.Input].IoType;
                l_parInput[2].Value = v_para.SchemeName;
                l_parInput[3]=new SqlParameter("@remark", v_para.ParaDescription["remark",ParameterDirection.Input].DataType);
                l_parInput[3].Direction=v_para.ParaDescription["remark",ParameterDirection.Input].IoType;
                l_parInput[3].Value = v_para.remark;
                l_parInput[4]=new SqlParameter("@users", v_para.ParaDescription["users",ParameterDirection.Input].DataType);
                l_parInput[4].Direction=v_para.ParaDescription["users",ParameterDirection.Input].IoType;
                l_parInput[4].Value = v_para.users;
                l_parInput[5]=new SqlParameter("@CustType", v_para.ParaDescription["CustType",ParameterDirection.Input].DataType);
                l_parInput[5].Direction=v_para.ParaDescription["CustType",ParameterDirection.Input].IoType;
                l_parInput[5].Value = v_para.CustType;
                l_parInput[6]=new SqlParameter("@DateInterval", v_para.ParaDescription["DateInterval",ParameterDirection.Input].DataType);
                l_parInput[6].Direction=v_para.ParaDescription["DateInterval",ParameterDirection.Input].IoType;
                l_parInput[6].Value = v_para.DateInterval;
                l_parInput[7]=new SqlParameter("@DateDelay", v_para.ParaDescription["DateDelay",ParameterDirection.Input].DataType);
                l_parInput[7].Direction=v_para.ParaDescription["DateDelay",ParameterDirection.Input].IoType;
                l_parInput[7].Value = v_para.DateDelay;
                l_parInput[8]=new SqlParameter("@status", v_para.ParaDescription["status",ParameterDirection.Input].DataType);
                l_parInput[8].Direction=v_para.ParaDescription["status",ParameterDirection.Input].IoType;
                l_parInput[8].Value = v_para.status;
                l_parInput[9]=new SqlParameter("@UserName", v_para.ParaDescription["UserName",ParameterDirection.Input].DataType);
                l_parInput[9].Direction=v_para.ParaDescription["UserName",ParameterDirection.Input].IoType;
                l_parInput[9].Value = v_para.UserName;
                l_parInput[10]=new SqlParameter("@DateRecInteval", v_para.ParaDescription["DateRecInteval",ParameterDirection.Input].DataType);
                l_parInput[10].Direction=v_para.ParaDescription["DateRecInteval",ParameterDirection.Input].IoType;
                l_parInput[10].Value = v_para.DateRecInteval;
                l_parInput[11]=new SqlParameter("@DateSendInteval", v_para.ParaDescription["DateSendInteval",ParameterDirection.Input].DataType);
                l_parInput[11].Direction=v_para.ParaDescription["DateSendInteval",ParameterDirection.Input].IoType;
                l_parInput[11].Value = v_para.DateSendInteval;
                l_parInput[12]=new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
                l_parInput[12].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
                l_parInput[12].Value = v_para.SortID;
                // CreateTime is a string here, since Trim and IndexOf are called on it. The
                // described DataType decides how the provider converts the text.
                l_parInput[13]=new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
                l_parInput[13].Direction=v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
                // Sends DBNull when the trimmed text is empty or contains the sentinel date
                // anywhere. Whitespace-only text and any timestamp string holding the sentinel
                // both become NULL. Trim is called directly, so CreateTime is expected to be
                // non-null at this point.
                if(v_para.CreateTime.Trim()==""||v_para.CreateTime.Trim().IndexOf("1900-01-01")!=-1)
                {
                    l_parInput[13].Value = DBNull.Value; 
                }
                else
                {
                    // The original, untrimmed text is sent, not the trimmed copy used in the test
                    // above.
                    l_parInput[13].Value = v_para.CreateTime;
                }

                l_parInput[14]=new SqlParameter("@CreateOpCode", v_para.ParaDescription["CreateOpCode",ParameterDirection.Input].DataType);
                l_parInput[14].Direction=v_para.ParaDescription["CreateOpCode",ParameterDirection.Input].IoType;
                l_parInput[14].Value = v_para.CreateOpCode;
                l_parInput[15]=new SqlParameter("@EditTime", v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType);
                l_parInput[15].Direction=v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;
                // The same rule applies to EditTime. Empty or whitespace-only text, or text
                // containing the sentinel date, becomes NULL. Any other text is sent untrimmed for
                // the database to convert.
                if(v_para.EditTime.Trim()==""||v_para.EditTime.Trim().IndexOf("1900-01-01")!=-1)
                {
                    l_parInput[15].Value =DBNull.Value; 
                }
                else
                {
                    l_parInput[15].Value = v_para.EditTime;
                }
                
                
                l_parInput[16]=new SqlParameter("@EditOpCode", v_para.ParaDescription["EditOpCode",ParameterDirection.Input].DataType);
                l_parInput[16].Direction=v_para.ParaDescription["EditOpCode",ParameterDirection.Input].IoType;
                l_parInput[16].Value = v_para.EditOpCode;
                // The remaining fields go through unchanged. Only the two time fields get the NULL
                // mapping.
                l_parInput[17]=new SqlParameter("@NoContractDays", v_para.ParaDescription["NoContractDays",ParameterDirection.Input].DataType);
                l_parInput[17].Direction=v_para.ParaDescription["NoContractDays",ParameterDirection.Input].IoType;
                l_parInput[17].Value = v_para.NoContractDays;
                l_parInput[18]=new SqlParameter("@NoEditDays", v_para.ParaDescription["NoEditDays",ParameterDirection.Input].DataType);
                l_parInput[18].Direction=v_para.ParaDescription["NoEditDays",ParameterDirection.Input].IoType;
                l_parInput[18].Value = v_para.NoEditDays;
            
            

            if(m_bQuery == true)
            {
                try
                {
                    SqlParameter[] l_parInputLocal=new SqlParameter[l_parInput.Length+1];

                    if(l_parInput.Length>0)
                    {
                        l_parInput.CopyTo(l_parInputLocal,1);
                    }

                    l_parInputLocal[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    l_parInputLocal[0].Direction=ParameterDirection.ReturnValue;

                    // Only the query path fills m_OutDataTable, for example when listing the rows
                    // for EditMode 0.
                    m_OutDataTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_10118",l_parInputLocal,v_connection,v_transaction,ref m_Hashtable);
                }
                catch(Exception v_e)
                {
                    m_Result=false;
                    m_ErrMsg=v_e.Message;
                }
            }
            else
            {
                SqlParameter[] l_parInputLocal=new SqlParameter[l_parInput.Length+1];
                if(l_parInput.Length>0)
                {
                    l_parInput.CopyTo(l_parInputLocal,1);
                }
                l_parInputLocal[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
                l_parInputLocal[0].Direction=ParameterDirection.ReturnValue;
                try
                {
                    // Any nonzero EditMode runs the procedure through the edit accessor with the
                    // same 20-entry array.
                    m_Hashtable=CSqlServerDataEditAcess.Instance().Run("FTSP_10118",l_parInputLocal,v_connection,v_transaction);
                }
                catch(Exception v_e)
                {
                    m_Result=false;
                    m_ErrMsg=v_e.Message;
                }
            }

            CRunReturn v_RunReturn;
            v_RunReturn=new CRunReturn(m_Result,m_ErrMsg,m_OutDataTable,m_Hashtable);

            // The same rollback rule applies as in the other overloads.
            if((!v_RunReturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
            {
                v_transaction.Rollback();
            }


            return v_RunReturn;
        }


        /// <summary>
        /// Wrapper for the CPara_10119 call. It opens a connection from the current environment's
        /// connection string, begins a transaction, hands off to the three-argument overload that
        /// takes CPara_10119, and commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_10119 v_para)
        {
            using(SqlConnection l_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                SqlTransaction l_transaction=l_connection.BeginTransaction();
                // This wrapper only commits. On failure, the transaction's work is discarded by
                // the called overload's rollback or, failing that, when the connection is disposed
                // at the end of the using block.
                CRunReturn v_RunReturn=Run(v_para,l_connection,l_transaction);
                if(v_RunReturn.IsSuccess)
                {
                    l_transaction.Commit();
                }
                return v_RunReturn;
            }
        }
    }
}
