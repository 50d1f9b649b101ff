/*
 * Shows the RelCenso.trdx report. OnInit builds its configuration from two data sources,
 * GV_DS_DadosCenso and GV_DS_CensoIdade, and adds it to the viewer's report source. OnLoad runs
 * later in the page lifecycle and calls Utility.CheckAuthentication(this, true).
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class RelCenso : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Same cast as in the other report pages: a non-DefaultProfile profile throws
                // here.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected override void OnLoad(EventArgs e) {
            Utility.CheckAuthentication(this, true);
        }
        
        protected override void OnInit(EventArgs e) {
            ReportConfiguration config = new ReportConfiguration("RelCenso.trdx", "~/Secretaria/Relatorio Secretaria/");
            // The report path comes from the constructor's second argument.
            config.RegisterDataSource("RelCenso.trdx", "GV_DS_DadosCenso", "melverix");
            config.RegisterDataSource("RelCenso.trdx", "GV_DS_CensoIdade", "melverix");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", config);
        }
    }
}
