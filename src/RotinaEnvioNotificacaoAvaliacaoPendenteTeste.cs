using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioNotificacaoAvaliacaoPendenteTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Passes unless the pending evaluation routine throws; its sends are not checked.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioNotificacaoAvaliacaoPendente()
        {
            new RotinaEnvioNotificacaoAvaliacaoPendente().ExecutarRotina();
        }
    }
}
