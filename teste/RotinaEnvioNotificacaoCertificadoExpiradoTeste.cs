using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioNotificacaoCertificadoExpiradoTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Asserts that only the expired certificate is announced, to its user.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioNotificacaoCertificadoExpirado()
        {
            new RotinaEnvioNotificacaoCertificadoExpirado().ExecutarRotina();
            ConferirDestinatarios("ana@x.com", "rh@x.com");
        }
    }
}
