/*
 * Reads settings from environment variables into static fields that every routine reads, falling
 * back to localhost defaults when a variable is unset.
 */
using static System.Environment;

namespace br.ixvanor.produto.servico.email.Servicos
{
    public class ServicoConfiguracao
    {
        public static string Conexao, Smtp, Remetente, Pasta;
        public static int DiasAviso;

        public void InicializarConfiguracoes()
        {
            Conexao = GetEnvironmentVariable("EMAIL_CONEXAO") ?? "Host=localhost;Username=postgres;Password=postgres;Database=email";
            Smtp = GetEnvironmentVariable("EMAIL_SMTP") ?? "localhost";
            Remetente = GetEnvironmentVariable("EMAIL_REMETENTE") ?? "naoresponda@localhost";
            // int.Parse throws if the variable holds anything but an integer. When EMAIL_PASTA is
            // unset, Pasta stays null and mail goes over SMTP.
            DiasAviso = int.Parse(GetEnvironmentVariable("EMAIL_DIAS_AVISO") ?? "30");
            Pasta = GetEnvironmentVariable("EMAIL_PASTA");
        }
    }
}
