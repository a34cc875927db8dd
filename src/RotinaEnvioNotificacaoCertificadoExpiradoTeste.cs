using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioNotificacaoCertificadoExpiradoTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Passes unless the expired certificate routine throws; no result is asserted.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioNotificacaoCertificadoExpirado()
        {
            new RotinaEnvioNotificacaoCertificadoExpirado().ExecutarRotina();
        }
    }
}
