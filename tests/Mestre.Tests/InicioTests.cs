/*
 * Start-up tests. The first one builds the main window Ge_00_00 in this process after renaming the
 * company row, then checks the title and the static mestre reference, clicks every item of the
 * first menu and checks that three screens open. The second one starts a copy of Mestre.exe under
 * mono, with a config that names a new company, and polls the X window list for the expected
 * title. Both change shared rows and put the name back, or use new rows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mestre.Tests
{
    public class InicioTests
    {
        [Fact]
        public void Janela_principal_carrega_o_nome_da_empresa_das_configuracoes()
        {
            // Saved so that the finally block can restore the shared company name even when an
            // assertion fails.
            object original = Apoio.Tabela("SELECT nome FROM diversos WHERE record_id=@p0", Apoio.Empresa).Rows[0][0];
            string nome = "EMPRESA " + Apoio.aleatorio.Next(1000000);
            Apoio.Executa("UPDATE diversos SET nome=@p0 WHERE record_id=@p1", nome, Apoio.Empresa);
            try
            {
                Ge_00_00 tela = new Ge_00_00();

                // The constructor stores the new window in the static Ge_00_00.mestre.
                Assert.Same(tela, Ge_00_00.mestre);
                Assert.Equal(nome, tela.nome_empresa);
                Assert.Contains(nome, tela.Text);

                Apoio.Executa("DELETE FROM empresa_parametro WHERE empresa_id=@p0 AND item=62", Apoio.Empresa);
                // The printer parameter that the label screen reads is set to /dev/null before the
                // menu opens the screens.
                Apoio.Executa("INSERT INTO empresa_parametro(empresa_id,item,campo_string) VALUES (@p0,62,'/dev/null')", Apoio.Empresa);
                ToolStripMenuItem menu = (ToolStripMenuItem)tela.MainMenuStrip.Items[0];
                Assert.Equal("Específicos", menu.Text);
                // Each item opens its screen without blocking; the pumping loop after it lets the
                // screens show.
                foreach (ToolStripItem item in menu.DropDownItems) item.PerformClick();
                for (int i = 0; i < 20; i++) Application.DoEvents();

                // Only visible forms count, and all of them are disposed so that later tests start
                // with no open windows.
                Form[] telas = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
                Assert.Contains(telas, f => f is especificos.Es_01_00);
                Assert.Contains(telas, f => f is especificos.Es_02_00);
                Assert.Contains(telas, f => f is especificos.Es_05_00);
                foreach (Form f in telas) f.Dispose();
                tela.Dispose();
            }
            finally
            {
                Apoio.Executa("UPDATE diversos SET nome=@p0 WHERE record_id=@p1", original, Apoio.Empresa);
            }
        }

        [Fact]
        public void Programa_abre_com_a_empresa_do_seu_arquivo_de_configuracao()
        {
            string nome = "EMPRESA DO CONFIG " + Apoio.aleatorio.Next(1000000);
            long empresa = Apoio.Escalar("INSERT INTO diversos(nome,cgc_cic) VALUES (@p0,'') RETURNING record_id", nome);
            // Mestre.exe numa pasta própria, com o seu Mestre.exe.config; as dll vêm da pasta dos testes
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mestre.exe");
            // The folder name holds the new company id, so each run gets its own folder.
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mestre" + empresa)).FullName;
            File.Copy(exe, Path.Combine(pasta, "Mestre.exe"), true);
            File.WriteAllText(Path.Combine(pasta, "Mestre.exe.config"),
                File.ReadAllText(exe + ".config").Replace("<value>" + Apoio.Empresa + "</value>", "<value>" + empresa + "</value>"));
            ProcessStartInfo inicio = new ProcessStartInfo("mono", Path.Combine(pasta, "Mestre.exe")) { UseShellExecute = false };
            // MONO_PATH lets the copied exe load its assemblies from the test folder.
            inicio.EnvironmentVariables["MONO_PATH"] = Path.GetDirectoryName(exe);
            Process programa = Process.Start(inicio);
            try
            {
                bool achou = false;
                // Up to 60 polls, 500 ms apart (about 30 seconds), stopping early when the title
                // is found or the program has exited.
                for (int i = 0; i < 60 && !achou && !programa.HasExited; i++)
                {
                    System.Threading.Thread.Sleep(500);
                    ProcessStartInfo janelas = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
                    using (Process xwininfo = Process.Start(janelas))
                        achou = xwininfo.StandardOutput.ReadToEnd().Contains("\"Mestre - " + nome + "\"");
                }
                Assert.True(achou);
            }
            finally
            {
                // Killed only if still running, so the process does not outlive the test.
                if (!programa.HasExited) programa.Kill();
            }
        }
    }
}
