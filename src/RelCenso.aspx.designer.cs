namespace PROJETO.Reports {
    using Telerik.ReportViewer.Html5.WebForms;


    public partial class RelCenso {

        /// <summary>
        /// commonCss control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlLink commonCss;
        
        /// <summary>
        /// skinCss control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlLink skinCss;

        /// <summary>
        /// TelerikReportViewer1 control.
        /// </summary>
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
        
        /// <summary>
        /// form1 control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
