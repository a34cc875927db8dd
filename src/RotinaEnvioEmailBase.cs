/*
 * Base for notification routines: each supplies a SELECT with four columns in order (reference,
 * recipient, subject, body), and its rows are copied into the MensagemEmail queue table and then
 * sent.
 */
using br.ixvanor.produto.servico.email.Servicos;
using Npgsql;

namespace br.ixvanor.produto.servico.email
{
    public abstract class RotinaEnvioEmailBase(string consulta)
    {
        protected readonly string Consulta = consulta;

        public void ExecutarRotina() => Enfileirar(Consulta);

        protected void Enfileirar(string sql)
        {
            using (var conexao = new NpgsqlConnection(ServicoConfiguracao.Conexao))
            {
                conexao.Open();
                // Rows already queued under this routine's class name and reference are skipped,
                // so reruns add no duplicates. The DateStyle setting makes dates rendered by
                // format() come out in SQL style, day first.
                var comando = new NpgsqlCommand("SET DateStyle = 'SQL, DMY'; INSERT INTO MensagemEmail (Rotina, Referencia, Destinatario, Assunto, Corpo) " +
                    "SELECT @rotina, q.* FROM (" + sql + ") q (Referencia, Destinatario, Assunto, Corpo) WHERE NOT EXISTS " +
                    "(SELECT 1 FROM MensagemEmail m WHERE m.Rotina = @rotina AND m.Referencia = q.Referencia)", conexao);
                comando.Parameters.AddWithValue("rotina", GetType().Name);
                comando.Parameters.AddWithValue("dias", ServicoConfiguracao.DiasAviso);
                comando.ExecuteNonQuery();
            }
            new RotinaEnvioEmail().ExecutarRotina();
        }
    }
}
