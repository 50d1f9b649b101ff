/*
 * Sets up the ListadeCeluals.trdx report in OnInit and passes that setup to the HTML5 report
 * viewer as a single parameter. OnLoad then calls Utility.CheckAuthentication. ASP.NET raises Init
 * before Load, so the viewer already holds its parameters when that check runs.
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class ListadeCeluals : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the context's profile to DefaultProfile, so a profile of any other type
                // throws InvalidCastException.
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
            ReportConfiguration config = new ReportConfiguration("ListadeCeluals.trdx", "~/Secretaria/Relatorio Secretaria/");
            // Both data sources are keyed by the same .trdx name as the constructor, so they bind
            // to that one report.
            config.RegisterDataSource("ListadeCeluals.trdx", "GV_DS_DadosCelulas", "melverix");
            config.RegisterDataSource("ListadeCeluals.trdx", "GV_DS_DadosIgreja", "melverix");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", config);
        }
    }
}
