using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailSolicitacaoPendenteTeste : RotinaEnvioEmailBaseTeste
    {        
        /// <summary>
        /// The pending request goes to the manager, and to none for a user without one.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioEmailSolicitacaoPendente()
        {
            new RotinaEnvioEmailSolicitacaoPendente().ExecutarRotina();
            ConferirDestinatarios("carla@x.com", "rh@x.com");
        }
    }
}
