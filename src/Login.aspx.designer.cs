namespace PROJETO {


    public partial class Login {

        /// <summary>
        /// form1 control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// txtUsuario control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox txtUsuario;

        /// <summary>
        /// txtSenha control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox txtSenha;

        /// <summary>
        /// btnEntrar control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnEntrar;

        /// <summary>
        /// lblMensagem control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblMensagem;
    }
}
