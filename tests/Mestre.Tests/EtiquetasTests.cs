/*
 * End-to-end test of the label screen Es_02_00. It points parameter 62 at a temp file, adds a
 * customer and two products, and picks them through the lookup dialogs Ge_63_00 and Re_05_00 that
 * Apoio.Modal answers. It then prints to that file, reads it back to check the label layout and
 * count, and finally removes the item again.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using especificos;
using Xunit;

namespace Mestre.Tests
{
    public class EtiquetasTests
    {
        static DataGridViewCell Celula(DataGridView grid, string coluna, string valor)
        {
            // Finds the first row whose column text equals valor and returns its first cell, for
            // use as CurrentCell; First throws when no row matches.
            return grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[coluna].Value.ToString() == valor).Cells[0];
        }

        [Fact]
        public void Imprime_duas_etiquetas_do_cliente_e_produto_escolhidos_na_impressora_do_parametro_62()
        {
            string impressora = Path.GetTempFileName();
            // Delete before insert, so the company has exactly one parameter 62 row, holding the
            // temp file path.
            Apoio.Executa("DELETE FROM empresa_parametro WHERE empresa_id=@p0 AND item=62", Apoio.Empresa);
            Apoio.Executa("INSERT INTO empresa_parametro(empresa_id,item,campo_string) VALUES (@p0,62,@p1)", Apoio.Empresa, impressora);
            // Longer than 40 characters, with a random suffix so the lookup finds only this row;
            // the label shows only the first 40.
            string cliente = "CLIENTE DA ETIQUETA COM UM NOME COMPRIDO " + Apoio.aleatorio.Next(1000000);
            long id = Apoio.Escalar("INSERT INTO diversos(nome,cgc_cic) VALUES (@p0,@p1) RETURNING record_id", cliente, Apoio.Documento(11));
            Apoio.Executa("INSERT INTO empresa_clientes(empresa_id,cliente_id) VALUES (@p0,@p1)", Apoio.Empresa, (int)id);
            string codigo = "E" + Apoio.aleatorio.Next(10000000);
            string produto = "SEMENTE DE MILHO HIBRIDO SACA COM 60 MIL " + codigo;
            Apoio.Executa("INSERT INTO estoque(empresa_id,codigo,nome) VALUES (@p0,@p1,@p2)", Apoio.Empresa, codigo, produto);
            // A second product whose code starts the same; the dialog moves to it after Enter,
            // which shows that the product chosen at Enter is the one kept.
            Apoio.Executa("INSERT INTO estoque(empresa_id,codigo,nome) VALUES (@p0,@p1,@p2)", Apoio.Empresa, codigo + "B", "OUTRO PRODUTO " + codigo);

            string empresa = new Ge_00_00().nome_empresa;
            Es_02_00 tela = new Es_02_00();
            Apoio.Mostra(tela);

            Apoio.Modal("Ge_63_00", () => Apoio.Chama(tela, "btnLocCliente_Click", null, EventArgs.Empty), f =>
            {
                Meus_Controles.Grid3 grid = Apoio.Campo<Meus_Controles.Grid3>(f, "grid31");
                grid.CurrentCell = Celula(grid, "nome", cliente);
                // Setting CurrentCell and then calling the double-click handler picks the customer
                // the way a user would.
                Apoio.Chama(f, "grid31_DoubleClick", grid, EventArgs.Empty);
            });
            Assert.Equal(cliente, tela.txtClienteNome.Text);

            Apoio.Modal("Re_05_00", () => Apoio.Chama(tela, "btnAdd_Click", null, EventArgs.Empty), f =>
            {
                padrao.Re_05_00 re = (padrao.Re_05_00)f;
                re.grid31.CurrentCell = Celula(re.grid31, "codigo", codigo);
                // The handler belongs to the label screen and gets the dialog's grid as sender.
                Apoio.Chama(tela, "gridbusca_PreviewKeyDown", re.grid31, new PreviewKeyDownEventArgs(Keys.Enter));
                // O grid trata o Enter depois e passa para outra linha: vale a escolhida
                re.grid31.CurrentCell = Celula(re.grid31, "codigo", codigo + "B");
                re.txtQuantidade.Text = "2";
                re.btnOk.PerformClick();
            });
            Assert.Single(tela.bs);
            Assert.True(tela.btnImprimir.Enabled);

            Apoio.Chama(tela, "btnImprimir_Click", null, EventArgs.Empty);

            // Read as ISO-8859-1, so each byte is read as one character.
            string impresso = File.ReadAllText(impressora, Encoding.GetEncoding("ISO-8859-1"));
            // Expected text of one label: company name, a blank line, customer and product cut to
            // 40 characters, and a lot line with 0, each indented by two spaces.
            string etiqueta = "  " + empresa + "\r\n\r\n  " + cliente.Substring(0, 40) + "\r\n  " + produto.Substring(0, 40) + "\r\n  Lote.........:0\r\n";
            // The file must start with ESC followed by "2", then at once the first label.
            Assert.StartsWith((char)27 + "2" + etiqueta, impresso);
            // Split into n+1 pieces for n matches, so minus one counts the labels: two, as the
            // quantity asked.
            Assert.Equal(2, impresso.Split(new[] { etiqueta }, StringSplitOptions.None).Length - 1);
            // The total count of CRLF breaks fixes the whole file layout, including any space
            // between labels.
            Assert.Equal(36, impresso.Split(new[] { "\r\n" }, StringSplitOptions.None).Length - 1);

            Apoio.Chama(tela, "btnExcluir_Click", null, EventArgs.Empty);
            Assert.Empty(tela.bs);
            Assert.False(tela.btnImprimir.Enabled);
            tela.Dispose();
        }
    }
}
