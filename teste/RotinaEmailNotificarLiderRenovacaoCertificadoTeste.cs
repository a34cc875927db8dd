/*
 * Runs the certificate expiration routine for managers against the seeded database and checks who
 * received the messages it writes.
 */
using br.ixvanor.produto.servico.email.Servicos.MensagemEmail;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEmailNotificarLiderRenovacaoCertificadoTeste : RotinaEnvioEmailBaseTeste
    {
        [TestMethod]
        public void RotinaEnvioEmailNotificarLiderRenovacaoCertificado()
        {
            new ServicoRotinaEnvioEmailNotificarGestoresExpiracaoCertificado().ExecutarRotina();
            // Both addresses must appear exactly once each, in sorted order.
            ConferirDestinatarios("carla@x.com", "rh@x.com");
        }
    }
}
