/*
 * Drives the running site over HTTP to check the report pages. Each report page should turn away a
 * visitor who has not signed in, let them through after sign-in, and hand its report viewer the
 * expected report file, folder, data sources and query parameters. Every test starts from a fresh
 * Site client, so no cookie carries over between tests. Site.SignIn posts the login form, and
 * Site.Viewer reads back the JSON that the page's viewer rendered.
 */
namespace PROJETO.Tests {
    using System;
    using System.Linq;
    using System.Net;
    using System.Threading.Tasks;
    using Xunit;


    public class PagesTests {

        /// <summary>
        /// Each row gives a page and its data source names, space-separated in the order the page
        /// registers them; the order matters because the names are compared as a sequence.
        /// </summary>
        [Theory]
        [InlineData("ListadeCeluals", "GV_DS_DadosCelulas GV_DS_DadosIgreja")]
        [InlineData("PainelAniversariantes", "GV_DS_DadosMembros")]
        [InlineData("RelAniversariantes", "GV_DS_DadosMembros GV_DS_Igreja GV_DS_Distrito GV_DS_Coordenacao GV_DS_Supervisao GV_DS_Celula")]
        [InlineData("RelBoletim", "GV_DS_")]
        [InlineData("RelCenso", "GV_DS_DadosCenso GV_DS_CensoIdade")]
        [InlineData("RelCensoIdade", "GV_DS_DadosMembros GV_DS_DadosIgreja")]
        [InlineData("RelFreqCelMensal", "GV_DS_Dados")]
        [InlineData("RelFreqCelebracaoMensal", "GV_DS_Dados")]
        [InlineData("RelFrequenciaIgreja", "GV_DS_Dados")]
        [InlineData("RelInscirtosEventos", "GV_DS_DadosInscritos GV_DS_Distrito")]
        [InlineData("RelInscritosTurma", "GV_DS_Dados")]
        [InlineData("RelListaMembros", "GV_DS_Dados GV_DS_Coordenacao GV_DS_Distrito GV_DS_Supervisao GV_DS_Celula GV_DS_DadosCenso GV_DS_DadosIgreja")]
        [InlineData("RelListaPresenteCelula", "GV_DS_Dados")]
        [InlineData("Rel_RanckPontuacao", "GV_DS_Dados")]
        public async Task Page_sends_a_visitor_to_sign_in_then_hands_its_viewer_its_report(string page, string dataSources) {
            var client = Site.NewClient();
            string path = "/" + page + ".aspx";

            var unsigned = await client.GetAsync(path);
            Assert.Equal(HttpStatusCode.Found, unsigned.StatusCode);
            // The Location header is URL-decoded before comparing because the redirect encodes the
            // return path, so /RelCenso.aspx arrives as %2fRelCenso.aspx.
            Assert.Equal("/Login.aspx?ReturnUrl=" + path, WebUtility.UrlDecode(unsigned.Headers.Location.OriginalString));

            // Signing in from the login page reached with this page as ReturnUrl should redirect
            // straight back to the same path.
            var signedIn = await Site.SignIn(client, path, "troque-esta-senha");
            Assert.Equal(HttpStatusCode.Found, signedIn.StatusCode);
            Assert.Equal(path, signedIn.Headers.Location.OriginalString);

            var config = (await Site.Viewer(client, path)).GetProperty("GV_REPORT_CONFIGURATION");
            Assert.Equal(page + ".trdx", config.GetProperty("ReportFile").GetString());
            Assert.Equal("~/Secretaria/Relatorio Secretaria/", config.GetProperty("ReportPath").GetString());
            // Only the page's own report file may carry data sources; a second key fails
            // Assert.Single.
            var file = Assert.Single(config.GetProperty("DataSources").EnumerateObject());
            Assert.Equal(page + ".trdx", file.Name);
            Assert.Equal(dataSources.Split(' '), file.Value.EnumerateObject().Select(source => source.Name));
            // Every data source of the page must read from the same connection name.
            Assert.All(file.Value.EnumerateObject(), source => Assert.Equal("melverix", source.Value.GetString()));
        }

        /// <summary>
        /// The rows expect that a value that does not parse falls back to 0 for the id and to
        /// DateTime.MinValue for the date, the same as a missing one. The id is a double because
        /// JSON numbers are read with GetDouble.
        /// </summary>
        [Theory]
        [InlineData("?Param_idEvento=7&ParamDataEvento=2024-03-04", 7, "2024-03-04")]
        [InlineData("", 0, null)]
        [InlineData("?Param_idEvento=sete&ParamDataEvento=ontem", 0, null)]
        public async Task RelInscirtosEventos_hands_on_its_query_values_or_their_fallbacks(string query, double idEvento, string dataEvento) {
            var client = Site.NewClient();
            // The return path is only there to reach the form; what matters is the auth cookie the
            // client keeps.
            await Site.SignIn(client, "/", "troque-esta-senha");
            var viewer = await Site.Viewer(client, "/RelInscirtosEventos.aspx" + query);
            Assert.Equal(idEvento, viewer.GetProperty("GV_PARAM_Param_idEvento").GetDouble());
            // The serializer writes a local DateTime as UTC milliseconds, and MinValue as its earliest date.
            long milliseconds = dataEvento == null ? -59011459200000 : new DateTimeOffset(DateTime.Parse(dataEvento)).ToUnixTimeMilliseconds();
            Assert.Equal("/Date(" + milliseconds + ")/", viewer.GetProperty("GV_PARAM_ParamDataEvento").GetString());
        }

        [Theory]
        [InlineData("?ParamIdTurma=42", 42)]
        [InlineData("", 0)]
        [InlineData("?ParamIdTurma=turma", 0)]
        public async Task RelInscritosTurma_hands_on_its_query_value_or_0(string query, double idTurma) {
            var client = Site.NewClient();
            await Site.SignIn(client, "/", "troque-esta-senha");
            var viewer = await Site.Viewer(client, "/RelInscritosTurma.aspx" + query);
            Assert.Equal(idTurma, viewer.GetProperty("GV_PARAM_ParamIdTurma").GetDouble());
        }

        /// <summary>
        /// An empty password counts as wrong too. A refused post comes back as the login page
        /// itself (200) with the message, and the report page still redirects afterwards, which
        /// shows that no sign-in cookie was set.
        /// </summary>
        [Theory]
        [InlineData("errada")]
        [InlineData("")]
        public async Task Login_refuses_a_wrong_or_empty_password(string password) {
            var client = Site.NewClient();
            var refused = await Site.SignIn(client, "/RelBoletim.aspx", password);
            Assert.Equal(HttpStatusCode.OK, refused.StatusCode);
            Assert.Contains(Site.LoginMessage, await refused.Content.ReadAsStringAsync());
            Assert.Equal(HttpStatusCode.Found, (await client.GetAsync("/RelBoletim.aspx")).StatusCode);
        }
    }
}
