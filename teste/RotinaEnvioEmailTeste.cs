using br.ixvanor.produto.servico.email.Servicos;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Runs the general send routine and asserts that the queued message went out.
        /// </summary>
        [TestMethod]
        public void DeveEnviarOsEmails()
        {
            new RotinaEnvioEmail().ExecutarRotina();
            ConferirDestinatarios("rh@x.com");
        }
    }
}
