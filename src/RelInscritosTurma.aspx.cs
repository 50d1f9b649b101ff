/*
 * Renders the RelInscritosTurma.trdx report for one value taken from the query string. OnInit
 * parses ParamIdTurma, registers the GV_DS_Dados source, and passes both the configuration and the
 * parsed number to the viewer. OnLoad calls Utility.CheckAuthentication afterwards.
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class RelInscritosTurma : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Parse failures leave this at 0.
        /// </summary>
        public double ParamIdTurma = 0;
        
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
            try {
                this.ParamIdTurma = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamIdTurma"]);
            }
            catch {
            }
            ReportConfiguration config = new ReportConfiguration("RelInscritosTurma.trdx", "~/Secretaria/Relatorio Secretaria/");
            config.RegisterDataSource("RelInscritosTurma.trdx", "GV_DS_Dados", "melverix");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", config);
            // The report gets 0 whenever the query string gave nothing usable.
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamIdTurma", this.ParamIdTurma);
        }
    }
}
