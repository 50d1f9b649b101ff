/*
 * Shows the RelFrequenciaIgreja.trdx report in the HTML5 viewer. OnInit registers GV_DS_Dados and
 * hands the configuration to the report source. OnLoad then calls Utility.CheckAuthentication with
 * the page and true.
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class RelFrequenciaIgreja : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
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
            ReportConfiguration config = new ReportConfiguration("RelFrequenciaIgreja.trdx", "~/Secretaria/Relatorio Secretaria/");
            // The data source is tied to this report by the repeated file name.
            config.RegisterDataSource("RelFrequenciaIgreja.trdx", "GV_DS_Dados", "melverix");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", config);
        }
    }
}
