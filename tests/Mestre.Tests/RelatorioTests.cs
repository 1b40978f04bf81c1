/*
 * Seeds one company with a vendor, its region and six invoiced sales from 2023 to 2025, then
 * drives screen Es_05_00 through its report button. It inspects both the report handed to the
 * Es_05_10 viewer and the rows left in the screen's dts3.nota_item. The button runs twice by
 * value, then once more by quantity.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using especificos;
using Xunit;

namespace Mestre.Tests
{
    public class RelatorioTests
    {
        // Uma venda faturada (modelo 9) com vendedor e região, como o SELECT do relatório junta
        static void Venda(int empresa, int nota, DateTime emissao, string codigo, decimal quantidade, decimal total, int vendedor)
        {
            Apoio.Executa("INSERT INTO nota(empresa_id,modelo_nota,nota,data_emissao,estornada,protocolo_nfe) VALUES (@p0,9,@p1,@p2,false,'135')", empresa, nota, emissao);
            Apoio.Executa("INSERT INTO nota_item(empresa_id,modelo_nota,nota,codigo,produto,quantidade,unitario,desconto,total,atualizou_estoque) VALUES (@p0,9,@p1,@p2,'SEMEN',@p3,@p4,0,@p5,true)", empresa, nota, codigo, quantidade, total / quantidade, total);
            // The cash movement uses the invoice number as its order number, matching the comissao
            // row below, which is keyed by that same order and names the vendor.
            Apoio.Executa("INSERT INTO caixa_movimento(empresa_id,pedido,nota,modelo_nota) VALUES (@p0,@p1,@p1,9)", empresa, nota);
            Apoio.Executa("INSERT INTO comissao(empresa_id,pedido,vendedor) VALUES (@p0,@p1,@p2)", empresa, nota, vendedor);
        }

        [Fact]
        public void Relatorio_junta_vendas_do_periodo_com_as_do_ano_anterior_e_mostra_o_relatorio_escolhido()
        {
            // The company id is drawn from 1,000,000 to 1,999,999, so every row this run inserts
            // carries a fresh company id.
            int empresa = Apoio.aleatorio.Next(1000000, 2000000);
            string nome_vendedor = "VENDEDOR " + empresa;
            // The new record_id is the vendor in every comissao row and the client in
            // empresa_clientes. Its department 7 matches sequence 7 of the region message and is
            // the value later asserted in uso.
            int vendedor = (int)Apoio.Escalar("INSERT INTO diversos(nome,cgc_cic) VALUES (@p0,'') RETURNING record_id", nome_vendedor);
            Apoio.Executa("INSERT INTO empresa_clientes(empresa_id,cliente_id,id_departamento) VALUES (@p0,@p1,7)", empresa, vendedor);
            Apoio.Executa("INSERT INTO mensagens(empresa_id,sequencia,tipo,descricao) VALUES (@p0,7,'4','REGIAO CENTRO')", empresa);
            Venda(empresa, 1, new DateTime(2025, 5, 10), "0904510NENE01", 2, 100, vendedor);
            Venda(empresa, 2, new DateTime(2025, 11, 3), "0908000ANAN01", 1, 30, vendedor);
            Venda(empresa, 3, new DateTime(2025, 2, 1), "0999990XXXX01", 1, 10, vendedor);
            // The 2024 sales of this product give the prior-year figures: 5.50 + 4.25 = 9.75 by
            // value and 3 + 1 = 4 by quantity. The 2023 sale of 99 lies outside both years and
            // must not count.
            Venda(empresa, 4, new DateTime(2024, 3, 15), "0904510NENE01", 3, 5.50m, vendedor);
            Venda(empresa, 5, new DateTime(2024, 8, 20), "0904510NENE01", 1, 4.25m, vendedor);
            Venda(empresa, 6, new DateTime(2023, 8, 20), "0904510NENE01", 1, 99, vendedor);

            new Ge_00_00();
            Es_05_00 tela = new Es_05_00();
            Apoio.Mostra(tela);
            Apoio.DefineCampo(tela, "Empresa", empresa);
            tela.dataInicial.Value = new DateTime(2025, 1, 1);
            tela.dataFinal.Value = new DateTime(2025, 12, 31);
            tela.radioValor.Checked = true;
            tela.radioRegiao.Checked = true;

            ReportDocument relatorio = null;
            DataSet dados = null;
            bool descartado = false;
            // Duas vezes "Relatório": o ano anterior não pode se somar de novo
            for (int vez = 0; vez < 2; vez++)
                Apoio.Modal("Es_05_10", () => Apoio.Chama(tela, "button1_Click", null, EventArgs.Empty), f =>
                {
                    CrystalDecisions.Windows.Forms.CrystalReportViewer viewer = Apoio.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "CRViewer");
                    // Window messages are pumped at most 100 times until the viewer holds a
                    // report. If it never does, the cast below yields null and the later checks
                    // fail.
                    for (int i = 0; i < 100 && viewer.ReportSource == null; i++) Application.DoEvents();
                    relatorio = (ReportDocument)viewer.ReportSource;
                    dados = (DataSet)relatorio.DataSource;
                    // Each run adds a handler setting the same flag, so the assertion holds once a
                    // report from either run is disposed.
                    relatorio.Disposed += (o, a) => descartado = true;
                });
            // Fechado o visualizador, seus relatórios são fechados e descartados
            Assert.True(descartado);

            // An empty filter keeps all rows, and sorting by cf then item fixes the order the
            // index checks rely on.
            DataRow[] itens = tela.dts3.nota_item.Select("", "cf, item");
            Assert.Equal(3, itens.Length);
            DataRow leite = itens[0];
            Assert.Equal("0904510NENE01", leite["cf"]);
            Assert.Equal("Leite", leite["ncm"]);
            Assert.Equal("Importado", leite["unidade"]);
            Assert.Equal("GENCHOICE 90", leite["marca"]);
            Assert.Equal("Nelore", leite["codigo"]);
            Assert.Equal("2", leite["cfo"]);
            Assert.Equal(nome_vendedor, leite["produto"]);
            Assert.Equal(100m, leite["total"]);
            Assert.Equal(7, leite["uso"]);
            // 9.75 after two runs shows the prior-year sum is not kept between runs; adding it
            // again would give 19.50.
            Assert.Equal(9.75m, leite["unitario"]);
            Assert.Equal("Materiais", itens[1]["codigo"]);
            Assert.Equal("Angus", itens[2]["codigo"]);
            Assert.Equal(3, itens[2]["item"]);
            // Products sold only in 2025 have no prior-year sale, so their prior-year value is 0.
            Assert.Equal(0m, itens[2]["unitario"]);

            Assert.IsType<Es_05_02>(relatorio);
            Assert.Equal(3, dados.Tables["nota_item"].Rows.Count);
            // Single throws unless the parameter holds exactly one current value, so a missing or
            // repeated value fails the test.
            Func<string, object> parametro = nome => relatorio.DataDefinition.ParameterFields[nome].CurrentValues.Single().Value;
            Assert.Equal("01/01/2025", parametro("data_inicial"));
            Assert.Equal("31/12/2025", parametro("data_final"));
            // The Ge_00_00 instance built earlier is not kept; the company name is read from the
            // static mestre field.
            Assert.Equal(Ge_00_00.mestre.nome_empresa, parametro("nome_empresa"));
            Assert.Equal("ADMIN", parametro("usuario"));

            // Por quantidade: só as quantidades do ano anterior (3 + 1)
            tela.radioQuantidade.Checked = true;
            // The viewer is not inspected here; only the screen's rows are checked, where the
            // value column now holds the 2024 quantities, 3 + 1 = 4.
            Apoio.Modal("Es_05_10", () => Apoio.Chama(tela, "button1_Click", null, EventArgs.Empty));
            Assert.Equal(4m, tela.dts3.nota_item.Select("cf = '0904510NENE01'").Single()["unitario"]);
            tela.Dispose();
        }
    }
}
