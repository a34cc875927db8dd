/*
 * Two more routines on the same base, both limited to dates from today through today plus the
 * configured warning days, inclusive at both ends.
 */
namespace br.ixvanor.produto.servico.email.Servicos.MensagemEmail
{
    public class ServicoRotinaEnvioEmailNotificacoesPAT() : RotinaEnvioEmailBase(@"
        SELECT p.Id, u.Email, 'Treinamento do PAT', format('O curso %s do seu plano anual de treinamento está previsto para %s.', p.Curso, p.DataPrevista)
        FROM PAT p JOIN Usuario u ON u.Id = p.UsuarioId
        WHERE p.DataPrevista BETWEEN CURRENT_DATE AND CURRENT_DATE + @dias");

    /// <summary>
    /// Addressed to the holder's manager; a certificate whose validity ends today still qualifies.
    /// </summary>
    public class ServicoRotinaEnvioEmailNotificarGestoresExpiracaoCertificado() : RotinaEnvioEmailBase(@"
        SELECT c.Id, g.Email, 'Certificado a expirar', format('O certificado %s de %s expira em %s.', c.Nome, u.Nome, c.DataValidade)
        FROM Certificado c JOIN Usuario u ON u.Id = c.UsuarioId JOIN Usuario g ON g.Id = u.GestorId
        WHERE c.DataValidade BETWEEN CURRENT_DATE AND CURRENT_DATE + @dias");
}
