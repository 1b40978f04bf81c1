/*
 * Tests of the product import in Es_01_00: fixed-width lines are read through Apoio.LeArquivo,
 * then the valid and invalid tables and the estoque and estoque_venda rows are checked. One test
 * shows that a product already in stock is updated while the file is read, not listed. The other
 * two call insere_produtos_banco directly, first with a good row and then with a row changed so
 * that the insert fails.
 */
using System;
using System.Data;
using System.Linq;
using especificos;
using Xunit;

namespace Mestre.Tests
{
    public class ProdutosTests
    {
        static string Codigo()
        {
            // An eight-digit code from 10000000 to 99999998 (the upper bound is excluded), so it
            // fills the 8-column field.
            return Apoio.aleatorio.Next(10000000, 99999999).ToString();
        }

        static string Linha(string codigo, string nome, string custo, string ncm, string cst = "060", string cfop = "5405")
        {
            // Layout: code 8, brand 15, name 25, volume 15, cost as given (e.g. "000010,25"),
            // fixed rate "18,0", NCM 8, CST 3, CFOP 4, with one space between fields; PadRight
            // never cuts a longer value.
            return codigo.PadRight(8) + " " + "MARCA X".PadRight(15) + " " + nome.PadRight(25) + " " + "500 ML".PadRight(15) + " " +
                   custo + " " + "18,0" + " " + ncm.PadRight(8) + " " + cst.PadRight(3) + " " + cfop.PadRight(4);
        }

        [Fact]
        public void Ler_arquivo_atualiza_produto_existente_e_separa_os_novos()
        {
            string novo = Codigo(), ncm_ruim = Codigo(), existente = Codigo();
            // An existing product with cost 5 and a sale price of 6; reading the file should
            // replace both.
            Apoio.Executa("INSERT INTO estoque(empresa_id,codigo,nome,custo_mercadoria,icmsv,cf_codigo,cfo_saida,st) VALUES (@p0,@p1,'PRODUTO ANTIGO 500 ML',5,18,'12345678','5405','060')", Apoio.Empresa, existente);
            Apoio.Executa("INSERT INTO estoque_venda(empresa_id,codigo,valor) VALUES (@p0,@p1,6)", Apoio.Empresa, existente);

            Es_01_00 tela = Apoio.LeArquivo("produtos",
                Linha(novo, "OLEO DE SOJA", "000010,25", "15079011"),
                Linha(ncm_ruim, "PRODUTO NCM RUIM", "000001,00", "1234"),
                Linha("", "PRODUTO SEM CODIGO", "000003,00", "15079011"),
                Linha(existente, "PRODUTO ANTIGO", "000007,50", "12345678"));

            // Of four lines only the new product is valid: a 4-digit NCM and an empty code are
            // invalid, and the existing product is in neither table.
            DataRow valido = Apoio.DadosTela(tela, "produtos_validos").Rows.Cast<DataRow>().Single();
            Assert.Equal(novo, valido["codigo"]);
            // The name gets the volume field added: "OLEO DE SOJA" + " 500 ML".
            Assert.Equal("OLEO DE SOJA 500 ML", valido["nome_produto"]);
            Assert.Equal(10.25, valido["custo_mercadoria"]);
            // Sale price is cost times 1.2 in each case shown: 10.25 gives 12.3, 7.50 gives 9.00
            // and 20 gives 24.
            Assert.Equal(12.3, valido["valor_venda"]);
            Assert.Equal("15079011", valido["cf_codigo"]);
            Assert.Equal("060", valido["st"]);
            Assert.Equal("5405", valido["cfo_saida"]);

            DataRowCollection invalidos = Apoio.DadosTela(tela, "produtos_invalidos").Rows;
            Assert.Equal(2, invalidos.Count);
            // Invalid rows keep the file's order: the NCM error line comes before the empty-code
            // line.
            Assert.Equal(ncm_ruim, invalidos[0]["codigo2"]);
            Assert.Equal("NCM inválido!", invalidos[0]["mensagem2"]);
            Assert.Equal("", invalidos[1]["codigo2"]);
            Assert.Equal("Código do produto inválido !!!", invalidos[1]["mensagem2"]);

            DataRow gravado = Apoio.Tabela("SELECT e.custo_mercadoria, ev.valor FROM estoque e, estoque_venda ev WHERE e.empresa_id=@p0 AND e.codigo=@p1 AND ev.empresa_id=e.empresa_id AND ev.codigo=e.codigo", Apoio.Empresa, existente).Rows[0];
            // Database numeric columns come back as decimal, so the expected values are decimal
            // literals, while the screen's table holds doubles.
            Assert.Equal(7.50m, gravado["custo_mercadoria"]);
            Assert.Equal(9.00m, gravado["valor"]);
            tela.Dispose();
        }

        [Fact]
        public void Integrar_insere_estoque_e_preco_de_venda()
        {
            string codigo = Codigo();
            Es_01_00 tela = Apoio.LeArquivo("produtos", Linha(codigo, "ARROZ TIPO 1", "000020,00", "10063021"));

            Apoio.Chama(tela, "insere_produtos_banco");

            Assert.False(Apoio.Campo<bool>(tela, "error_"));
            DataRow gravado = Apoio.Tabela("SELECT e.nome, e.custo_mercadoria, e.cf_codigo, e.cfo_saida, e.st, e.unidade, ev.valor FROM estoque e, estoque_venda ev WHERE e.empresa_id=@p0 AND e.codigo=@p1 AND ev.empresa_id=e.empresa_id AND ev.codigo=e.codigo", Apoio.Empresa, codigo).Rows[0];
            Assert.Equal("ARROZ TIPO 1 500 ML", gravado["nome"]);
            Assert.Equal(20m, gravado["custo_mercadoria"]);
            Assert.Equal(24m, gravado["valor"]);
            Assert.Equal("10063021", gravado["cf_codigo"]);
            Assert.Equal("5405", gravado["cfo_saida"]);
            Assert.Equal("060", gravado["st"]);
            Assert.Equal(3, gravado["unidade"]);
            tela.Dispose();
        }

        [Fact]
        public void Integrar_com_falha_avisa_o_erro_e_nao_informa_sucesso()
        {
            Es_01_00 tela = Apoio.LeArquivo("produtos", Linha(Codigo(), "FEIJAO", "000008,00", "07133319"));
            // Um produto sem quantidade gera um INSERT que o banco recusa
            DataTable validos = Apoio.DadosTela(tela, "produtos_validos");
            // The quantity is cleared after reading, so the insert built from this row is refused
            // by the database.
            validos.Rows[0]["quantidade"] = DBNull.Value;

            string mensagem = Apoio.Modal("MessageBoxForm", () => Apoio.Chama(tela, "insere_produtos_banco"));

            Assert.NotNull(mensagem);
            Assert.True(Apoio.Campo<bool>(tela, "error_"));
            // Calling the completion handler with error_ set is expected to show no message box.
            Assert.Null(Apoio.Modal("MessageBoxForm", () => Apoio.Chama(tela, "backgroundWorker_insere_produtos_RunWorkerCompleted", null, null)));
            // No estoque row remains for the code, so the failed insert left nothing behind.
            Assert.Equal(0, Apoio.Escalar("SELECT count(*) FROM estoque WHERE empresa_id=@p0 AND codigo=@p1", Apoio.Empresa, validos.Rows[0]["codigo"]));
            tela.Dispose();
        }
    }
}
