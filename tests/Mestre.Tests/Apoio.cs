/*
 * Shared helpers for the test classes: they run parameterized SQL through the program's own
 * comandos_sql, make random CPF or CNPJ numbers that pass the program's validators, reach private
 * methods and fields of screens by reflection, and answer modal dialogs with a timer. The assembly
 * attribute makes the tests run one at a time, which matters because they all write to the same
 * database under the same company id and look through the one Application.OpenForms list.
 * LeArquivo combines these helpers: it writes the lines to a temp file, shows Es_01_00, puts a
 * reader in its sr_ field and then calls the private steps the read button runs. Modal has to wrap
 * the very call that opens the dialog, because ShowDialog blocks until the timer closes it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mestre.Tests
{
    /// <summary>
    /// Apoio dos testes: banco, membros privados das telas e diálogos modais.
    /// </summary>
    static class Apoio
    {
        /// <summary>
        /// One shared generator for the random names, codes and documents; it is public so test
        /// classes can make unique values too.
        /// </summary>
        public static readonly Random aleatorio = new Random();
        /// <summary>
        /// Company id from the program's settings; tests filter, insert and link rows by it, so
        /// they act on the same company the screens use.
        /// </summary>
        public static readonly int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        public static long Executa(string sql, params object[] valores)
        {
            return new Mestre.classes.comandos_sql().RetornaUpdate(sql, Parametros(valores));
        }

        public static System.Data.DataTable Tabela(string sql, params object[] valores)
        {
            return new Mestre.classes.comandos_sql().RetornaDataSet(sql, Parametros(valores)).Tables[0];
        }

        public static long Escalar(string sql, params object[] valores)
        {
            return new Mestre.classes.comandos_sql().RetornaScalar(sql, Parametros(valores));
        }

        // Valores posicionais: @p0, @p1, ...
        static NpgsqlParameter[] Parametros(object[] valores)
        {
            // Position becomes the name, so Executa("... VALUES (@p0,@p1)", "X", 5) binds p0 = "X"
            // and p1 = 5; the number and order of values must match the placeholders.
            return valores.Select((v, i) => new NpgsqlParameter("p" + i, v)).ToArray();
        }

        /// <summary>
        /// Um CPF (11) ou CNPJ (14) válido e novo a cada chamada.
        /// </summary>
        public static string Documento(int tamanho)
        {
            Meus_Controles.TextBox_global valida = new Meus_Controles.TextBox_global();
            while (true)
            {
                // Draws tamanho random digits and loops until the program's own check accepts
                // them: 11 goes to Cpf, any other length to Cgc.
                string numero = new string(Enumerable.Range(0, tamanho).Select(i => (char)('0' + aleatorio.Next(10))).ToArray());
                if (tamanho == 11 ? valida.Cpf(numero) : valida.Cgc(numero)) return numero;
            }
        }

        public static object Chama(object objeto, string metodo, params object[] args)
        {
            try
            {
                // The name must match exactly one instance method, public or not; the
                // TargetInvocationException from Invoke is unwrapped so callers and
                // Assert.ThrowsAny see the method's own exception.
                return objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(objeto, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static T Campo<T>(object objeto, string nome)
        {
            return (T)objeto.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objeto);
        }

        public static void DefineCampo(object objeto, string nome, object valor)
        {
            objeto.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(objeto, valor);
        }

        /// <summary>
        /// Lê o arquivo na aba (clientes ou produtos) de Es_01_00 como o botão "Ler Arquivo .TXT"
        /// faz depois do diálogo.
        /// </summary>
        public static especificos.Es_01_00 LeArquivo(string aba, params string[] linhas)
        {
            string arquivo = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(arquivo, string.Join("\r\n", linhas));
            especificos.Es_01_00 tela = new especificos.Es_01_00();
            Mostra(tela);
            // An open reader over the temp file takes the place of the one the file dialog step
            // would set.
            DefineCampo(tela, "sr_", System.IO.File.OpenText(arquivo));
            // The tab name builds the method names, e.g. "clientes" calls
            // libera_trava_campos_clientes(false) and then carrega_clientes.
            Chama(tela, "libera_trava_campos_" + aba, false);
            Chama(tela, "carrega_" + aba);
            return tela;
        }

        public static System.Data.DataTable DadosTela(especificos.Es_01_00 tela, string tabela)
        {
            return Campo<System.Data.DataSet>(tela, "dts").Tables[tabela];
        }

        public static void Mostra(Form tela)
        {
            tela.Show();
            // Show returns at once; pumping the queue lets Load and the first layout run before
            // the test reads or sets controls.
            for (int i = 0; i < 20; i++) Application.DoEvents();
        }

        /// <summary>
        /// Roda a ação; quando ela abre um diálogo modal cujo tipo se chama tipo, chama responde
        /// com ele e o fecha. Retorna o título do diálogo ou null quando nenhum abriu.
        /// </summary>
        public static string Modal(string tipo, Action acao, Action<Form> responde = null)
        {
            string titulo = null;
            // A WinForms timer ticks on the UI thread, so it still fires inside the message loop
            // that ShowDialog runs while acao is blocked.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                // Checks every 100 ms for a visible form whose short type name matches; nothing is
                // done until one appears.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == tipo && x.Visible);
                if (f == null) return;
                // Stopped before responde runs, so a handler that pumps messages cannot start a
                // second pass on the same dialog.
                timer.Stop();
                titulo = f.Text;
                if (responde != null) responde(f);
                // responde may already have closed the dialog (e.g. by clicking OK); only a dialog
                // still open is closed here.
                if (!f.IsDisposed && f.Visible) f.Close();
            };
            timer.Start();
            try
            {
                acao();
            }
            finally
            {
                // Runs even when acao throws, so the timer cannot fire later during another test.
                timer.Stop();
                timer.Dispose();
            }
            // Null when no matching dialog was seen while acao ran.
            return titulo;
        }
    }
}
