using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioNotificacaoAvaliacaoPendenteTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Asserts who received the pending evaluation reminders.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioNotificacaoAvaliacaoPendente()
        {
            new RotinaEnvioNotificacaoAvaliacaoPendente().ExecutarRotina();
            ConferirDestinatarios("ana@x.com", "rh@x.com");
        }
    }
}
