/*
 * Prepares the RelAniversariantes.trdx report for the HTML5 viewer during OnInit. OnLoad then
 * calls Utility.CheckAuthentication with this page and true. Of the pages in this folder, this one
 * registers the second-largest set of data sources.
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class RelAniversariantes : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected override void OnLoad(EventArgs e) {
            Utility.CheckAuthentication(this, true);
        }
        
        protected override void OnInit(EventArgs e) {
            ReportConfiguration config = new ReportConfiguration("RelAniversariantes.trdx", "~/Secretaria/Relatorio Secretaria/");
            // Six data sources are registered, one after another, under the same report file. Each
            // call repeats the file name and the third argument, so a renamed .trdx must be
            // changed on all six lines and in the constructor.
            config.RegisterDataSource("RelAniversariantes.trdx", "GV_DS_DadosMembros", "melverix");
            config.RegisterDataSource("RelAniversariantes.trdx", "GV_DS_Igreja", "melverix");
            config.RegisterDataSource("RelAniversariantes.trdx", "GV_DS_Distrito", "melverix");
            config.RegisterDataSource("RelAniversariantes.trdx", "GV_DS_Coordenacao", "melverix");
            config.RegisterDataSource("RelAniversariantes.trdx", "GV_DS_Supervisao", "melverix");
            config.RegisterDataSource("RelAniversariantes.trdx", "GV_DS_Celula", "melverix");
            // The configuration reaches the report only through this named parameter, so any
            // source registered after this line would still be held by the same object.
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
