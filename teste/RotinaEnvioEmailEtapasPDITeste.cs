using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailEtapasPDITeste : RotinaEnvioEmailBaseTeste
    {
        [TestMethod]
        public void RotinaEnvioEmailEtapasPDI()
        {            
            // The routine class is RotinaEtapasPDI, a name without the RotinaEnvioEmail prefix.
            new RotinaEtapasPDI().ExecutarRotina();
            ConferirDestinatarios("ana@x.com", "bruno@x.com", "rh@x.com");
        }
    }
}
