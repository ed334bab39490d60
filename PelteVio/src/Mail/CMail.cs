/*
 * Sends mail fields to stored procedures, with one pair of Run overloads per parameter class. Each
 * one-argument Run opens a connection from the current environment's connection string and starts
 * a transaction. It hands both to its three-argument twin and commits only when the result reports
 * success. The three-argument Run turns each property into a SqlParameter whose type and direction
 * come from the parameter object's ParaDescription entries, puts a return-value slot in front and
 * calls the procedure. An EditMode of 0 uses the query component, which returns a table; any other
 * value uses the edit component, and a reported failure rolls back the shared transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaRa.DataLib;

namespace PelteVio.Mail{
public partial class CMail
    {   public EvlaRa.DataLib.CRunReturn Run(CPara_20001 v_para){
               // The connection string is read from the environment singleton on every call, so
               // each call gets its own connection and transaction. The using block disposes the
               // connection on every exit, including when the inner Run throws while building
               // parameters, which happens outside its try blocks.
               using(SqlConnection cn=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
                    cn.Open();
                    // BeginTransaction needs an open connection, so Open must come first. The same
                    // transaction is passed down so the procedure call runs inside it.
                    SqlTransaction tx=cn.BeginTransaction();
                    EvlaRa.DataLib.CRunReturn vReturn=Run(v_para,cn,tx);
                    // Commit runs only on success. On failure the inner Run has already rolled
                    // back, and a commit on a finished SqlTransaction would throw
                    // InvalidOperationException.
                    if(vReturn.IsSuccess)
                        tx.Commit();
                    // Returning inside the using still disposes the connection, so callers get a
                    // result object whose connection is already closed.
                    return vReturn;
               }
        }  
                     
        /// <summary>
        /// Callers that own a connection and transaction can use this overload to share one unit of
        /// work across several procedure calls. A reported failure rolls back that whole
        /// transaction, including work done before this call.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_20001 v_para,SqlConnection v_connection,SqlTransaction v_transaction){
               // This is true only for EditMode 0, which routes to the query component and its
               // returned table. Every other EditMode value, negative ones included, takes the
               // edit branch.
               bool isOriFucEditMode = false;   
               // It starts as an empty table, so the result always carries a non-null table, even
               // on the edit branch or after an exception.
               DataTable TableOrDataSet=new DataTable();  
               // This holds returned and output values. On the query branch it is passed by ref
               // for the component to fill; on the edit branch the component's return value
               // replaces it.
               System.Collections.Hashtable vRtnValue=new System.Collections.Hashtable();   
               // Only the catch blocks below set this to false.
               bool vSuccess=true;
               string vMsg="";				
               // The 46 slots, indexes 0 to 45, are all filled below. Adding a parameter means
               // growing this size and the 46+1 sizes of the call arrays together; an unfilled
               // slot would be copied into the call array as null.
               SqlParameter[] sqlOutPara=new SqlParameter[46];
                  if(v_para.EditMode==0)
                  {
                      isOriFucEditMode=true;
                  }
                  // Each parameter takes three steps: its type comes from ParaDescription looked
                  // up by name and direction, its direction from the same entry's IoType, and its
                  // value from the matching property.
                  sqlOutPara[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				  sqlOutPara[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;					             
                  sqlOutPara[0].Value=v_para.EditMode;
   			      // ID is looked up under ParameterDirection.InputOutput rather than Input, so its
   			      // ParaDescription entry must exist under that key. The entry's IoType then
   			      // decides whether the procedure can write a value back into this parameter.
   			      sqlOutPara[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
				  sqlOutPara[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;					             
                  sqlOutPara[1].Value=v_para.ID;
			      sqlOutPara[2]=new SqlParameter("@OrgID",v_para.ParaDescription["OrgID",ParameterDirection.Input].DataType);
				  sqlOutPara[2].Direction=v_para.ParaDescription["OrgID",ParameterDirection.Input].IoType;					             
                  sqlOutPara[2].Value=v_para.OrgID;
			      sqlOutPara[3]=new SqlParameter("@InOut",v_para.ParaDescription["InOut",ParameterDirection.Input].DataType);
				  sqlOutPara[3].Direction=v_para.ParaDescription["InOut",ParameterDirection.Input].IoType;					             
                  sqlOutPara[3].Value=v_para.InOut;
			      sqlOutPara[4]=new SqlParameter("@IsHandServer",v_para.ParaDescription["IsHandServer",ParameterDirection.Input].DataType);
				  sqlOutPara[4].Direction=v_para.ParaDescription["IsHandServer",ParameterDirection.Input].IoType;					             
                  sqlOutPara[4].Value=v_para.IsHandServer;
        		  // Date values are kept as strings on the parameter object, so the empty case
        		  // must be caught before the value is assigned.
        		  sqlOutPara[5]=new SqlParameter("@SendTime",v_para.ParaDescription["SendTime",ParameterDirection.Input].DataType);
				  sqlOutPara[5].Direction=v_para.ParaDescription["SendTime",ParameterDirection.Input].IoType;			
                  // A blank or whitespace-only SendTime, or one containing the marker string
                  // anywhere, is sent as DBNull, so the column gets NULL. For example, "   " trims
                  // to "" and becomes DBNull. Any other string is passed unparsed, and conversion
                  // is left to the parameter type. A null SendTime makes Trim throw here, before
                  // any try block, so the exception leaves the method.
                  if(v_para.SendTime.Trim()==""||v_para.SendTime.Trim().IndexOf("1900-01-01")!=-1)
                          sqlOutPara[5].Value=System.DBNull.Value;
                  else
                          sqlOutPara[5].Value=v_para.SendTime;
    	          sqlOutPara[6]=new SqlParameter("@ReOldID",v_para.ParaDescription["ReOldID",ParameterDirection.Input].DataType);
				  sqlOutPara[6].Direction=v_para.ParaDescription["ReOldID",ParameterDirection.Input].IoType;					             
                  sqlOutPara[6].Value=v_para.ReOldID;
            	  sqlOutPara[7]=new SqlParameter("@FwOldID",v_para.ParaDescription["FwOldID",ParameterDirection.Input].DataType);
				  sqlOutPara[7].Direction=v_para.ParaDescription["FwOldID",ParameterDirection.Input].IoType;					             
                  sqlOutPara[7].Value=v_para.FwOldID;
                  sqlOutPara[8]=new SqlParameter("@Subject",v_para.ParaDescription["Subject",ParameterDirection.Input].DataType);
				  sqlOutPara[8].Direction=v_para.ParaDescription["Subject",ParameterDirection.Input].IoType;					             
                  // Values are assigned without checks. In ADO.NET a parameter whose Value is
                  // null, not DBNull, counts as not supplied, so a null property acts differently
                  // from one set to DBNull.
                  sqlOutPara[8].Value=v_para.Subject;
            	  sqlOutPara[9]=new SqlParameter("@FromAddr",v_para.ParaDescription["FromAddr",ParameterDirection.Input].DataType);
				  sqlOutPara[9].Direction=v_para.ParaDescription["FromAddr",ParameterDirection.Input].IoType;					             
                  sqlOutPara[9].Value=v_para.FromAddr;
            	  sqlOutPara[10]=new SqlParameter("@ReplyAddr",v_para.ParaDescription["ReplyAddr",ParameterDirection.Input].DataType);
				  sqlOutPara[10].Direction=v_para.ParaDescription["ReplyAddr",ParameterDirection.Input].IoType;					             
                  sqlOutPara[10].Value=v_para.ReplyAddr;
                  sqlOutPara[11]=new SqlParameter("@ToAddr",v_para.ParaDescription["ToAddr",ParameterDirection.Input].DataType);
				  sqlOutPara[11].Direction=v_para.ParaDescription["ToAddr",ParameterDirection.Input].IoType;					             
                  sqlOutPara[11].Value=v_para.ToAddr;
            	  sqlOutPara[12]=new SqlParameter("@CcAddr",v_para.ParaDescription["CcAddr",ParameterDirection.Input].DataType);
				  sqlOutPara[12].Direction=v_para.ParaDescription["CcAddr",ParameterDirection.Input].IoType;					             
                  sqlOutPara[12].Value=v_para.CcAddr;
                  sqlOutPara[13]=new SqlParameter("@BccAddr",v_para.ParaDescription["BccAddr",ParameterDirection.Input].DataType);
				  sqlOutPara[13].Direction=v_para.ParaDescription["BccAddr",ParameterDirection.Input].IoType;					             
                  sqlOutPara[13].Value=v_para.BccAddr;
            	  sqlOutPara[14]=new SqlParameter("@FileSize",v_para.ParaDescription["FileSize",ParameterDirection.Input].DataType);
				  sqlOutPara[14].Direction=v_para.ParaDescription["FileSize",ParameterDirection.Input].IoType;					             
                  sqlOutPara[14].Value=v_para.FileSize;
            	  sqlOutPara[15]=new SqlParameter("@Account",v_para.ParaDescription["Account",ParameterDirection.Input].DataType);
				  sqlOutPara[15].Direction=v_para.ParaDescription["Account",ParameterDirection.Input].IoType;					             
                  sqlOutPara[15].Value=v_para.Account;
            	  sqlOutPara[16]=new SqlParameter("@Priority",v_para.ParaDescription["Priority",ParameterDirection.Input].DataType);
				  sqlOutPara[16].Direction=v_para.ParaDescription["Priority",ParameterDirection.Input].IoType;					             
                  sqlOutPara[16].Value=v_para.Priority;
            	  sqlOutPara[17]=new SqlParameter("@FromSrc",v_para.ParaDescription["FromSrc",ParameterDirection.Input].DataType);
				  sqlOutPara[17].Direction=v_para.ParaDescription["FromSrc",ParameterDirection.Input].IoType;					             
                  sqlOutPara[17].Value=v_para.FromSrc;
            	  sqlOutPara[18]=new SqlParameter("@Charset",v_para.ParaDescription["Charset",ParameterDirection.Input].DataType);
				  sqlOutPara[18].Direction=v_para.ParaDescription["Charset",ParameterDirection.Input].IoType;					             
                  sqlOutPara[18].Value=v_para.Charset;
            	  sqlOutPara[19]=new SqlParameter("@IsNotify",v_para.ParaDescription["IsNotify",ParameterDirection.Input].DataType);
				  sqlOutPara[19].Direction=v_para.ParaDescription["IsNotify",ParameterDirection.Input].IoType;					             
                  sqlOutPara[19].Value=v_para.IsNotify;
            	  sqlOutPara[20]=new SqlParameter("@NotifyType",v_para.ParaDescription["NotifyType",ParameterDirection.Input].DataType);
				  sqlOutPara[20].Direction=v_para.ParaDescription["NotifyType",ParameterDirection.Input].IoType;					             
                  sqlOutPara[20].Value=v_para.NotifyType;
        		  sqlOutPara[21]=new SqlParameter("@Tracedate",v_para.ParaDescription["Tracedate",ParameterDirection.Input].DataType);
				  sqlOutPara[21].Direction=v_para.ParaDescription["Tracedate",ParameterDirection.Input].IoType;			
                  // Tracedate follows the same rule as SendTime: blank or marker-containing text
                  // becomes DBNull, and a null string throws.
                  if(v_para.Tracedate.Trim()==""||v_para.Tracedate.Trim().IndexOf("1900-01-01")!=-1)
                          sqlOutPara[21].Value=System.DBNull.Value;
                  else
                          sqlOutPara[21].Value=v_para.Tracedate;
            	  sqlOutPara[22]=new SqlParameter("@ContentType",v_para.ParaDescription["ContentType",ParameterDirection.Input].DataType);
				  sqlOutPara[22].Direction=v_para.ParaDescription["ContentType",ParameterDirection.Input].IoType;					             
                  sqlOutPara[22].Value=v_para.ContentType;
			      sqlOutPara[23]=new SqlParameter("@HasAtta",v_para.ParaDescription["HasAtta",ParameterDirection.Input].DataType);
				  sqlOutPara[23].Direction=v_para.ParaDescription["HasAtta",ParameterDirection.Input].IoType;					             
                  sqlOutPara[23].Value=v_para.HasAtta;
            	  sqlOutPara[24]=new SqlParameter("@isTrace",v_para.ParaDescription["isTrace",ParameterDirection.Input].DataType);
				  sqlOutPara[24].Direction=v_para.ParaDescription["isTrace",ParameterDirection.Input].IoType;					             
                  sqlOutPara[24].Value=v_para.isTrace;
            	  sqlOutPara[25]=new SqlParameter("@Groupid",v_para.ParaDescription["Groupid",ParameterDirection.Input].DataType);
				  sqlOutPara[25].Direction=v_para.ParaDescription["Groupid",ParameterDirection.Input].IoType;					             
                  sqlOutPara[25].Value=v_para.Groupid;
            	  sqlOutPara[26]=new SqlParameter("@IsRemind",v_para.ParaDescription["IsRemind",ParameterDirection.Input].DataType);
				  sqlOutPara[26].Direction=v_para.ParaDescription["IsRemind",ParameterDirection.Input].IoType;					             
                  sqlOutPara[26].Value=v_para.IsRemind;
        		  sqlOutPara[27]=new SqlParameter("@RemindTime",v_para.ParaDescription["RemindTime",ParameterDirection.Input].DataType);
				  sqlOutPara[27].Direction=v_para.ParaDescription["RemindTime",ParameterDirection.Input].IoType;			
                  // RemindTime follows the same rule. In this overload only these three date
                  // fields get this treatment; every other property is passed as it is.
                  if(v_para.RemindTime.Trim()==""||v_para.RemindTime.Trim().IndexOf("1900-01-01")!=-1)
                          sqlOutPara[27].Value=System.DBNull.Value;
                  else
                          sqlOutPara[27].Value=v_para.RemindTime;
            	  sqlOutPara[28]=new SqlParameter("@RemindInfo",v_para.ParaDescription["RemindInfo",ParameterDirection.Input].DataType);
				  sqlOutPara[28].Direction=v_para.ParaDescription["RemindInfo",ParameterDirection.Input].IoType;					             
                  sqlOutPara[28].Value=v_para.RemindInfo;
			      sqlOutPara[29]=new SqlParameter("@RemindNoReply",v_para.ParaDescription["RemindNoReply",ParameterDirection.Input].DataType);
				  sqlOutPara[29].Direction=v_para.ParaDescription["RemindNoReply",ParameterDirection.Input].IoType;					             
                  sqlOutPara[29].Value=v_para.RemindNoReply;
					sqlOutPara[30]=new SqlParameter("@MailFlag",v_para.ParaDescription["MailFlag",ParameterDirection.Input].DataType);
				  sqlOutPara[30].Direction=v_para.ParaDescription["MailFlag",ParameterDirection.Input].IoType;					             
                  sqlOutPara[30].Value=v_para.MailFlag;
            	  sqlOutPara[31]=new SqlParameter("@Content",v_para.ParaDescription["Content",ParameterDirection.Input].DataType);
				  sqlOutPara[31].Direction=v_para.ParaDescription["Content",ParameterDirection.Input].IoType;					             
                  sqlOutPara[31].Value=v_para.Content;
			      sqlOutPara[32]=new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
				  sqlOutPara[32].Direction=v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;					             
                  sqlOutPara[32].Value=v_para.ApproveStatus;
            	  sqlOutPara[33]=new SqlParameter("@ApproveOpCode",v_para.ParaDescription["ApproveOpCode",ParameterDirection.Input].DataType);
				  sqlOutPara[33].Direction=v_para.ParaDescription["ApproveOpCode",ParameterDirection.Input].IoType;					             
                  sqlOutPara[33].Value=v_para.ApproveOpCode;
			      sqlOutPara[34]=new SqlParameter("@NoteColor",v_para.ParaDescription["NoteColor",ParameterDirection.Input].DataType);
				  sqlOutPara[34].Direction=v_para.ParaDescription["NoteColor",ParameterDirection.Input].IoType;					             
                  sqlOutPara[34].Value=v_para.NoteColor;
            	  sqlOutPara[35]=new SqlParameter("@NoteContent",v_para.ParaDescription["NoteContent",ParameterDirection.Input].DataType);
				  sqlOutPara[35].Direction=v_para.ParaDescription["NoteContent",ParameterDirection.Input].IoType;					             
                  sqlOutPara[35].Value=v_para.NoteContent;
            	  sqlOutPara[36]=new SqlParameter("@FileGuid",v_para.ParaDescription["FileGuid",ParameterDirection.Input].DataType);
				  sqlOutPara[36].Direction=v_para.ParaDescription["FileGuid",ParameterDirection.Input].IoType;					             
                  sqlOutPara[36].Value=v_para.FileGuid;
					sqlOutPara[37]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
				  sqlOutPara[37].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;					             
                  sqlOutPara[37].Value=v_para.OpCode;
					sqlOutPara[38]=new SqlParameter("@OrgOpCode",v_para.ParaDescription["OrgOpCode",ParameterDirection.Input].DataType);
				  sqlOutPara[38].Direction=v_para.ParaDescription["OrgOpCode",ParameterDirection.Input].IoType;					             
                  sqlOutPara[38].Value=v_para.OrgOpCode;
            	  sqlOutPara[39]=new SqlParameter("@HasContent",v_para.ParaDescription["HasContent",ParameterDirection.Input].DataType);
				  sqlOutPara[39].Direction=v_para.ParaDescription["HasContent",ParameterDirection.Input].IoType;					             
                  sqlOutPara[39].Value=v_para.HasContent;
            	  sqlOutPara[40]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
				  sqlOutPara[40].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;					             
                  sqlOutPara[40].Value=v_para.CustID;
            	  sqlOutPara[41]=new SqlParameter("@LinkID",v_para.ParaDescription["LinkID",ParameterDirection.Input].DataType);
				  sqlOutPara[41].Direction=v_para.ParaDescription["LinkID",ParameterDirection.Input].IoType;					             
                  sqlOutPara[41].Value=v_para.LinkID;
            	  sqlOutPara[42]=new SqlParameter("@IsSendIn",v_para.ParaDescription["IsSendIn",ParameterDirection.Input].DataType);
				  sqlOutPara[42].Direction=v_para.ParaDescription["IsSendIn",ParameterDirection.Input].IoType;					             
                  sqlOutPara[42].Value=v_para.IsSendIn;
            	  sqlOutPara[43]=new SqlParameter("@InnerOpCode",v_para.ParaDescription["InnerOpCode",ParameterDirection.Input].DataType);
				  sqlOutPara[43].Direction=v_para.ParaDescription["InnerOpCode",ParameterDirection.Input].IoType;					             
                  sqlOutPara[43].Value=v_para.InnerOpCode;
            	  sqlOutPara[44]=new SqlParameter("@TrackRead",v_para.ParaDescription["TrackRead",ParameterDirection.Input].DataType);
				  sqlOutPara[44].Direction=v_para.ParaDescription["TrackRead",ParameterDirection.Input].IoType;					             
                  sqlOutPara[44].Value=v_para.TrackRead;
            	  sqlOutPara[45]=new SqlParameter("@ModifyMailID",v_para.ParaDescription["ModifyMailID",ParameterDirection.Input].DataType);
				  sqlOutPara[45].Direction=v_para.ParaDescription["ModifyMailID",ParameterDirection.Input].IoType;					             
                  // ModifyMailID fills index 45, the last slot, so the built array has no gaps.
                  sqlOutPara[45].Value=v_para.ModifyMailID;
              // The branch is chosen only by EditMode, so the same 46 parameters go to both data
              // components.
              if(isOriFucEditMode)
               {
				  try
				  {
					  // The call array is one slot longer so index 0 can hold the return-value
					  // parameter. CopyTo shifts the 46 built parameters to indexes 1 to 46 and
					  // copies references, so values the procedure writes back land on the same
					  // objects held in sqlOutPara.
					  SqlParameter[] inSqlOutPara=new SqlParameter[46+1];   
					  // The length is fixed at 46 here, so this guard always passes.
					  if(sqlOutPara.Length>0)  sqlOutPara.CopyTo(inSqlOutPara,1);
								// This is an Int parameter with ReturnValue direction, so it
								// receives the procedure's RETURN status.
								inSqlOutPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
								inSqlOutPara[0].Direction=ParameterDirection.ReturnValue;
					   // The query component runs FTSP_20001 on the caller's connection and
					   // transaction, returns the result table and fills vRtnValue through ref.
					   TableOrDataSet=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20001",inSqlOutPara, v_connection,v_transaction, ref vRtnValue);
				  }
				  catch (Exception vE)
				  {
					  // Only exceptions raised inside this try land here, so the message describes
					  // the call-array setup or the component call, not the parameter building
					  // above.
					  vSuccess=false;
					  vMsg=vE.Message;
				  }
			   }
			   else
			   {
				   // This uses the same array layout as the query branch, but the array is built
				   // outside the try, so only the component call is guarded.
				   SqlParameter[] edit_inSqlOutPara=new SqlParameter[46+1]; 
					if(sqlOutPara.Length>0)  sqlOutPara.CopyTo(edit_inSqlOutPara,1);
					   edit_inSqlOutPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					   edit_inSqlOutPara[0].Direction=ParameterDirection.ReturnValue;
				  try
				  {
					  // The edit component's returned Hashtable replaces the empty one.
					  // TableOrDataSet stays an empty table on this branch.
					  vRtnValue=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20001",edit_inSqlOutPara, v_connection,v_transaction);
				  }
				  catch (Exception vE)
				  {
					  vSuccess=false;
					  vMsg=vE.Message;
				  }
			}
         // This wraps the flag, message, table and values. The check below reads IsSuccess from
         // this object rather than from vSuccess.
         CRunReturn vRunReturn=new CRunReturn(vSuccess,vMsg,TableOrDataSet,vRtnValue);
         // Rollback runs only when failure is reported, a transaction was supplied and it is still
         // active. SqlTransaction.Connection becomes null once a transaction is committed or
         // rolled back, so this check skips finished transactions, which would throw on Rollback.
         if(!vRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
             v_transaction.Rollback();
         // After a rollback here, the one-argument caller sees IsSuccess false and skips its
         // commit.
         return vRunReturn;
}        
 /// <summary>
 /// This follows the same pattern as the CPara_20001 overload: a fresh connection and transaction,
 /// a delegated call, and a commit only on success.
 /// </summary>
 public EvlaRa.DataLib.CRunReturn Run(CPara_20003 v_para){
               using(SqlConnection cn=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
                    cn.Open();
                    SqlTransaction tx=cn.BeginTransaction();
                    // A failure has already been rolled back inside this call, so the outer
                    // overload only has to decide whether to commit.
                    EvlaRa.DataLib.CRunReturn vReturn=Run(v_para,cn,tx);
                    if(vReturn.IsSuccess)
                        tx.Commit();
                    return vReturn;
               }
        }  
                     
        /// <summary>
        /// This works like the CPara_20001 three-argument Run, but with 10 parameters, procedure
        /// FTSP_20003 and no blank-date handling, because every value is passed as it is.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_20003 v_para,SqlConnection v_connection,SqlTransaction v_transaction){
               bool isOriFucEditMode = false;   
               DataTable TableOrDataSet=new DataTable();  
               System.Collections.Hashtable vRtnValue=new System.Collections.Hashtable();   
               bool vSuccess=true;
               string vMsg="";				
               // The ten slots match the ten assignments below. The sizes 10+1 in both branches
               // must change with this one.
               SqlParameter[] sqlOutPara=new SqlParameter[10];
                  if(v_para.EditMode==0)
                  {
                      isOriFucEditMode=true;
                  }
                  sqlOutPara[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				  sqlOutPara[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;					             
                  sqlOutPara[0].Value=v_para.EditMode;
   			      // AttaID is the key in this overload looked up under
   			      // ParameterDirection.InputOutput, so its ParaDescription entry must be
   			      // registered with that direction.
   			      sqlOutPara[1]=new SqlParameter("@AttaID",v_para.ParaDescription["AttaID",ParameterDirection.InputOutput].DataType);
				  sqlOutPara[1].Direction=v_para.ParaDescription["AttaID",ParameterDirection.InputOutput].IoType;					             
                  sqlOutPara[1].Value=v_para.AttaID;
			      sqlOutPara[2]=new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
				  sqlOutPara[2].Direction=v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;					             
                  sqlOutPara[2].Value=v_para.MailID;
			      sqlOutPara[3]=new SqlParameter("@IsAtta",v_para.ParaDescription["IsAtta",ParameterDirection.Input].DataType);
				  sqlOutPara[3].Direction=v_para.ParaDescription["IsAtta",ParameterDirection.Input].IoType;					             
                  sqlOutPara[3].Value=v_para.IsAtta;
					sqlOutPara[4]=new SqlParameter("@Isimage",v_para.ParaDescription["Isimage",ParameterDirection.Input].DataType);
				  sqlOutPara[4].Direction=v_para.ParaDescription["Isimage",ParameterDirection.Input].IoType;					             
                  sqlOutPara[4].Value=v_para.Isimage;
            	  sqlOutPara[5]=new SqlParameter("@AttaName",v_para.ParaDescription["AttaName",ParameterDirection.Input].DataType);
				  sqlOutPara[5].Direction=v_para.ParaDescription["AttaName",ParameterDirection.Input].IoType;					             
                  sqlOutPara[5].Value=v_para.AttaName;
					sqlOutPara[6]=new SqlParameter("@AttaSize",v_para.ParaDescription["AttaSize",ParameterDirection.Input].DataType);
				  sqlOutPara[6].Direction=v_para.ParaDescription["AttaSize",ParameterDirection.Input].IoType;					             
                  sqlOutPara[6].Value=v_para.AttaSize;
            	  sqlOutPara[7]=new SqlParameter("@ContentID",v_para.ParaDescription["ContentID",ParameterDirection.Input].DataType);
				  sqlOutPara[7].Direction=v_para.ParaDescription["ContentID",ParameterDirection.Input].IoType;					             
                  sqlOutPara[7].Value=v_para.ContentID;
            	  sqlOutPara[8]=new SqlParameter("@MIMEType",v_para.ParaDescription["MIMEType",ParameterDirection.Input].DataType);
				  sqlOutPara[8].Direction=v_para.ParaDescription["MIMEType",ParameterDirection.Input].IoType;					             
                  sqlOutPara[8].Value=v_para.MIMEType;
					sqlOutPara[9]=new SqlParameter("@FileGuid",v_para.ParaDescription["FileGuid",ParameterDirection.Input].DataType);
				  sqlOutPara[9].Direction=v_para.ParaDescription["FileGuid",ParameterDirection.Input].IoType;					             
                  // FileGuid at index 9 is the last slot, so all ten are filled before the copy.
                  sqlOutPara[9].Value=v_para.FileGuid;
              if(isOriFucEditMode)
               {
				  try
				  {
					  // There are eleven slots: the return value at 0 and the ten built parameters
					  // at indexes 1 to 10, sharing the same object references.
					  SqlParameter[] inSqlOutPara=new SqlParameter[10+1];   
					  if(sqlOutPara.Length>0)  sqlOutPara.CopyTo(inSqlOutPara,1);
								inSqlOutPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
								inSqlOutPara[0].Direction=ParameterDirection.ReturnValue;
					   // The query branch returns FTSP_20003's table and fills vRtnValue by ref on
					   // the caller's transaction.
					   TableOrDataSet=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20003",inSqlOutPara, v_connection,v_transaction, ref vRtnValue);
				  }
				  catch (Exception vE)
				  {
					  vSuccess=false;
					  vMsg=vE.Message;
				  }
			   }
			   else
			   {
				   // This array is built outside the try, so only the edit component call below is
				   // guarded.
				   SqlParameter[] edit_inSqlOutPara=new SqlParameter[10+1]; 
					if(sqlOutPara.Length>0)  sqlOutPara.CopyTo(edit_inSqlOutPara,1);
					   edit_inSqlOutPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					   edit_inSqlOutPara[0].Direction=ParameterDirection.ReturnValue;
				  try
				  {
					  // The edit branch returns only the Hashtable of values, and the table in the
					  // result stays empty.
					  vRtnValue=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20003",edit_inSqlOutPara, v_connection,v_transaction);
				  }
				  catch (Exception vE)
				  {
					  vSuccess=false;
					  vMsg=vE.Message;
				  }
			}
         CRunReturn vRunReturn=new CRunReturn(vSuccess,vMsg,TableOrDataSet,vRtnValue);
         // The same guard applies as in the CPara_20001 overload: it rolls back only an active,
         // supplied transaction after a reported failure.
         if(!vRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
             v_transaction.Rollback();
         return vRunReturn;
}        
 /// <summary>
 /// This is the same wrapper pattern, here for CPara_20004, with a commit only when the delegated
 /// call succeeds.
 /// </summary>
 public EvlaRa.DataLib.CRunReturn Run(CPara_20004 v_para){
               using(SqlConnection cn=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
                    cn.Open();
                    SqlTransaction tx=cn.BeginTransaction();
                    EvlaRa.DataLib.CRunReturn vReturn=Run(v_para,cn,tx);
                    // A failed result has already been rolled back by the inner overload, so
                    // skipping Commit avoids acting on a finished transaction.
                    if(vReturn.IsSuccess)
                        tx.Commit();
                    return vReturn;
               }
        }  
                     
        /// <summary>
        /// This works like the other three-argument overloads, with six parameters and procedure
        /// FTSP_20004. No field gets the blank-date handling.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_20004 v_para,SqlConnection v_connection,SqlTransaction v_transaction){
               bool isOriFucEditMode = false;   
               DataTable TableOrDataSet=new DataTable();  
               System.Collections.Hashtable vRtnValue=new System.Collections.Hashtable();   
               bool vSuccess=true;
               string vMsg="";				
               // Six slots are used here, and the 6+1 sizes in both branches must change with this
               // number.
               SqlParameter[] sqlOutPara=new SqlParameter[6];
                  if(v_para.EditMode==0)
                  {
                      isOriFucEditMode=true;
                  }
                  sqlOutPara[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				  sqlOutPara[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;					             
                  sqlOutPara[0].Value=v_para.EditMode;
   			      // ID is looked up under ParameterDirection.InputOutput, just as in the
   			      // CPara_20001 overload. Every other key here uses Input.
   			      sqlOutPara[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
				  sqlOutPara[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;					             
                  sqlOutPara[1].Value=v_para.ID;
			      sqlOutPara[2]=new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
				  sqlOutPara[2].Direction=v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;					             
                  sqlOutPara[2].Value=v_para.MailID;
					sqlOutPara[3]=new SqlParameter("@Subject",v_para.ParaDescription["Subject",ParameterDirection.Input].DataType);
				  sqlOutPara[3].Direction=v_para.ParaDescription["Subject",ParameterDirection.Input].IoType;					             
                  sqlOutPara[3].Value=v_para.Subject;
            	  sqlOutPara[4]=new SqlParameter("@Content",v_para.ParaDescription["Content",ParameterDirection.Input].DataType);
				  sqlOutPara[4].Direction=v_para.ParaDescription["Content",ParameterDirection.Input].IoType;					             
                  sqlOutPara[4].Value=v_para.Content;
                  sqlOutPara[5]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
				  sqlOutPara[5].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;					             
                  // OpCode fills index 5, the last slot, so the copy carries no null entries.
                  sqlOutPara[5].Value=v_para.OpCode;
              if(isOriFucEditMode)
               {
				  try
				  {
					  // Index 0 holds the return-value parameter, and the six built parameters
					  // move to indexes 1 to 6.
					  SqlParameter[] inSqlOutPara=new SqlParameter[6+1];   
					  if(sqlOutPara.Length>0)  sqlOutPara.CopyTo(inSqlOutPara,1);
								inSqlOutPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
								inSqlOutPara[0].Direction=ParameterDirection.ReturnValue;
					   // The query branch runs FTSP_20004 and returns its table, while output
					   // values are gathered into vRtnValue by ref.
					   TableOrDataSet=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20004",inSqlOutPara, v_connection,v_transaction, ref vRtnValue);
				  }
				  catch (Exception vE)
				  {
					  vSuccess=false;
					  vMsg=vE.Message;
				  }
			   }
			   else
			   {
				   // This uses the same layout as the query branch, built before the guarded call.
				   SqlParameter[] edit_inSqlOutPara=new SqlParameter[6+1]; 
					if(sqlOutPara.Length>0)  sqlOutPara.CopyTo(edit_inSqlOutPara,1);
					   edit_inSqlOutPara[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					   edit_inSqlOutPara[0].Direction=ParameterDirection.ReturnValue;
				  try
				  {
					  // The edit component's returned Hashtable replaces vRtnValue, and
					  // TableOrDataSet stays empty.
					  vRtnValue=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20004",edit_inSqlOutPara, v_connection,v_transaction);
				  }
				  catch (Exception vE)
				  {
					  vSuccess=false;
					  vMsg=vE.Message;
				  }
			}
         CRunReturn vRunReturn=new CRunReturn(vSuccess,vMsg,TableOrDataSet,vRtnValue);
         // Rollback runs only while the transaction is still active. A transaction that is already
         // finished has a null Connection, so it is skipped.
         if(!vRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
             v_transaction.Rollback();
         return vRunReturn;
}        
 /// <summary>
 /// This wrapper for CPara_20009 uses the same steps: its own connection and transaction, a
 /// delegated call, and a commit on success.
 /// </summary>
 public EvlaRa.DataLib.CRunReturn Run(CPara_20009 v_para){
               using(SqlConnection cn=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
                    cn.Open();
                    SqlTransaction tx=cn.BeginTransaction();
                    // The result decides whether to commit. When it reports failure, the
                    // transaction is left uncommitted, and disposing the connection ends it.
                    EvlaRa.DataLib.CRunReturn vReturn=Run(v_para,cn,tx);
                    if(vReturn.IsSuccess)
                        tx.Commit();
                    return vReturn;
               }
        }  
    }
}
