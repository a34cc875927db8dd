/*
 * Defines each notification routine as SQL handed to the base class. The first column, a row id,
 * is the reference that keeps a message from being queued twice. Queries that use @dias receive
 * the configured warning-day count.
 */
namespace br.ixvanor.produto.servico.email
{
    /// <summary>
    /// The message goes to the enrollee's manager, not the enrollee, and users without a manager
    /// drop out through the inner join.
    /// </summary>
    public class RotinaEnvioEmailAvaliacaoEficacia() : RotinaEnvioEmailBase(@"
        SELECT i.Id, g.Email, 'Avaliação de eficácia pendente', format('Avalie a eficácia do curso %s de %s, encerrado em %s.', i.Curso, u.Nome, i.DataFim)
        FROM Inscricao i JOIN Usuario u ON u.Id = i.UsuarioId JOIN Usuario g ON g.Id = u.GestorId
        WHERE i.DataFim < CURRENT_DATE AND NOT i.AvaliacaoEficacia");

    /// <summary>
    /// Only trail assignments that are past their deadline and not concluded are selected.
    /// </summary>
    public class RotinaEnvioEmailCobrancaEmailTrilha() : RotinaEnvioEmailBase(@"
        SELECT tu.Id, u.Email, 'Trilha atrasada', format('O prazo da trilha %s venceu em %s.', t.Nome, tu.Prazo)
        FROM TrilhaUsuario tu JOIN Trilha t ON t.Id = tu.TrilhaId JOIN Usuario u ON u.Id = tu.UsuarioId
        WHERE tu.Prazo < CURRENT_DATE AND NOT tu.Concluida");

    /// <summary>
    /// Referencia is the notice id, shared by every user on the trail. All their rows enter in one
    /// INSERT, because NOT EXISTS sees the table as it stood before the statement, and later runs
    /// queue nothing more for that notice.
    /// </summary>
    public class RotinaEnvioEmailComunicadosTrilha() : RotinaEnvioEmailBase(@"
        SELECT c.Id, u.Email, c.Titulo, c.Texto
        FROM Comunicado c JOIN Trilha t ON t.Id = c.TrilhaId JOIN TrilhaUsuario tu ON tu.TrilhaId = t.Id JOIN Usuario u ON u.Id = tu.UsuarioId
        WHERE NOT t.Obrigatoria");

    /// <summary>
    /// Through the cross join, every row in Usuario is a recipient, whether or not the user is
    /// enrolled in the trail.
    /// </summary>
    public class RotinaEnvioEmailComunicadosTrilhaMandatoria() : RotinaEnvioEmailBase(@"
        SELECT c.Id, u.Email, c.Titulo, c.Texto
        FROM Comunicado c JOIN Trilha t ON t.Id = c.TrilhaId CROSS JOIN Usuario u
        WHERE t.Obrigatoria")
    {
        /// <summary>
        /// Collapses the per-user rows into one row per notice with a sorted, comma-joined address
        /// list, which MailMessage accepts as several recipients. The routine name is the same as
        /// for ExecutarRotina, so a notice queued by either path blocks the other.
        /// </summary>
        public void ExecutarRotinaBulk()
        {
            Enfileirar("SELECT Referencia, string_agg(Destinatario, ',' ORDER BY Destinatario), Assunto, Corpo FROM (" + Consulta +
                ") q (Referencia, Destinatario, Assunto, Corpo) GROUP BY 1, 3, 4");
        }
    }

    public class RotinaEnvioEmailCursoOnlinePendente() : RotinaEnvioEmailBase(@"
        SELECT i.Id, u.Email, 'Curso online pendente', format('Conclua o curso online %s.', i.Curso)
        FROM Inscricao i JOIN Usuario u ON u.Id = i.UsuarioId
        WHERE i.Online AND NOT i.Concluida");

    /// <summary>
    /// There is no lower bound: with 30 days, stages that are already overdue are included along
    /// with those due up to today plus 30.
    /// </summary>
    public class RotinaEtapasPDI() : RotinaEnvioEmailBase(@"
        SELECT e.Id, u.Email, 'Etapa do PDI', format('A etapa %s do seu PDI vence em %s.', e.Descricao, e.Prazo)
        FROM EtapaPDI e JOIN Usuario u ON u.Id = e.UsuarioId
        WHERE e.Prazo <= CURRENT_DATE + @dias AND NOT e.Concluida");

    public class RotinaEnvioEmailPrazoCancelamento() : RotinaEnvioEmailBase(@"
        SELECT i.Id, u.Email, 'Prazo de cancelamento', format('Cancelar a inscrição no curso %s é possível até %s.', i.Curso, i.PrazoCancelamento)
        FROM Inscricao i JOIN Usuario u ON u.Id = i.UsuarioId
        WHERE i.PrazoCancelamento BETWEEN CURRENT_DATE AND CURRENT_DATE + @dias");

    public class RotinaEnvioEmailSolicitacaoPendente() : RotinaEnvioEmailBase(@"
        SELECT s.Id, g.Email, 'Solicitação pendente', format('A solicitação %s de %s aguarda sua aprovação.', s.Descricao, u.Nome)
        FROM Solicitacao s JOIN Usuario u ON u.Id = s.UsuarioId JOIN Usuario g ON g.Id = u.GestorId
        WHERE s.Aprovada IS NULL");

    public class RotinaEnvioNotificacaoAvaliacaoPendente() : RotinaEnvioEmailBase(@"
        SELECT i.Id, u.Email, 'Avaliação pendente', format('Avalie o curso %s, encerrado em %s.', i.Curso, i.DataFim)
        FROM Inscricao i JOIN Usuario u ON u.Id = i.UsuarioId
        WHERE i.DataFim < CURRENT_DATE AND NOT i.AvaliacaoReacao");

    public class RotinaEnvioNotificacaoCertificadoExpirado() : RotinaEnvioEmailBase(@"
        SELECT c.Id, u.Email, 'Certificado expirado', format('O certificado %s expirou em %s.', c.Nome, c.DataValidade)
        FROM Certificado c JOIN Usuario u ON u.Id = c.UsuarioId
        WHERE c.DataValidade < CURRENT_DATE");
}
