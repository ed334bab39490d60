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
create table T_Fax (id int identity(1,1) primary key, phone varchar(30), opcode varchar(20), isRead char(1))
GO
create view V_faxinfo as select id, phone, opcode, isRead from T_Fax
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

-- File (CFile): the file entries (file_maininfo), listed by CQueryPara_140063; CFile.Run(CPara_140078) takes a live entry
-- (status '1') out of the list through FTSP_140078
create table file_maininfo (id int identity(1,1) primary key, parentid int, kind int, guid varchar(40), status char(1))
GO
-- return 7: no live entry @id
CREATE PROCEDURE FTSP_140078 @id int AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM file_maininfo WHERE id = @id AND status = '1')
        RETURN 7
    UPDATE file_maininfo SET status = '0' WHERE id = @id
    RETURN 0
END
GO

-- Inquire (CInquire): inquiries (T_Inquire), kept by CInquire.Run(CPara_100018) through FTSP_100018 and listed through
-- vs_Inquire by CQueryPara_100004
create table T_Inquire (ID int identity(1,1) primary key, InquireItem varchar(100), OpCode varchar(20), Status char(1))
GO
create view vs_Inquire as select ID, InquireItem, OpCode, Status from T_Inquire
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
create view Email_Sample as select ID, IsShare, Sample, Sortid, OpCode, status from T_EmailSample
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
create table T_Quoted (ID int identity(1,1) primary key, QuotedNo varchar(20), OpCode varchar(20), Memo varchar(200), Status char(1))
GO
create view vo_SampleNotify_Quoted as select ID, QuotedNo, OpCode, Memo, Status from T_Quoted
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
create table T_Soon (ID int identity(1,1) primary key, SoonNo varchar(20), OpCode varchar(20), Status char(1))
GO
create view vs_Soon as select ID, SoonNo, OpCode, Status from T_Soon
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
