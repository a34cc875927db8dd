using br.ixvanor.produto.servico.email.Servicos;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    public class RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// TestInitialize runs before every test method in derived classes, so each routine sees
        /// initialized configuration.
        /// </summary>
        [TestInitialize]
        public void Inicializar()
        {
            new ServicoConfiguracao().InicializarConfiguracoes();
        }
    }
}
