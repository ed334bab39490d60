namespace PelteVio
{
namespace Common
{
    /// <summary>
    /// 表结构列序号：每个表一个枚举，值为列在表中的序号（CTableColumn 的 sortid）
    /// </summary>
    public class CTableColumnList
    {
        /// <summary>
        /// 作业:Vs_WorkProcess_Info
        /// </summary>
        public enum CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03
        {
            /// <summary>
            /// ID starts at 1 and each later member is one higher, so Status is 24. Inserting a
            /// member shifts the value of every member after it.
            /// </summary>
            ID = 1,
            MainTypeID,
            ParentID,
            ProcessNo,
            ProcessName,
            ProcessEName,
            WorkCenterID,
            ProcessNum,
            ProcessHour,
            MemoOne,
            MemoTwo,
            MemoThree,
            CreateTime,
            EditTime,
            OpName,
            OpCode,
            ApproveStatus,
            ApproveFlowID,
            ApproveLevel,
            ExecStatus,
            LineColor,
            IsAutoNo,
            SortID,
            Status
        }
    }
}
}
