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
            object original = Apoio.Tabela("SELECT nome FROM diversos WHERE record_id=@p0", Apoio.Empresa).Rows[0][0];
            string nome = "EMPRESA " + Apoio.aleatorio.Next(1000000);
            Apoio.Executa("UPDATE diversos SET nome=@p0 WHERE record_id=@p1", nome, Apoio.Empresa);
            try
            {
                Ge_00_00 tela = new Ge_00_00();

                Assert.Same(tela, Ge_00_00.mestre);
                Assert.Equal(nome, tela.nome_empresa);
                Assert.Contains(nome, tela.Text);

                Apoio.Executa("DELETE FROM empresa_parametro WHERE empresa_id=@p0 AND item=62", Apoio.Empresa);
                Apoio.Executa("INSERT INTO empresa_parametro(empresa_id,item,campo_string) VALUES (@p0,62,'/dev/null')", Apoio.Empresa);
                ToolStripMenuItem menu = (ToolStripMenuItem)tela.MainMenuStrip.Items[0];
                Assert.Equal("Específicos", menu.Text);
                foreach (ToolStripItem item in menu.DropDownItems) item.PerformClick();
                for (int i = 0; i < 20; i++) Application.DoEvents();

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
    }
}
