/*
 * Hosts the RelListaMembros.trdx report. It registers the largest set of data sources among these
 * pages: member data, each level from district down to cell, census data and church data. OnInit
 * passes the resulting configuration to the viewer, and OnLoad then calls
 * Utility.CheckAuthentication(this, true).
 */
namespace PROJETO.Reports {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    public partial class RelListaMembros : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected override void OnLoad(EventArgs e) {
            Utility.CheckAuthentication(this, true);
        }
        
        protected override void OnInit(EventArgs e) {
            ReportConfiguration config = new ReportConfiguration("RelListaMembros.trdx", "~/Secretaria/Relatorio Secretaria/");
            // All seven registrations share the report file name and the third argument, so the
            // report must define every one of these data source names.
            config.RegisterDataSource("RelListaMembros.trdx", "GV_DS_Dados", "melverix");
            config.RegisterDataSource("RelListaMembros.trdx", "GV_DS_Coordenacao", "melverix");
            config.RegisterDataSource("RelListaMembros.trdx", "GV_DS_Distrito", "melverix");
            config.RegisterDataSource("RelListaMembros.trdx", "GV_DS_Supervisao", "melverix");
            config.RegisterDataSource("RelListaMembros.trdx", "GV_DS_Celula", "melverix");
            config.RegisterDataSource("RelListaMembros.trdx", "GV_DS_DadosCenso", "melverix");
            config.RegisterDataSource("RelListaMembros.trdx", "GV_DS_DadosIgreja", "melverix");
            // The configuration is added only once all the data sources are registered on it.
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", config);
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // This cast throws InvalidCastException if the context profile has a different
                // type.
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
