/*
 * Runs the path communication routines and checks who received their messages. The tests also
 * check that a rerun sends nothing twice and that the bulk variant puts all recipients into one
 * message.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace br.ixvanor.produto.servico.email.teste
{
    [TestClass]
    public class RotinaEnvioEmailComunicadosTrilhaTeste : RotinaEnvioEmailBaseTeste
    {
        [TestMethod]
        public void RotinaEnvioEmailComunicadosTrilha()
        {
            new RotinaEnvioEmailComunicadosTrilha().ExecutarRotina();
            ConferirDestinatarios("ana@x.com", "bruno@x.com", "rh@x.com");
            // A second run sends nothing again.
            new RotinaEnvioEmailComunicadosTrilha().ExecutarRotina();
            // The folder is not cleared between runs, so any resent message would add an entry and
            // fail this check.
            ConferirDestinatarios("ana@x.com", "bruno@x.com", "rh@x.com");
        }
        [TestMethod]
        public void RotinaEnvioEmailComunicadosTrilhaMandatoria()
        {
            new RotinaEnvioEmailComunicadosTrilhaMandatoria().ExecutarRotina();
            ConferirDestinatarios("ana@x.com", "bruno@x.com", "carla@x.com", "rh@x.com");
        }
        [TestMethod]
        public void RotinaEnvioEmailComunicadosTrilhaMandatoriaBulk()
        {
            new RotinaEnvioEmailComunicadosTrilhaMandatoria().ExecutarRotinaBulk();
            // The bulk run sends one message whose To: line lists all three users, instead of
            // three separate messages.
            ConferirDestinatarios("ana@x.com, bruno@x.com, carla@x.com", "rh@x.com");
        }
    }
}
