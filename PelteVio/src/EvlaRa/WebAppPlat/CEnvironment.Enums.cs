using System.Web;
using System.Web.UI.WebControls;
using System.Web.Caching;
using System.Data.SqlClient;
using System.Web.UI;

namespace EvlaRa.WebAppPlat {
    public enum UserNetSatus {
        /// <summary>
        /// 在线
        /// </summary>
        Online = 0,
        /// <summary>
        /// 离线
        /// </summary>
        Offline = 1,
        /// <summary>
        /// 繁忙
        /// </summary>
        Busy = 2
    }

    public enum SkinType {
        Default = 0,
        Blue = 1
    }

    public enum UserOrder {
        OpCode = 0,
        CName = 1,
        OrganizeID = 2
    }

    public enum VerifyPurviewType {
        审批 = 0,
        /// <summary>
        /// 工具栏权限验证
        /// </summary>
        工具栏 = 1,
        /// <summary>
        /// 控件权限验证，控件暂包含：Grid,GridToolStrip和ShowBoard
        /// 通过编辑菜单的配置显示的控件不在此枚举中定义，采用字符串定义
        /// </summary>
        控件 = 2
    }

    /// <summary>
    /// 审核操作类型
    /// </summary>
    public enum AuditType {
        /// <summary>
        /// 无审核操作
        /// </summary>
        none = -1,
        /// <summary>
        /// 提交审批
        /// </summary>
        提交审批 = 0,
        /// <summary>
        /// 审批中（提交审批后，权限校验用此名）
        /// </summary>
        审批中 = 提交审批,
        /// <summary>
        /// 待批退回
        /// </summary>
        待批退回 = 1,
        /// <summary>
        /// 审批通过
        /// </summary>
        审批通过 = 2,
        /// <summary>
        /// 签署意见
        /// </summary>
        签署意见 = 3,
        /// <summary>
        /// 已批退回
        /// </summary>
        已批退回 = 4,
        /// <summary>
        /// 执行退回
        /// </summary>
        执行退回 = 5,
        /// <summary>
        /// 中止
        /// </summary>
        中止 = 6,
        /// <summary>
        /// 完成
        /// </summary>
        完成 = 7,
        /// <summary>
        /// 完成退回
        /// </summary>
        完成退回 = 8
    }

    /// <summary>
    /// 界面文表显示语言类型
    /// 环境对象-界面文本语言
    /// </summary>
    public enum CultureType {
        /// <summary>
        /// 中文
        /// </summary>
        CHN = 0,
        /// <summary>
        /// 英文
        /// </summary>
        ENG = 1
    }

    public enum BsSysCacheMachine {
        InterFaceShare = 1,
        Language = 2
    }

    /// <summary>
    /// 审核范围类型
    /// </summary>
    public enum EVerifyRange {
        /// <summary>
        /// 仅当前登录用户
        /// </summary>
        仅当前登录用户权限,
        /// <summary>
        /// 登录用户或指定操作员
        /// </summary>
        登录用户或指定操作员权限,
        /// <summary>
        /// 登录用户且指定操作员权限
        /// </summary>
        登录用户且指定操作员权限
    }

    public enum UserDevice {
        Ipad = 0,
        Phone = 1,
        Pc = 2
    }

    /// <summary>
    /// 单据箱类型
    /// </summary>
    public enum EBoxType {
        草稿箱 = 0,
        工作箱 = 草稿箱,
        待批箱 = 1,
        已批箱 = 2,
        执行箱 = 3,
        完成箱 = 4,
        中止箱 = 5,
        垃圾箱 = 6
    }
}
