// Stand-in for Telerik Reporting's HTML5 WebForms report viewer, which no registry here serves.
// It renders no report: it writes one element, with the control's ClientID as its id, whose text
// is ReportSource.Parameters as JSON, HTML-encoded: what a viewer hands its report service.
namespace Telerik.ReportViewer.Html5.WebForms {
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    using System.Web.UI;
    using System.Web.UI.WebControls;


    public class ReportSource {

        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
    }

    public class ReportViewer : WebControl {

        public ReportSource ReportSource { get; } = new ReportSource();

        protected override void Render(HtmlTextWriter writer) {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ClientID);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.WriteEncodedText(new JavaScriptSerializer().Serialize(this.ReportSource.Parameters));
            writer.RenderEndTag();
        }
    }
}
