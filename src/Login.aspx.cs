namespace PROJETO {
    using System;
    using System.Web.Security;
    using System.Web.UI;
    
    
    public partial class Login : System.Web.UI.Page {
        
        /// <summary>
        /// Checks the pair against the forms credentials in Web.config and, when they match,
        /// returns the visitor to the page that sent them here.
        /// </summary>
        protected void btnEntrar_Click(object sender, EventArgs e) {
            if (FormsAuthentication.Authenticate(this.txtUsuario.Text, this.txtSenha.Text)) {
                FormsAuthentication.RedirectFromLoginPage(this.txtUsuario.Text, false);
            }
            else {
                this.lblMensagem.Text = "Usuário ou senha inválidos.";
            }
        }
    }
}
