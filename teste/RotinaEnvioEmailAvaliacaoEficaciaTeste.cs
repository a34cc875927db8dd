using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailAvaliacaoEficaciaTeste : RotinaEnvioEmailBaseTeste
    {
        /// <summary>
        /// The evaluation reminder goes to the manager, and to none for a user without one.
        /// </summary>
        [TestMethod]
        public void RotinaEnvioEmailAvaliacaoEficacia()
        {
            new RotinaEnvioEmailAvaliacaoEficacia().ExecutarRotina();
            ConferirDestinatarios("carla@x.com", "rh@x.com");
        }
    }
}
