using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailSolicitacaoPendenteTeste : RotinaEnvioEmailBaseTeste
    {        
        /// <summary>
        /// Passes unless the pending request routine throws; no outcome is asserted.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioEmailSolicitacaoPendente()
        {
            new RotinaEnvioEmailSolicitacaoPendente().ExecutarRotina();
        }
    }
}
