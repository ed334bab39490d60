-- PelteVio: the tables, views and stored procedures the PelteVio example needs, in their plainest working form,
-- worked out from the classes that use them: CTask.Run(CPara_80004) -> FTSP_80004, CQueryPara_80011 -> vs_Task,
-- CUser.Instance -> FTSP_Login, csidbo.v_SysModule, FTSP_LoginChild, User_Info_Scheme.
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
create view csidbo.v_SysModule as select ModuleID, ModuleName, URL, PowerType from T_Module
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
create table Declare_Main (CustomerID int identity(1,1) primary key, CustomerNo varchar(20), DeclareNo varchar(20), PackNum int, SumWeight decimal(18,2))
GO
create view vb_Customer as select CustomerID, CustomerNo, DeclareNo, PackNum, SumWeight from Declare_Main
GO

-- Bill (CBill): CBill.Run(CPara_200071) -> FTSP_200071 links a bill to a contract; CQueryPara_200140 lists Bill_Declare_Info
create table Contract_Info (ID int primary key, ContractNo varchar(20))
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
create table Claim_Pay (ClaimPayID int identity(1,1) primary key, ClaimID int, PayMoney decimal(18,2), Status char(1))
GO
create view vs_Claim_Pay_Detail as select ClaimPayID, ClaimID, PayMoney, Status from Claim_Pay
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
create table Msg_Record (ID int identity(1,1) primary key, MsgID int, ToUser varchar(20), IsRead varchar(1), ModuleID int, BillID int, Subject varchar(100))
GO
create view v_MessGetBillRecordChat as select ID, MsgID, ToUser, IsRead, ModuleID, BillID, Subject from Msg_Record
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
