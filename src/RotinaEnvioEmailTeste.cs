using br.ixvanor.produto.servico.email.Servicos;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// Runs the general send routine and passes unless it throws; no sent email is checked.
        /// </summary>
        [TestMethod]
        public void DeveEnviarOsEmails()
        {
            new RotinaEnvioEmail().ExecutarRotina();
        }
    }
}
