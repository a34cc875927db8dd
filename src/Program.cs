/*
 * Runs the batch once: loads settings into shared static fields, then runs each notification
 * routine in turn. Each routine queues its new messages and sends them right away, and the final
 * call sends anything still left unsent. Settings must load first because every routine reads the
 * connection string and the warning-day count from those fields.
 */
using br.ixvanor.produto.servico.email.Servicos;
using br.ixvanor.produto.servico.email.Servicos.MensagemEmail;

namespace br.ixvanor.produto.servico.email
{
    public class Program
    {
        public static void Main()
        {
            new ServicoConfiguracao().InicializarConfiguracoes();
            new RotinaEnvioEmailAvaliacaoEficacia().ExecutarRotina();
            new RotinaEnvioEmailCobrancaEmailTrilha().ExecutarRotina();
            new RotinaEnvioEmailComunicadosTrilha().ExecutarRotina();
            // Mandatory-trail notices take the bulk path, so each notice becomes one message
            // addressed to all users.
            new RotinaEnvioEmailComunicadosTrilhaMandatoria().ExecutarRotinaBulk();
            new RotinaEnvioEmailCursoOnlinePendente().ExecutarRotina();
            new RotinaEtapasPDI().ExecutarRotina();
            new RotinaEnvioEmailPrazoCancelamento().ExecutarRotina();
            new RotinaEnvioEmailSolicitacaoPendente().ExecutarRotina();
            new RotinaEnvioNotificacaoAvaliacaoPendente().ExecutarRotina();
            new RotinaEnvioNotificacaoCertificadoExpirado().ExecutarRotina();
            new ServicoRotinaEnvioEmailNotificacoesPAT().ExecutarRotina();
            new ServicoRotinaEnvioEmailNotificarGestoresExpiracaoCertificado().ExecutarRotina();
            new RotinaEnvioEmail().ExecutarRotina();
        }
    }
}
