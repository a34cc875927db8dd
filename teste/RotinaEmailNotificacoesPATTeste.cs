using br.ixvanor.produto.servico.email.Servicos.MensagemEmail;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    /// <summary>
    /// Inherits the base class so configuration is initialized before this test runs; the test has
    /// one assertion: who received what the routine sent.
    /// </summary>
    [TestClass]
    public class RotinaEmailNotificacoesPATTeste : RotinaEnvioEmailBaseTeste
    {
        [TestMethod]
        public void RotinaEmailNotificacoesPAT()
        {
            // Uses the service class from the MensagemEmail namespace, not a Rotina class like the
            // other tests.
            new ServicoRotinaEnvioEmailNotificacoesPAT().ExecutarRotina();
            ConferirDestinatarios("ana@x.com", "rh@x.com");
        }
    }
}
