/*
 * Renders the RelInscirtosEventos.trdx report for an event. OnInit reads two query-string values
 * into public fields, builds a ReportConfiguration with two data sources and adds all three to the
 * viewer's report parameters. OnLoad, which runs after Init, calls Utility.CheckAuthentication.
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class RelInscirtosEventos : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Stays 0 when the query string value cannot be parsed.
        /// </summary>
        public double Param_idEvento = 0;
        
        /// <summary>
        /// Without a parseable value this keeps its default, DateTime.MinValue.
        /// </summary>
        public DateTime ParamDataEvento;
        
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
                this.Param_idEvento = Convert.ToDouble(HttpContext.Current.Request.QueryString["Param_idEvento"]);
            }
            catch {
            }
            try {
                // A missing key yields DateTime.MinValue. An unparseable date throws, and the
                // catch keeps the field's default.
                this.ParamDataEvento = Convert.ToDateTime(HttpContext.Current.Request.QueryString["ParamDataEvento"]);
            }
            catch {
            }
            ReportConfiguration config = new ReportConfiguration("RelInscirtosEventos.trdx", "~/Secretaria/Relatorio Secretaria/");
            config.RegisterDataSource("RelInscirtosEventos.trdx", "GV_DS_DadosInscritos", "melverix");
            config.RegisterDataSource("RelInscirtosEventos.trdx", "GV_DS_Distrito", "melverix");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", config);
            // Both values are sent even when parsing failed, so the report receives 0 and
            // DateTime.MinValue in that case.
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_Param_idEvento", this.Param_idEvento);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamDataEvento", this.ParamDataEvento);
        }
    }
}
