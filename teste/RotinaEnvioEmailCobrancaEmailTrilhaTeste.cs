using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailCobrancaEmailTrilhaTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Runs the learning-path reminder routine and asserts who received it.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioEmailCobrancaEmailTrilha()
        {
            new RotinaEnvioEmailCobrancaEmailTrilha().ExecutarRotina();
            ConferirDestinatarios("ana@x.com", "rh@x.com");
        }
    }
}
