/*
 * Hosts the RelBoletim.trdx report in the HTML5 viewer. OnInit registers one data source on a
 * ReportConfiguration and hands it over as the GV_REPORT_CONFIGURATION parameter.
 * Utility.CheckAuthentication is called in OnLoad, after Init has run.
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class RelBoletim : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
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
        
        protected override void OnLoad(EventArgs e) {
            Utility.CheckAuthentication(this, true);
        }
        
        protected override void OnInit(EventArgs e) {
            ReportConfiguration config = new ReportConfiguration("RelBoletim.trdx", "~/Secretaria/Relatorio Secretaria/");
            config.RegisterDataSource("RelBoletim.trdx", "GV_DS_", "melverix");
            // The parameter name must match what the report reads.
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", config);
        }
    }
}
