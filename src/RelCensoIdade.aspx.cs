/*
 * Hosts the RelCensoIdade.trdx report. OnInit registers member and church data sources on a
 * ReportConfiguration and stores it in the viewer's parameters. OnLoad then calls
 * Utility.CheckAuthentication. Profile and ApplicationInstance are typed views of the current
 * HttpContext.
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class RelCensoIdade : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected override void OnLoad(EventArgs e) {
            Utility.CheckAuthentication(this, true);
        }
        
        protected override void OnInit(EventArgs e) {
            // The file name passed here must equal the first argument of every RegisterDataSource
            // call below.
            ReportConfiguration config = new ReportConfiguration("RelCensoIdade.trdx", "~/Secretaria/Relatorio Secretaria/");
            config.RegisterDataSource("RelCensoIdade.trdx", "GV_DS_DadosMembros", "melverix");
            config.RegisterDataSource("RelCensoIdade.trdx", "GV_DS_DadosIgreja", "melverix");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", config);
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A profile that is not a DefaultProfile makes this cast throw.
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
