using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailCobrancaEmailTrilhaTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Runs the learning-path reminder routine with no assertion, so only an exception fails
        /// it.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioEmailCobrancaEmailTrilha()
        {
            new RotinaEnvioEmailCobrancaEmailTrilha().ExecutarRotina();
        }
    }
}
