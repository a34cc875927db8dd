using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailAvaliacaoEficaciaTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// There is no assertion, so this test fails only when the evaluation routine throws an
        /// exception.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioEmailAvaliacaoEficacia()
        {
            new RotinaEnvioEmailAvaliacaoEficacia().ExecutarRotina();
        }
    }
}
