using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace BraviVik
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components;
        private ServiceProcessInstaller serviceProcessInstaller_new;
        private ServiceInstaller serviceInstaller_new;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller_new = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller_new = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller_new
            // 
            this.serviceProcessInstaller_new.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller_new.Password = null;
            this.serviceProcessInstaller_new.Username = null;
            // 
            // serviceInstaller_new
            // 
            this.serviceInstaller_new.Description = "示例公司IIS代理服务";
            this.serviceInstaller_new.DisplayName = "ZenridorHttpService";
            this.serviceInstaller_new.ServiceName = "ZenridorHttpService";
            this.serviceInstaller_new.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller_new,
            this.serviceInstaller_new});

        }

        #endregion

        public ProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
