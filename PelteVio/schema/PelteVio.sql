-- PelteVio: the tables, views and stored procedures the PelteVio example and the business modules' jobs need, in their
-- plainest working form, worked out from the classes that use them: CTask.Run(CPara_80004) -> FTSP_80004, CQueryPara_80011
-- -> vs_Task, CUser.Instance -> FTSP_Login, csidbo.v_SysModule, FTSP_LoginChild, User_Info_Scheme; then one section per module.
-- A view (or table) that CQueryPara_N classes read carries every column they declare, under its name and type; the columns
-- no procedure writes are nullable.
-- Batches are separated by GO lines, as SQL Server's tools read them.

-- users (CUser.Instance reads a user's row through FTSP_Login, the subordinates' through FTSP_LoginChild)
create table T_User (
    ID int identity(1,1) primary key,
    OpCode varchar(16) not null unique,
    OpName varchar(50), OpEname varchar(50),
    ManageType varchar(2) not null default '0',
    Manorganize varchar(50), Manposition varchar(50),
    Manpurmodal varchar(5) not null default '0',
    Modules varchar(200), OrganizeId varchar(20), OrganizeName varchar(50), Path varchar(200),
    Position varchar(20), PositionName varchar(50), PurviewFunc varchar(50), Purviews varchar(4000), PurviewsEx varchar(200),
    isShow char(1) not null default '1')
GO
create table T_UserChild (ManagerID int not null, ChildID int not null)
GO
create table T_Module (ModuleID varchar(10) primary key, ModuleName varchar(50), URL varchar(100), PowerType int)
GO
create view csidbo.v_SysModule as select * from T_Module
GO
create table User_Info_Scheme (ID int identity(1,1) primary key, userid int, SchemeTypeId int, SchemeId int, Status char(1))
GO
CREATE PROCEDURE FTSP_Login @OpCode varchar(16) AS
BEGIN
    SET NOCOUNT ON
    SELECT ID, OpName, OpEname, ManageType, Manorganize, Manposition, Manpurmodal, Modules, OrganizeId, OrganizeName, Path, Position,
        PositionName, PurviewFunc, Purviews, PurviewsEx FROM T_User WHERE OpCode = @OpCode
END
GO
CREATE PROCEDURE FTSP_LoginChild @UserID int, @Path varchar(200), @ManageType int, @ManOrganize varchar(50),
    @ManPosition varchar(50), @ManPurModal int AS
BEGIN
    SET NOCOUNT ON
    SELECT u.ID as id, u.OpCode as opcode, u.OpName, u.OpEname, u.Modules, u.Position, u.OrganizeId as OrganizeID, u.PositionName, u.OrganizeName,
        u.Purviews, u.Path as path, u.isShow FROM T_User u, T_UserChild c WHERE c.ManagerID = @UserID AND u.ID = c.ChildID
END
GO

-- tasks (任务执行表): the fields of CPara_80004 and, for the list of CQueryPara_80011, those CPara_80048 writes
create table Task (
    ID int identity(1,1) primary key,
    TaskNo varchar(16) unique,
    TaskType int, BillType int, BillID int, ProductType int,
    OrderDate datetime, RequestFinishDate datetime,
    OpCode varchar(16), OpCodeName varchar(16),
    ExecCompanyID int,
    Status char(1) not null default 'N',
    Memo varchar(80),
    CreateTime datetime, EditTime datetime,
    TaskID int, BoxID int, DefaultScheme varchar(255), LineColor int,
    ApproveFlowID int, ApproveLevel int, ApproveStatus char(1), ExecStatus char(1), ExecTime datetime,
    TaskExecOpCode varchar(16), IsAutoNo char(1), CustID int, ImportKindID int,
    ContractNo varchar(16), CustContractNo varchar(32), CustName varchar(128),
    FileStatus char(1) not null default '0', TransOver char(1) not null default '0',
    ChTimes int not null default 0, ChDate datetime, ChOpName varchar(16),
    IsOrderPlan char(1) not null default '0')
GO
create view vs_Task as
select t.ID, t.TaskNo, t.TaskType, t.BillType, t.BillID, t.ProductType, t.OrderDate, t.RequestFinishDate, t.OpCode, t.OpCodeName,
    t.ExecCompanyID, t.Status, t.Memo, t.CreateTime, t.EditTime, t.TaskID, t.BoxID, t.DefaultScheme, t.LineColor, t.ApproveFlowID,
    t.ApproveLevel, t.ApproveStatus, t.ExecStatus, t.ExecTime, t.TaskExecOpCode, u.OpName as TaskExecOpCodeName, t.ContractNo,
    t.CustContractNo, t.CustName, t.CustID, t.FileStatus, t.TransOver, t.ChTimes, t.ChDate, t.ChOpName, t.IsOrderPlan
from Task t left join T_User u on u.OpCode = t.TaskExecOpCode
GO
-- @EditMode 0 reads the task, 1 adds it (an empty @TaskNo is given the number 0002 and the ID), 2 changes it;
-- @__TaskNo comes back as the task's number before the call (the one given, on an add); return 1: no such task
CREATE PROCEDURE FTSP_80004
    @EditMode int, @ID int OUTPUT, @TaskNo varchar(16), @TaskType int, @BillType int, @BillID int, @ProductType int,
    @OrderDate datetime, @RequestFinishDate datetime, @OpCode varchar(16), @OpCodeName varchar(16), @ExecCompanyID int,
    @Status char(1), @Memo varchar(80), @CreateTime datetime, @EditTime datetime, @TaskID int, @BoxID int,
    @DefaultScheme varchar(255), @LineColor int, @ApproveFlowID int, @ApproveLevel int, @ApproveStatus char(1),
    @ExecStatus char(1), @ExecTime datetime, @TaskExecOpCode varchar(16), @IsAutoNo char(1), @CustID int,
    @__TaskNo varchar(16) OUTPUT, @ImportKindID int
AS
BEGIN
    SET NOCOUNT ON
    IF @EditMode = 0
    BEGIN
        SELECT * FROM vs_Task WHERE ID = @ID
        RETURN 0
    END
    IF @EditMode = 1
    BEGIN
        INSERT INTO Task (TaskNo, TaskType, BillType, BillID, ProductType, OrderDate, RequestFinishDate, OpCode, OpCodeName, ExecCompanyID,
            Status, Memo, CreateTime, EditTime, TaskID, BoxID, DefaultScheme, LineColor, ApproveFlowID, ApproveLevel, ApproveStatus,
            ExecStatus, ExecTime, TaskExecOpCode, IsAutoNo, CustID, ImportKindID)
        VALUES (nullif(@TaskNo, ''), @TaskType, @BillType, @BillID, @ProductType, @OrderDate, @RequestFinishDate, @OpCode, @OpCodeName, @ExecCompanyID,
            isnull(nullif(@Status, ''), 'N'), @Memo, isnull(@CreateTime, getdate()), getdate(), @TaskID, @BoxID, @DefaultScheme, @LineColor,
            @ApproveFlowID, @ApproveLevel, @ApproveStatus, @ExecStatus, @ExecTime, @TaskExecOpCode, @IsAutoNo, @CustID, @ImportKindID)
        SET @ID = SCOPE_IDENTITY()
        IF isnull(@TaskNo, '') = ''
        BEGIN
            SET @TaskNo = '0002' + CONVERT(varchar(12), @ID)
            UPDATE Task SET TaskNo = @TaskNo WHERE ID = @ID
        END
        SET @__TaskNo = @TaskNo
        RETURN 0
    END
    IF NOT EXISTS (SELECT ID FROM Task WHERE ID = @ID)
        RETURN 1
    SELECT @__TaskNo = TaskNo FROM Task WHERE ID = @ID
    UPDATE Task SET TaskNo = isnull(nullif(@TaskNo, ''), TaskNo), TaskType = @TaskType, BillType = @BillType, BillID = @BillID,
        ProductType = @ProductType, OrderDate = @OrderDate, RequestFinishDate = @RequestFinishDate, ExecCompanyID = @ExecCompanyID,
        Status = isnull(nullif(@Status, ''), Status), Memo = @Memo, EditTime = getdate(), TaskID = @TaskID, BoxID = @BoxID,
        DefaultScheme = @DefaultScheme, LineColor = @LineColor, ApproveFlowID = @ApproveFlowID, ApproveLevel = @ApproveLevel,
        ApproveStatus = @ApproveStatus, ExecStatus = @ExecStatus, ExecTime = @ExecTime, TaskExecOpCode = @TaskExecOpCode,
        CustID = @CustID, ImportKindID = @ImportKindID, ChTimes = ChTimes + 1, ChDate = getdate(), ChOpName = @OpCodeName
    WHERE ID = @ID
    RETURN 0
END
GO

-- Basic (CQueryPara_180012): customs declarations (Declare_Main), listed and paged through vb_Customer
create table Declare_Main (CustomerID int identity(1,1) primary key, CustomerNo varchar(20), DeclareNo varchar(20), PackNum int, SumWeight decimal(18,2),
    iCustomerName int, iTradeMode int, ReceiveNo varchar(50), ContainerNo varchar(50), OutDate smalldatetime, iPackType int,
    SealNo varchar(50), boIsBill char(1), boIsPermit char(1), boIsCertificate char(1))
GO
create view vb_Customer as select * from Declare_Main
GO

-- Bill (CBill): CBill.Run(CPara_200071) -> FTSP_200071 links a bill to a contract; CQueryPara_200140 lists Bill_Declare_Info
create table Contract_Info (ID int primary key, ContractNo varchar(20), QuotedID int, Status char(1))
GO
create table Bill_Settle (ID int primary key, ContractID int)
GO
create table Bill_Declare_Info (ID int identity(1,1) primary key, memo varchar(200))
GO
-- return 1: no such contract, the bill is left as it was
CREATE PROCEDURE FTSP_200071 @BillID int, @ContractID int AS
BEGIN
    DECLARE @n int
    SELECT @n = count(*) FROM Contract_Info WHERE ID = @ContractID
    IF @n = 0 RETURN 1
    UPDATE Bill_Settle SET ContractID = @ContractID WHERE ID = @BillID
    RETURN 0
END
GO

-- Carry (CCarry): CCarry.Run(CPara_130044) -> FTSP_130044 ships a carry type; CQueryPara_130028 -> vs_CarryDetail_Product_Plan
create table CarryDetail (SaleProductID int identity(1,1) primary key, StockProductID int, CarryType int, GoodsNum decimal(18,2), ShipNum decimal(18,2))
GO
create view vs_CarryDetail_Product_Plan as select SaleProductID, StockProductID, GoodsNum, GoodsNum as ContractGoodsNum, ShipNum,
    GoodsNum - ShipNum as AllowShipNum from CarryDetail
GO
CREATE PROCEDURE FTSP_130044 @CarryType int AS
BEGIN
    UPDATE CarryDetail SET ShipNum = GoodsNum WHERE CarryType = @CarryType
    RETURN 0
END
GO

-- Claim (CClaim): CClaim.Run(CPara_440009) -> FTSP_440009 sets the status of the payments in @IDList; CQueryPara_440006 -> vs_Claim_Pay_Detail
create table Claim_Pay (ClaimPayID int identity(1,1) primary key, ClaimID int, PayMoney decimal(18,2), Status char(1),
    PayType int, ClaimPayNo varchar(50), ExpectTime datetime, ExpectMoney decimal(18,2), PayTime datetime, PayMode varchar(50),
    BillNo varchar(50), SourceModule int, OpCode varchar(50), SourceID int, OpName varchar(50), CreateTime datetime, LineColor int)
GO
create view vs_Claim_Pay_Detail as select * from Claim_Pay
GO
CREATE PROCEDURE FTSP_440009 @IDList varchar(4000), @Status char(1) AS
BEGIN
    UPDATE Claim_Pay SET Status = @Status WHERE charindex(',' + convert(varchar(10), ClaimPayID) + ',', ',' + @IDList + ',') > 0
    RETURN 0
END
GO

-- Contract (CContract): CContract.Run(CPara_70022) -> FTSP_70022 sets the status of the contracts in @IDList; CQueryPara_70114 lists Dict_GoodTypeDt
create table Contract_Main (ID int identity(1,1) primary key, ContractNo varchar(20), Status char(1))
GO
create table Dict_GoodTypeDt (ID int identity(1,1) primary key, TypeDtName varchar(50), EName varchar(50), GoodTypeID int, Memo varchar(200), SortID int, Status char(1))
GO
-- return 1: none of the contracts found
CREATE PROCEDURE FTSP_70022 @IDList varchar(4000), @Status char(1) AS
BEGIN
    UPDATE Contract_Main SET Status = @Status WHERE charindex(',' + convert(varchar(10), ID) + ',', ',' + @IDList + ',') > 0
    IF @@ROWCOUNT = 0 RETURN 1
    RETURN 0
END
GO

-- Customer (CCustomer): CCustomer.Run(CPara_10142) -> FTSP_10142 clears a customer's short letters, CCustomer.Run(CPara_10048) -> FTSP_10048
-- adds a share range (@ID comes back as its new ID); CQueryPara_10075 -> Cust_Shipping
create table Bsc_Cust_ShortLetter (ID int identity(1,1) primary key, CustID int, Letter varchar(200))
GO
create table Cust_Main (MainID int primary key, CustType varchar(20))
GO
create view Cust_Shipping as select MainID from Cust_Main where CustType = 'Shipping'
GO
create table Cust_ShareRange (ID int identity(1,1) primary key, OpCode varchar(20), ShareRangeType int, SortID int)
GO
CREATE PROCEDURE FTSP_10142 @CustId int AS
BEGIN
    DELETE FROM Bsc_Cust_ShortLetter WHERE CustID = @CustId
    RETURN 0
END
GO
CREATE PROCEDURE FTSP_10048 @EditMode int, @ID int OUTPUT, @OpCode varchar(20), @ShareRangeType int, @SortID int AS
BEGIN
    INSERT INTO Cust_ShareRange (OpCode, ShareRangeType, SortID) VALUES (@OpCode, @ShareRangeType, @SortID)
    SET @ID = SCOPE_IDENTITY()
    RETURN 0
END
GO

-- Fee (CFee): CFee.Run(CPara_290006) -> FTSP_290006 checks the fees in @IDs; CQueryPara_290011 -> vb_SumWithContractID (checked fees summed per contract)
create table Fee_Main (ID int identity(1,1) primary key, ContractID int, FeeName int, FeeMoney decimal(18,2), Checked char(1))
GO
create view vb_SumWithContractID as select ContractID, sum(FeeMoney) as SumContract, FeeName from Fee_Main where Checked = '1' group by ContractID, FeeName
GO
CREATE PROCEDURE FTSP_290006 @IDs varchar(4000) AS
BEGIN
    UPDATE Fee_Main SET Checked = '1' WHERE charindex(',' + convert(varchar(10), ID) + ',', ',' + @IDs + ',') > 0
    RETURN 0
END
GO

-- Order (COrder): COrder.Run(CPara_330003) -> FTSP_330003 reads (@EditMode 0) or changes an order's memo; CQueryPara_330009 -> v_MessGetBillRecordChat
create table Order_Main (ID int primary key, Memo varchar(200))
GO
create table Msg_Record (ID int identity(1,1) primary key, MsgID int, ToUser varchar(20), IsRead varchar(1), ModuleID int, BillID int, Subject varchar(100),
    ReadTime datetime, CreateUser varchar(50), Content varchar(200), CreateTime datetime)
GO
create view v_MessGetBillRecordChat as select * from Msg_Record
GO
CREATE PROCEDURE FTSP_330003 @EditMode int, @ID int, @Memo varchar(200) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        SELECT ID, Memo FROM Order_Main WHERE ID = @ID
        RETURN 0
    END
    UPDATE Order_Main SET Memo = @Memo WHERE ID = @ID
    RETURN 0
END
GO

-- PayCent (CPayCent): CPayCent.Run(CPara_450030) -> FTSP_450030 sets the status of the payment items in @IDList; CQueryPara_450024 -> V_PaymentSub (items in use)
create table PaymentSub (Id int identity(1,1) primary key, SubNo int, SubName varchar(50), SortId int, Status char(1))
GO
create view V_PaymentSub as select Id, SubNo, SubName, SortId from PaymentSub where Status = '1'
GO
CREATE PROCEDURE FTSP_450030 @IDList varchar(4000), @Status char(1) AS
BEGIN
    UPDATE PaymentSub SET Status = @Status WHERE charindex(',' + convert(varchar(10), Id) + ',', ',' + @IDList + ',') > 0
    RETURN 0
END
GO

-- Pay (CPay): CPay.Run(CPara_180136) -> FTSP_180136 writes off a bank slip, CPay.Run(CPara_180035) -> FTSP_180035 allots verify bills;
-- CQueryPara_180142 -> V_SearchBYJAmt (the slips not written off)
create table BankSlip (ID int identity(1,1) primary key, CustId int, RestAmt decimal(18,2), Verified char(1))
GO
create view V_SearchBYJAmt as select CustId, RestAmt from BankSlip where Verified = '0'
GO
create table VerifyBill (ID int identity(1,1) primary key, AllotOpCode varchar(20), AllotOpName varchar(50), AllotDate datetime, Customs varchar(20))
GO
-- return 1: no such slip
CREATE PROCEDURE FTSP_180136 @BankSlipId int AS
BEGIN
    UPDATE BankSlip SET Verified = '1', RestAmt = 0 WHERE ID = @BankSlipId
    IF @@ROWCOUNT = 0 RETURN 1
    RETURN 0
END
GO
CREATE PROCEDURE FTSP_180035 @VerifyBillIDList varchar(4000), @AllotOpCode varchar(20), @AllotOpName varchar(50), @AllotDate datetime, @Customs varchar(20) AS
BEGIN
    UPDATE VerifyBill SET AllotOpCode = @AllotOpCode, AllotOpName = @AllotOpName, AllotDate = @AllotDate, Customs = @Customs
        WHERE charindex(',' + convert(varchar(10), ID) + ',', ',' + @VerifyBillIDList + ',') > 0
    RETURN 0
END
GO

-- Audit (CAudit): auditors, CAudit.Run(CPara_240047) -> FTSP_240047, CQueryPara_240048 -> Audit_PersonList
create table T_AuditPerson (ID int identity(1,1) primary key, AuditPersonID int, OpCode varchar(20), SortID int, Status char(1))
GO
create view Audit_PersonList as select * from T_AuditPerson
GO
-- @EditMode 0 adds the auditor (the new row comes back as a table), 1 changes it, any other value takes it out of use (Status 0)
CREATE PROCEDURE FTSP_240047 @EditMode int, @ID int, @AuditPersonID int, @OpCode varchar(20), @SortID int AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_AuditPerson (AuditPersonID, OpCode, SortID, Status) VALUES (@AuditPersonID, @OpCode, @SortID, '1')
        SELECT ID, OpCode FROM T_AuditPerson WHERE ID = SCOPE_IDENTITY()
    END
    ELSE IF @EditMode = 1
        UPDATE T_AuditPerson SET OpCode = @OpCode, SortID = @SortID WHERE ID = @ID
    ELSE
        UPDATE T_AuditPerson SET Status = '0' WHERE ID = @ID
    RETURN 0
END
GO

-- Common (CCommon): catalog lines of a bill, CCommon.Run(CPara_270169) -> FTSP_270169; the forms, CQueryPara_270047 -> v_Form_Design_Main;
-- work processes, CQueryPara_270269 (FlexValveClass) -> Vs_WorkProcess_Info; size groups, CQueryPara_270204 -> vb_SizeGroup_CheckImport
create table T_BillCatalog (ID int identity(1,1) primary key, BillID int, ProductGuid varchar(36), ModuleID int, CatalogID int, Memo varchar(200))
GO
-- @EditMode 0 adds the line (its ID comes back as output and the row as a table), 1 changes its memo, any other value deletes it
CREATE PROCEDURE FTSP_270169 @EditMode int, @ID int OUTPUT, @BillID int, @ProductGuid char(36), @ModuleID int, @CatalogID int, @Memo varchar(200) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_BillCatalog (BillID, ProductGuid, ModuleID, CatalogID, Memo) VALUES (@BillID, @ProductGuid, @ModuleID, @CatalogID, @Memo)
        SET @ID = SCOPE_IDENTITY()
        SELECT ID, Memo FROM T_BillCatalog WHERE ID = @ID
    END
    ELSE IF @EditMode = 1
        UPDATE T_BillCatalog SET Memo = @Memo WHERE ID = @ID
    ELSE
        DELETE FROM T_BillCatalog WHERE ID = @ID
    RETURN 0
END
GO
create table T_FormMain (ID int identity(1,1) primary key, ModuleID int, FormID int, FormClass varchar(100), FormDesc varchar(100), Status char(1), SortID int)
GO
create view v_Form_Design_Main as select * from T_FormMain
GO
create table T_WorkProcess (ID int primary key, MainTypeID int, ProcessNo varchar(20), ProcessName varchar(50), ProcessHour decimal(18,2), Status char(1),
    ParentID int, ProcessEName varchar(50), WorkCenterID int, ProcessNum decimal(18,2), MemoOne varchar(200), MemoTwo varchar(200),
    MemoThree varchar(200), CreateTime datetime, EditTime datetime, OpName varchar(50), OpCode varchar(50), ApproveStatus char(1),
    ApproveFlowID int, ApproveLevel int, ExecStatus char(1), LineColor int, IsAutoNo char(1), SortID int)
GO
create view Vs_WorkProcess_Info as select * from T_WorkProcess
GO
-- the columns of CQueryPara_270204, the ones it selects by name when no column is shown
create table T_SizeGroup (
    ID int primary key, RecGUID char(36), ModuleID int, BillID int, ProductRecGUID char(36),
    SchemeNo varchar(50), SchemeName varchar(50), SchemeType int,
    SourceBillID int, SourceModuleID int, SourceProductRecGUID char(36), SourceRecGUID char(36),
    UnitNum decimal(18,4), BoxNum decimal(18,4), TotalNum decimal(18,4), StockBoxNum decimal(18,4), ShipBoxNum decimal(18,4),
    StockTotalNum decimal(18,4), ShipTotalNum decimal(18,4), GrossWeight decimal(18,4), TotalGrossWeight decimal(18,4),
    NetWeight decimal(18,4), TotalNetWeight decimal(18,4), BoxLength decimal(18,4), BoxWidth decimal(18,4), BoxHeight decimal(18,4),
    BoxBulk decimal(18,4), TotalBulk decimal(18,4), Status char(1), SortID int, OriSchemeGuid char(36))
GO
create view vb_SizeGroup_CheckImport as select * from T_SizeGroup
GO

-- Dict (CDict): areas, CDict.Run(CPara_2033) -> FTSP_2033, CQueryPara_2034 -> DictSoonArea; a brand's dictionaries, CDict.Run(CPara_2069) -> FTSP_2069
create table T_SoonArea (ID int identity(1,1) primary key, AreaName varchar(50), SortID int, Status char(1))
GO
create view DictSoonArea as select * from T_SoonArea
GO
-- @EditMode 0 adds the area (its ID comes back as output and the row as a table), any other value changes it
CREATE PROCEDURE FTSP_2033 @EditMode int, @ID int OUTPUT, @AreaName varchar(50), @SortID int, @Status char(1) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_SoonArea (AreaName, SortID, Status) VALUES (@AreaName, @SortID, @Status)
        SET @ID = SCOPE_IDENTITY()
        SELECT ID, AreaName FROM T_SoonArea WHERE ID = @ID
    END
    ELSE
        UPDATE T_SoonArea SET AreaName = @AreaName, SortID = @SortID, Status = @Status WHERE ID = @ID
    RETURN 0
END
GO
create table T_BrandDict (BrandID int, DictName varchar(50), DictValue varchar(50), IsProductUsing char(1), IsBusinessUsing char(1))
GO
-- @EditMode 0 copies a dictionary of the source brand to the new brand (the copied values come back as a table), any other value removes it from the new brand
CREATE PROCEDURE FTSP_2069 @EditMode int, @SourceBrandID int, @NewBrandID int, @DictName varchar(50), @IsProductUsing char(1), @IsBusinessUsing char(1) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_BrandDict SELECT @NewBrandID, DictName, DictValue, @IsProductUsing, @IsBusinessUsing FROM T_BrandDict WHERE BrandID = @SourceBrandID AND DictName = @DictName
        SELECT DictValue FROM T_BrandDict WHERE BrandID = @NewBrandID ORDER BY DictValue
    END
    ELSE
        DELETE FROM T_BrandDict WHERE BrandID = @NewBrandID AND DictName = @DictName
    RETURN 0
END
GO

-- Global (CGlobal): positions, CGlobal.Run(CPara_3028) -> FTSP_3028, CQueryPara_3029 -> Position_Info; file links, CGlobal.Run(CPara_3051) -> FTSP_3051
create table T_Position (ID int identity(1,1) primary key, PositionName varchar(50), Summary varchar(200), SortID int, Status char(1))
GO
create view Position_Info as select ID, PositionName, Status from T_Position
GO
-- @EditMode 0 adds the position (its ID comes back as output and the row as a table), 1 changes it, any other value takes it out of use (Status 0)
CREATE PROCEDURE FTSP_3028 @EditMode int, @ID int OUTPUT, @PositionName varchar(50), @Summary varchar(200), @SortID int AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_Position (PositionName, Summary, SortID, Status) VALUES (@PositionName, @Summary, @SortID, '1')
        SET @ID = SCOPE_IDENTITY()
        SELECT ID, PositionName FROM T_Position WHERE ID = @ID
    END
    ELSE IF @EditMode = 1
        UPDATE T_Position SET PositionName = @PositionName, Summary = @Summary, SortID = @SortID WHERE ID = @ID
    ELSE
        UPDATE T_Position SET Status = '0' WHERE ID = @ID
    RETURN 0
END
GO
create table T_FileLink (TableID int, FileGUID varchar(36))
GO
-- links a file to a table; a negative @TableID is refused with an error
CREATE PROCEDURE FTSP_3051 @TableID int, @FileGUID char(36) AS
BEGIN
    INSERT INTO T_FileLink (TableID, FileGUID) VALUES (@TableID, @FileGUID)
    IF @TableID < 0
        RAISERROR('no such table', 16, 1)
    RETURN 0
END
GO

-- InquireTask (CInquireTask): the check memo of an inquired product, CInquireTask.Run(CPara_360008) -> FTSP_360008,
-- CQueryPara_360016 -> VS_TaskInquireCheck_Product
create table T_TaskCheckProduct (ID int primary key, ProductID int, GoodsCode varchar(50), MoneyType int, ProviderPrice decimal(18,4), Memo varchar(200),
    SpecID int, PriceType varchar(50), MinOrderQty decimal(18,2), CheckMoneyType int, CheckPrice decimal(18,4), IsDefault char(1),
    ReturnApproveStatus int, GoodsUnit varchar(50), SpecNo varchar(50), CustGoodsCode varchar(50), GoodsCName varchar(50),
    GoodsEName varchar(50), GoodsCDesc varchar(200), GoodsEDesc varchar(200), GoodsSpec varchar(50), RecGuid char(36),
    SpecGuid char(36), ProviderName varchar(50), ProviderID int, ReturnDate datetime, OpCode varchar(50), OpName varchar(50),
    TaskInquireID int, SourceID int, InquireDate datetime, InquireNo varchar(50), SortID int, InquireID int, InquireType int)
GO
-- @EditMode 0 reads the memo, any other value writes it
CREATE PROCEDURE FTSP_360008 @EditMode int, @ID int, @Memo varchar(200) AS
BEGIN
    IF @EditMode = 0
        SELECT ID, Memo FROM T_TaskCheckProduct WHERE ID = @ID
    ELSE
        UPDATE T_TaskCheckProduct SET Memo = @Memo WHERE ID = @ID
    RETURN 0
END
GO
create view VS_TaskInquireCheck_Product as select * from T_TaskCheckProduct
GO

-- Material (CMaterial): process fees, CMaterial.Run(CPara_220027) -> FTSP_220027, CQueryPara_220028 -> V_BrowseProcessFee
create table T_ProcessFee (ID int identity(1,1) primary key, TypeID int, ProcessNo varchar(20), ProcessName varchar(50), UnitPrice decimal(18,4), UseUnit varchar(10), memo varchar(200), Status char(1))
GO
create view V_BrowseProcessFee as select * from T_ProcessFee
GO
-- @EditMode 0 adds the fee (its ID comes back as output and the row as a table), any other value changes it
CREATE PROCEDURE FTSP_220027 @EditMode int, @ID int OUTPUT, @TypeID int, @ProcessNo varchar(20), @ProcessName varchar(50), @UnitPrice decimal(18,4), @UseUnit varchar(10), @memo varchar(200) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_ProcessFee (TypeID, ProcessNo, ProcessName, UnitPrice, UseUnit, memo, Status) VALUES (@TypeID, @ProcessNo, @ProcessName, @UnitPrice, @UseUnit, @memo, '1')
        SET @ID = SCOPE_IDENTITY()
        SELECT ID, ProcessNo FROM T_ProcessFee WHERE ID = @ID
    END
    ELSE
        UPDATE T_ProcessFee SET TypeID = @TypeID, ProcessNo = @ProcessNo, ProcessName = @ProcessName, UnitPrice = @UnitPrice, UseUnit = @UseUnit, memo = @memo WHERE ID = @ID
    RETURN 0
END
GO

-- Produce (CProduce): main types of the work processes, CProduce.Run(CPara_90033) -> FTSP_90033, CQueryPara_90039 -> WorkProcess_MainType
create table T_WorkProcessMain (MainID int identity(1,1) primary key, MainName varchar(50), MainEName varchar(50), Memo varchar(200), SortID int, Status char(1))
GO
create view WorkProcess_MainType as select * from T_WorkProcessMain
GO
-- @EditMode 0 adds the type (its MainID comes back as output and the row as a table), any other value changes it
CREATE PROCEDURE FTSP_90033 @EditMode int, @MainID int OUTPUT, @MainName varchar(50), @MainEName varchar(50), @Memo varchar(200), @SortID int, @Status char(1) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_WorkProcessMain (MainName, MainEName, Memo, SortID, Status) VALUES (@MainName, @MainEName, @Memo, @SortID, @Status)
        SET @MainID = SCOPE_IDENTITY()
        SELECT MainID, MainName FROM T_WorkProcessMain WHERE MainID = @MainID
    END
    ELSE
        UPDATE T_WorkProcessMain SET MainName = @MainName, MainEName = @MainEName, Memo = @Memo, SortID = @SortID, Status = @Status WHERE MainID = @MainID
    RETURN 0
END
GO

-- Product (CProduct): products, CProduct.Run(CPara_50016) -> FTSP_50016, CQueryPara_50117 -> v_ProductInfo
create table T_Product (ProductID int identity(1,1) primary key, TypeID int, GoodsCode varchar(50), GoodsCName varchar(100), OpCode varchar(20),
    SchemeID int, TypeKindID int, ShopTypeID int, HSCode varchar(50), HSName varchar(50), HsUnit varchar(50),
    GoodsEName varchar(50), CreateDate datetime, EditDate datetime, CustGoodsCode varchar(50), GoodsMemo varchar(200),
    ImageNum int, IsAutoCode char(1), ProductCustID int, ProductCustName varchar(50), ProductActive char(1), Status char(1),
    EditNum int, OpName varchar(50))
GO
create view v_ProductInfo as select * from T_Product
GO
-- @EditMode 0 copies the product into @ProductTypeID (code + '-C'; the copy's ID comes back as output and its row as a table),
-- any other value moves the product itself there
CREATE PROCEDURE FTSP_50016 @EditMode int, @ProductID int, @ProductTypeID int, @OpCode varchar(20), @NewProductID int OUTPUT AS
BEGIN
    DECLARE @code varchar(50), @name varchar(100)
    SELECT @code = GoodsCode, @name = GoodsCName FROM T_Product WHERE ProductID = @ProductID
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_Product (TypeID, GoodsCode, GoodsCName, OpCode) VALUES (@ProductTypeID, @code + '-C', @name, @OpCode)
        SET @NewProductID = SCOPE_IDENTITY()
        SELECT ProductID, GoodsCode FROM T_Product WHERE ProductID = @NewProductID
    END
    ELSE
        UPDATE T_Product SET TypeID = @ProductTypeID, OpCode = @OpCode WHERE ProductID = @ProductID
    RETURN 0
END
GO

-- Public (CPublic): number seeds, CPublic.Run(CPara_250028) -> FTSP_250028; alert levels, CQueryPara_250189 -> ColorAlert_ConditionLevel
create table T_NumberSeed (SeedString varchar(50) primary key, SeedCurrent int)
GO
-- @EditMode 0 reads the seed as a table, any other value draws the next number into @SeedCurrent
CREATE PROCEDURE FTSP_250028 @EditMode int, @SeedString varchar(50), @SeedCurrent int OUTPUT AS
BEGIN
    IF @EditMode = 0
        SELECT SeedString, SeedCurrent FROM T_NumberSeed WHERE SeedString = @SeedString
    ELSE
    BEGIN
        UPDATE T_NumberSeed SET SeedCurrent = SeedCurrent + 1 WHERE SeedString = @SeedString
        SELECT @SeedCurrent = SeedCurrent FROM T_NumberSeed WHERE SeedString = @SeedString
    END
    RETURN 0
END
GO
create table T_AlertLevel (ID int primary key, MainID int, ParentID int, RecGuid varchar(36), ParentGuid varchar(36), Relation int, SortID int, Status char(1))
GO
create view ColorAlert_ConditionLevel as select * from T_AlertLevel
GO

-- Report (CReport): the field captions of a report source, CReport.Run(CPara_4028) -> FTSP_4028; reports, CQueryPara_4027 -> vReportInfo3
create table T_ReportField (SourceID int, FieldName varchar(50), FieldCaption varchar(50))
GO
-- @EditMode 0 reads the source's fields as a table, any other value changes a field's caption
CREATE PROCEDURE FTSP_4028 @EditMode int, @SourceID int, @FieldName varchar(50), @FieldCaption varchar(50) AS
BEGIN
    IF @EditMode = 0
        SELECT FieldName, FieldCaption FROM T_ReportField WHERE SourceID = @SourceID ORDER BY FieldName
    ELSE
        UPDATE T_ReportField SET FieldCaption = @FieldCaption WHERE SourceID = @SourceID AND FieldName = @FieldName
    RETURN 0
END
GO
create table T_Report (ReportID int primary key, ParentID int, CatalogID int, ReportType char(1), ReportName varchar(50), OpCode varchar(20), ModuleID int, PowerID int)
GO
create table T_ReportCatalog (CatalogID int primary key, CatalogName varchar(50))
GO
create view vReportInfo3 as
select r.ParentID, r.CatalogID, r.ReportID, r.ReportType, r.ReportName, r.OpCode, c.CatalogName, r.ModuleID, r.PowerID
from T_Report r, T_ReportCatalog c where r.CatalogID = c.CatalogID
GO

-- Sample (CSample): sample images, CSample.Run(CPara_320010) -> FTSP_320010, CQueryPara_320006 -> vs_Sample_Image_info
create table T_SampleImage (SampleImageID int identity(1,1) primary key, SampleID int, SampleImage varbinary(max), Memo varchar(200), RecGuid varchar(36), FileSize int, SortID int, Status char(1),
    SampleProID int, ProductID int, SpecID int, CustGoodsCode varchar(50), FactoryNo varchar(50), SampleClass int,
    GoodsNum decimal(18,2), GoodsUnit varchar(50), GoodsColor varchar(50), SouceID int, Size varchar(50), SourceType int)
GO
create view vs_Sample_Image_info as select SampleImageID, SampleID, SampleImage, Memo, FileSize, SortID, Status,
    SampleProID, ProductID, SpecID, CustGoodsCode, FactoryNo, SampleClass, GoodsNum, GoodsUnit, GoodsColor, SouceID, Size,
    SourceType from T_SampleImage
GO
-- @EditMode 0 adds the image (its ID comes back as output and the row as a table), any other value changes it
CREATE PROCEDURE FTSP_320010 @EditMode int, @SampleImageID int OUTPUT, @SampleID int, @SampleImage image, @Memo varchar(200), @RecGuid char(36), @FileSize int, @SortID int, @Status char(1) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_SampleImage (SampleID, SampleImage, Memo, RecGuid, FileSize, SortID, Status) VALUES (@SampleID, @SampleImage, @Memo, @RecGuid, @FileSize, @SortID, @Status)
        SET @SampleImageID = SCOPE_IDENTITY()
        SELECT SampleImageID, FileSize FROM T_SampleImage WHERE SampleImageID = @SampleImageID
    END
    ELSE
        UPDATE T_SampleImage SET SampleImage = @SampleImage, FileSize = @FileSize, SortID = @SortID WHERE SampleImageID = @SampleImageID
    RETURN 0
END
GO

-- Stock (CStock): stock bills, CStock.Run(CPara_110006) -> FTSP_110006; their payment requests, CQueryPara_110084 -> vs_StockPayment
create table T_Stock (StockID int primary key, ExecStatus char(1))
GO
-- sets the bill's ExecStatus to the approval type @OperatorType; a type other than 1..3 is refused with return 7
-- after the write, which the run then rolls back
CREATE PROCEDURE FTSP_110006 @OperatorType int, @StockID int AS
BEGIN
    UPDATE T_Stock SET ExecStatus = CAST(@OperatorType AS varchar(1)) WHERE StockID = @StockID
    IF @OperatorType < 1 OR @OperatorType > 3
        RETURN 7
    RETURN 0
END
GO
create table T_StockPayment (PaymentReqID int primary key, StockID int)
GO
create view vs_StockPayment as select * from T_StockPayment
GO

-- Desktop (CDesktop): the events of a desktop message source (DeskSourceEvents), kept by CDesktop.Run(CPara_260010)
-- through FTSP_260010 and listed by CQueryPara_260011
create table DeskSourceEvents (ID int identity(1,1) primary key, SourceID int, ModuleID int, EventID int, EventName varchar(50),
    EventDesc varchar(100), EventUse char(1), SortID int, Status char(1))
GO
-- @EditMode 0 reads the source's events, 1 adds one (its ID comes back in @ID), any other mode removes the event @ID
CREATE PROCEDURE FTSP_260010 @EditMode int, @ID int OUTPUT, @SourceID int, @ModuleID int, @EventID int, @EventName varchar(50),
    @EventDesc varchar(100), @EventUse char(1), @SortID int, @Status char(1) AS
BEGIN
    IF @EditMode = 0
        SELECT ID, EventName FROM DeskSourceEvents WHERE SourceID = @SourceID
    ELSE IF @EditMode = 1
    BEGIN
        INSERT INTO DeskSourceEvents (SourceID, ModuleID, EventID, EventName, EventDesc, EventUse, SortID, Status)
            VALUES (@SourceID, @ModuleID, @EventID, @EventName, @EventDesc, @EventUse, @SortID, @Status)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        DELETE FROM DeskSourceEvents WHERE ID = @ID
    RETURN 0
END
GO

-- Fax (CFax): faxes (T_Fax), marked read by CFax.Run(CPara_30006) through FTSP_30006 and listed through V_faxinfo by CQueryPara_30035
create table T_Fax (id int identity(1,1) primary key, phone varchar(30), opcode varchar(20), isRead char(1),
    date datetime, size int, line int, groupid int, disDate datetime, subject varchar(200), toName varchar(50), pageNum int,
    CustID int, isDis char(1), isOut char(1), Fromsrc varchar(50), status char(1), guid char(36), summary varchar(200), color int,
    ApproveStatus char(1), htmlguid char(36), boxid int, ApproveOpCode varchar(50), BottomClear char(1), SubmitApprove char(1),
    IsMerge char(1), ParentID int, SendSMS char(1), Memo varchar(200), CustOpCode varchar(50), SendLine varchar(50))
GO
create view V_faxinfo as select * from T_Fax
GO
-- return 6: no such fax
CREATE PROCEDURE FTSP_30006 @FaxId int, @IsRead char(1) AS
BEGIN
    UPDATE T_Fax SET isRead = @IsRead WHERE id = @FaxId
    IF @@ROWCOUNT = 0
        RETURN 6
    RETURN 0
END
GO

-- File (CFile): the file entries (file_maininfo), listed by CQueryPara_140063; CFile.Run(CPara_140078) restores a folder
-- taken out of the list (status other than '1') through FTSP_140078
create table file_maininfo (id int identity(1,1) primary key, parentid int, kind int, guid varchar(40), status char(1),
    FileName varchar(50), CustID int, Color int, EditCode varchar(50), OpCode varchar(50), FileDate datetime, FileSize int,
    EditDate datetime, Summary varchar(200), NewOpCode varchar(50))
GO
-- return 7: no removed entry @id to restore
CREATE PROCEDURE FTSP_140078 @id int AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM file_maininfo WHERE id = @id AND status <> '1')
        RETURN 7
    UPDATE file_maininfo SET status = '1' WHERE id = @id
    RETURN 0
END
GO

-- Inquire (CInquire): inquiries (T_Inquire), kept by CInquire.Run(CPara_100018) through FTSP_100018 and listed through
-- vs_Inquire by CQueryPara_100004
create table T_Inquire (ID int identity(1,1) primary key, InquireItem varchar(100), OpCode varchar(20), Status char(1),
    ParentID int, SaleContractID varchar(50), InquireNo varchar(50), InquireDate datetime, UsefulLife varchar(50),
    UselifeDate datetime, CompanyID int, MoneyKind int, DefaultScheme varchar(255), CustID int, ListID int, OpName varchar(50),
    CreateTime datetime, EditTime datetime, RMBRate decimal(18,4), USDRate decimal(18,4), IsDisabled char(1),
    ApproveStatus char(1), ExecStatus char(1), CustBoxID int, LineColor int, CustName varchar(50), ApproveLevel int,
    ApproveFlowID int, IsReturn char(1), IsAllReturn char(1), InquireTaskNo varchar(50), HasBack char(1), FileStatus char(1),
    InquireType int)
GO
create view vs_Inquire as select * from T_Inquire
GO
-- @EditMode 0 (EditMode.AddNew) adds the inquiry and gives its row back (its ID in @ID too), any other mode changes its item
CREATE PROCEDURE FTSP_100018 @EditMode int, @ID int OUTPUT, @InquireItem varchar(100), @OpCode varchar(20) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_Inquire (InquireItem, OpCode, Status) VALUES (@InquireItem, @OpCode, '1')
        SET @ID = SCOPE_IDENTITY()
        SELECT ID, InquireItem FROM T_Inquire WHERE ID = @ID
    END
    ELSE
        UPDATE T_Inquire SET InquireItem = @InquireItem WHERE ID = @ID
    RETURN 0
END
GO

-- Mail (CMail): mail samples (T_EmailSample), kept by CMail.Run(CPara_20140) through FTSP_20140 and listed through Email_Sample
-- by CQueryPara_20141; outgoing mails (T_MailOut), whose unsent count for a user CMail.Run(CPara_20086) reads through FTSP_20086
create table T_EmailSample (ID int identity(1,1) primary key, IsShare char(1), Sample varchar(200), Sortid int, OpCode varchar(20), status char(1))
GO
create view Email_Sample as select * from T_EmailSample
GO
-- @EditMode 1 adds a sample (its ID comes back in @ID), 2 changes it, 0 reads the user's samples; return 4: any other mode
CREATE PROCEDURE FTSP_20140 @EditMode int, @ID int OUTPUT, @IsShare char(1), @Sample varchar(200), @Sortid int, @OpCode varchar(20) AS
BEGIN
    IF @EditMode = 1
    BEGIN
        INSERT INTO T_EmailSample (IsShare, Sample, Sortid, OpCode, status) VALUES (@IsShare, @Sample, @Sortid, @OpCode, '1')
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE IF @EditMode = 2
        UPDATE T_EmailSample SET Sample = @Sample, Sortid = @Sortid WHERE ID = @ID
    ELSE IF @EditMode = 0
        SELECT ID, Sample FROM T_EmailSample WHERE OpCode = @OpCode
    ELSE
        RETURN 4
    RETURN 0
END
GO
create table T_MailOut (ID int identity(1,1) primary key, OpCode varchar(20), Sent char(1))
GO
CREATE PROCEDURE FTSP_20086 @OpCode varchar(20), @UnSendNum int OUTPUT AS
BEGIN
    SELECT @UnSendNum = count(*) FROM T_MailOut WHERE OpCode = @OpCode AND Sent = '0'
    RETURN 0
END
GO

-- Message (CMessage): SMS scheme types (SMSSchemeType), kept by CMessage.Run(CPara_150134) through FTSP_150134 and listed by
-- CQueryPara_150129
create table SMSSchemeType (SchemeTypeID int identity(1,1) primary key, SchemeTypeName varchar(50), SortID int, Status char(1))
GO
-- @EditMode 0 adds a type and gives its row back, any other mode changes the type @SchemeTypeID; return 5: no such type
CREATE PROCEDURE FTSP_150134 @EditMode int, @SchemeTypeID int, @SchemeTypeName varchar(50), @SortID int, @Status char(1) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO SMSSchemeType (SchemeTypeName, SortID, Status) VALUES (@SchemeTypeName, @SortID, @Status)
        SELECT SchemeTypeID, SchemeTypeName FROM SMSSchemeType WHERE SchemeTypeID = SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM SMSSchemeType WHERE SchemeTypeID = @SchemeTypeID)
            RETURN 5
        UPDATE SMSSchemeType SET SchemeTypeName = @SchemeTypeName, SortID = @SortID, Status = @Status WHERE SchemeTypeID = @SchemeTypeID
    END
    RETURN 0
END
GO

-- Quoted (CQuoted): quotes (T_Quoted), whose memo CQuoted.Run(CPara_60018) sets through FTSP_60018, listed through
-- vo_SampleNotify_Quoted by CQueryPara_60052
create table T_Quoted (ID int identity(1,1) primary key, QuotedNo varchar(20), OpCode varchar(20), Memo varchar(200), Status char(1),
    NotifyNo varchar(50), CustID int, CustName varchar(50), CompanyID int, NotifyDate datetime, SendDate datetime,
    ActSendDate datetime, SimpleType int, CustOpCode varchar(50), CustOpName varchar(50), SampleCustID int,
    SampleCustName varchar(50), CreateTime datetime, EditTime datetime, OpName varchar(50), NowCustOpCode varchar(50),
    ParentID int, BoxId int, DefaultScheme varchar(255), ApproveStatus char(1), ExecStatus char(1), ApproveLevel int,
    ApproveOpCode varchar(50), ApproveFlowID int, LineColor int, FaxNum int, ReportNum int, ImportType int)
GO
create view vo_SampleNotify_Quoted as select * from T_Quoted
GO
-- @EditMode 0 gives the quote's row back as well
CREATE PROCEDURE FTSP_60018 @EditMode int, @ID int, @Memo varchar(200) AS
BEGIN
    UPDATE T_Quoted SET Memo = @Memo WHERE ID = @ID
    IF @EditMode = 0
        SELECT ID, Memo FROM T_Quoted WHERE ID = @ID
    RETURN 0
END
GO

-- Soon (CSoon): shipments (T_Soon), whose status CSoon.Run(CPara_40024) sets through FTSP_40024, listed through vs_Soon by
-- CQueryPara_40040
create table T_Soon (ID int identity(1,1) primary key, SoonNo varchar(20), OpCode varchar(20), Status char(1),
    CustID int, CustName varchar(50), Country varchar(50), Province varchar(50), City varchar(50), Address varchar(200),
    ZipCode varchar(50), SoonCompany varchar(50), Linker varchar(50), TelNo varchar(50), SoonType int, SoonDate datetime,
    SoonCorpID int, SoonBillNo varchar(50), CompanyID int, TotalNum int, WeightUnit varchar(50), WeightTotal decimal(18,2),
    BulkUnit varchar(50), BulkTotal decimal(18,2), PayType int, FeeMode int, SampleFee decimal(18,2), FCSampleFee decimal(18,2),
    MoneyKindID int, ExchangeRate decimal(18,4), MailingFee decimal(18,2), OtherFee decimal(18,2), DefaultScheme varchar(255),
    BoxID int, FCOtherFee decimal(18,2), OutStatus char(1), OutTime datetime, PayStatus char(1), PayTime datetime,
    PrintStatus char(1), ImportType int, ImportID int, PrintTime datetime, PursueStatus char(1), ApproveStatus char(1),
    PursueTime datetime, ApproveLevel int, ApproveOpCode varchar(50), ReportID varchar(50), ApproveFlowID int,
    SoonOpcode varchar(50), SoonOpName varchar(50), CustOpCode varchar(50), CustOpName varchar(50), OpName varchar(50),
    CurrOpCode varchar(50), NowCustOpCode varchar(50), Memo varchar(200), CreateTime datetime, LineColor int, FileStatus char(1),
    TransOpCode varchar(50), ExecStatus char(1))
GO
create view vs_Soon as select * from T_Soon
GO
-- @SoonIDList: the shipments' IDs, separated by commas
CREATE PROCEDURE FTSP_40024 @SoonIDList varchar(200), @Status char(1) AS
BEGIN
    DECLARE @list varchar(210)
    SET @list = ',' + @SoonIDList + ','
    UPDATE T_Soon SET Status = @Status WHERE charindex(',' + convert(varchar(10), ID) + ',', @list) > 0
    RETURN 0
END
GO

-- Dict list (DictList): the dictionaries the caches load, those with Status '0'. EvlaRa's CDataCache (load_dictlist) reads DictName,
-- TableName, DictType, KeyField, ValueField and CommDict; 007's cache machine (CacheHandle: load_dictlist, load_dict, dict_key, reload)
-- reads the same and caches the rows under dictlist, where CDataCache.GetTableData reads DictCname. CommDict '1': the dictionary is
-- the rows of TableName whose DictType is the row's (cached as TableName_DictType), '0': the whole of TableName (cached as TableName).
-- The Dict module lists them through v_DictList (CQueryPara_2006); MainTypeID and TypeName are only that list's.
create table DictList (DictName varchar(50), DictCname nvarchar(50), TableName varchar(50), DictType varchar(50), KeyField varchar(50),
    ValueField varchar(50), CommDict char(1), Status char(1), MainTypeID int, TypeName varchar(50))
GO
create view v_DictList as select DictType, MainTypeID, TypeName, TableName, DictName, Status from DictList
GO
