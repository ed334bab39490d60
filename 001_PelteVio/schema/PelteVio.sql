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
