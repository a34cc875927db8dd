using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailPrazoCancelamentoTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Asserts who received the cancellation deadline reminders.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioEmailPrazoCancelamento()
        {
            new RotinaEnvioEmailPrazoCancelamento().ExecutarRotina();
            ConferirDestinatarios("bruno@x.com", "rh@x.com");
        }
    }
}
