using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailPrazoCancelamentoTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Passes unless the cancellation deadline routine throws; nothing else is checked.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioEmailPrazoCancelamento()
        {
            new RotinaEnvioEmailPrazoCancelamento().ExecutarRotina();
        }
    }
}
