using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailCursoOnlinePendenteTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Asserts who received the pending online course reminders.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioEmailCursoOnlinePendente()
        {
            new RotinaEnvioEmailCursoOnlinePendente().ExecutarRotina();
            ConferirDestinatarios("ana@x.com", "rh@x.com");
        }
    }
}
