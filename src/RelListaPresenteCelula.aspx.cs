/*
 * Shows the RelListaPresenteCelula.trdx report in the HTML5 viewer. OnInit registers one
 * GV_DS_Dados source and stores the configuration as the GV_REPORT_CONFIGURATION parameter. OnLoad
 * runs after Init and calls Utility.CheckAuthentication.
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class RelListaPresenteCelula : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected override void OnLoad(EventArgs e) {
            Utility.CheckAuthentication(this, true);
        }
        
        protected override void OnInit(EventArgs e) {
            // The second argument is the app-relative folder that holds the .trdx file.
            ReportConfiguration config = new ReportConfiguration("RelListaPresenteCelula.trdx", "~/Secretaria/Relatorio Secretaria/");
            config.RegisterDataSource("RelListaPresenteCelula.trdx", "GV_DS_Dados", "melverix");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", config);
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
