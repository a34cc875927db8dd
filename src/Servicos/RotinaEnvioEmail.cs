/*
 * Drains the MensagemEmail queue one message at a time, lowest id first. Each pass claims an
 * unsent row by stamping its send time, sends it by SMTP or into a pickup folder, and commits only
 * after the send returns.
 */
using System.Net.Mail;
using Npgsql;

namespace br.ixvanor.produto.servico.email.Servicos
{
    public class RotinaEnvioEmail
    {
        public void ExecutarRotina()
        {
            using var smtp = new SmtpClient(ServicoConfiguracao.Smtp, 25);
            if (!string.IsNullOrEmpty(ServicoConfiguracao.Pasta))
            {
                smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                smtp.PickupDirectoryLocation = ServicoConfiguracao.Pasta;
            }
            using var conexao = new NpgsqlConnection(ServicoConfiguracao.Conexao);
            conexao.Open();
            // The RETURNING column order matches the GetString indexes below: recipient, subject,
            // body.
            var comando = new NpgsqlCommand("UPDATE MensagemEmail SET DataEnvio = now() WHERE Id = " +
                "(SELECT min(Id) FROM MensagemEmail WHERE DataEnvio IS NULL) RETURNING Destinatario, Assunto, Corpo", conexao);
            while (true)
            {
                // If Send throws, disposing the uncommitted transaction rolls it back, so the row
                // stays unsent and the exception ends the run.
                using var transacao = conexao.BeginTransaction();
                using (var leitor = comando.ExecuteReader())
                {
                    if (!leitor.Read())
                    {
                        return;
                    }
                    smtp.Send(new MailMessage(ServicoConfiguracao.Remetente, leitor.GetString(0), leitor.GetString(1), leitor.GetString(2)));
                }
                transacao.Commit();
            }
        }
    }
}
