using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailCursoOnlinePendenteTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Passes unless the pending online course routine throws; nothing about the result is
        /// asserted.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioEmailCursoOnlinePendente()
        {
            new RotinaEnvioEmailCursoOnlinePendente().ExecutarRotina();
        }
    }
}
