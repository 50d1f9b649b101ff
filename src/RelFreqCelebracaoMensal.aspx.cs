/*
 * Serves the RelFreqCelebracaoMensal.trdx report. OnInit builds a ReportConfiguration with one
 * GV_DS_Dados source and adds it to the viewer's report parameters. OnLoad then passes the page to
 * Utility.CheckAuthentication.
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class RelFreqCelebracaoMensal : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected override void OnLoad(EventArgs e) {
            Utility.CheckAuthentication(this, true);
        }
        
        protected override void OnInit(EventArgs e) {
            ReportConfiguration config = new ReportConfiguration("RelFreqCelebracaoMensal.trdx", "~/Secretaria/Relatorio Secretaria/");
            // The data source name GV_DS_Dados is reused across several report pages, each time
            // keyed by its own .trdx file.
            config.RegisterDataSource("RelFreqCelebracaoMensal.trdx", "GV_DS_Dados", "melverix");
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
