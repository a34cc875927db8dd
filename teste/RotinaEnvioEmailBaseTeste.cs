/*
 * Resets configuration, database and mail folder before every test, so each assertion sees only
 * the messages written by that test's routine.
 */
using br.ixvanor.produto.servico.email.Servicos;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Npgsql;

namespace br.ixvanor.produto.servico.email.teste
{
    public class RotinaEnvioEmailBaseTeste
    {
        [TestInitialize]
        public void Inicializar()
        {
            // This must run first, because Conexao and Pasta are read from it.
            new ServicoConfiguracao().InicializarConfiguracoes();
            NpgsqlDataSource.Create(ServicoConfiguracao.Conexao).CreateCommand(File.ReadAllText("dados.sql")).ExecuteNonQuery();
            Directory.Delete(ServicoConfiguracao.Pasta, true);
            Directory.CreateDirectory(ServicoConfiguracao.Pasta);
        }

        /// <summary>
        /// Compares the sorted To lines of the messages in EMAIL_PASTA.
        /// </summary>
        protected static void ConferirDestinatarios(params string[] esperados)
        {
            // There is one entry per .eml file, taken from its first To: line, and the entries are
            // sorted, so expected addresses must be passed in sorted order.
            CollectionAssert.AreEqual(esperados, Directory.GetFiles(ServicoConfiguracao.Pasta, "*.eml")
                .Select(arquivo => File.ReadLines(arquivo).First(linha => linha.StartsWith("To: ")).Substring(4)).Order().ToArray());
        }
    }
}
