using br.ixvanor.produto.servico.email.Servicos.MensagemEmail;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    /// <summary>
    /// Inherits the base class so configuration is initialized before this test runs; the test has
    /// no assertion and passes unless the routine throws.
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
        }
    }
}
