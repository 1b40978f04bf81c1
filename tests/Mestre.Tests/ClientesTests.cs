/*
 * Tests of the customer import in Es_01_00: each test builds fixed-width lines, reads them with
 * Apoio.LeArquivo and then checks the valid and invalid tables the screen fills, the spreadsheet
 * export, or the rows insere_clientes_banco writes. Documents come from Apoio.Documento, so values
 * from earlier runs do not clash with new ones. The failure test changes a valid row after
 * reading, so that the insert step itself fails.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using especificos;
using Xunit;

namespace Mestre.Tests
{
    public class ClientesTests
    {
        static string Linha(string nome, string documento, string endereco, string cidade)
        {
            // Layout: 6 spaces, name in 40 columns, document in 14, address in 50, city in 14, one
            // space between fields; PadRight never cuts, so a longer value shifts every field
            // after it.
            return new string(' ', 6) + nome.PadRight(40) + " " + documento.PadRight(14) + " " + endereco.PadRight(50) + " " + cidade.PadRight(14);
        }

        [Fact]
        public void Ler_arquivo_separa_validos_invalidos_e_vincula_cliente_existente()
        {
            string cpf = Apoio.Documento(11);
            string errado = Apoio.Documento(11);
            // Adds one to the last digit, wrapping 9 to 0, e.g. ...725 becomes ...726, so the
            // second check digit no longer matches.
            errado = errado.Substring(0, 10) + (char)('0' + (errado[10] - '0' + 1) % 10);
            string existente = Apoio.Documento(11);
            // A customer that is already in diversos but has no empresa_clientes row; reading the
            // file is expected to add that link.
            long id = Apoio.Escalar("INSERT INTO diversos(nome,cgc_cic) VALUES ('JA CADASTRADO',@p0) RETURNING record_id", existente);

            Es_01_00 tela = Apoio.LeArquivo("clientes",
                Linha("JOAO DA SILVA", cpf, "RUA DAS FLORES 120 CENTRO", "DOURADO"),
                Linha("DIGITO ERRADO", errado, "RUA A 1 CENTRO", "DOURADO"),
                Linha("CIDADE DESCONHECIDA", Apoio.Documento(11), "RUA B 2 CENTRO", "ARARAQUARA"),
                Linha("JA CADASTRADO", existente, "RUA C 3 CENTRO", "TRABIJU"));

            // Single also proves that only JOAO DA SILVA reached the valid table: of four lines,
            // one is valid, two are invalid and the existing customer is in neither table.
            DataRow valido = Apoio.DadosTela(tela, "clientes_validos").Rows.Cast<DataRow>().Single();
            Assert.Equal(cpf, valido["cpf_cnpj"]);
            Assert.Equal("JOAO DA SILVA", valido["nome"]);
            // The address line "RUA DAS FLORES 120 CENTRO" is split into street with number, the
            // number alone and the last word as district; CEP and state come from the city
            // DOURADO.
            Assert.Equal("RUA DAS FLORES 120", valido["endereco"]);
            Assert.Equal("120", valido["numero_imovel"]);
            Assert.Equal("CENTRO", valido["bairro"]);
            Assert.Equal("13590000", valido["cep"]);
            Assert.Equal("SP", valido["uf"]);

            // Keyed by nome2, so two invalid rows with the same name would make ToDictionary
            // throw.
            var invalidos = Apoio.DadosTela(tela, "clientes_invalidos").Rows.Cast<DataRow>().ToDictionary(r => r["nome2"].ToString(), r => r["mensagem"].ToString());
            Assert.Equal(2, invalidos.Count);
            // The screen's message ends in a space, and Equal compares it exactly.
            Assert.Equal("CPF/CNPJ Inválido !!! ", invalidos["DIGITO ERRADO"]);
            // A city with no known CEP is reported as a CEP length error.
            Assert.Equal("Tamanho do CEP Inválido !!!", invalidos["CIDADE DESCONHECIDA"]);

            Assert.Equal(1, Apoio.Escalar("SELECT count(*) FROM empresa_clientes WHERE empresa_id=@p0 AND cliente_id=@p1", Apoio.Empresa, (int)id));
            tela.Dispose();
        }

        [Fact]
        public void Exportar_grava_os_clientes_invalidos_em_planilha()
        {
            // A letter in the last place can never be a check digit.
            string errado = Apoio.Documento(11).Substring(0, 10) + "X";
            Es_01_00 tela = Apoio.LeArquivo("clientes", Linha("CLIENTE INVALIDO", errado, "RUA A 1 CENTRO", "DOURADO"));
            string arquivo = Path.GetTempFileName();

            new Meus_Controles.Excel().exportar(Apoio.Campo<Meus_Controles.Grid3>(tela, "grid_clientes_invalidos"), arquivo);

            string[] linhas = File.ReadAllLines(arquivo);
            // A header row, then one row per invalid customer, joined with semicolons; the empty
            // I.E and fantasy-name columns remain as empty fields.
            Assert.Equal(new[] { "CPF/CNPJ;Nome;I.E;Nome Fantasia;Erro", errado + ";CLIENTE INVALIDO;;;CPF/CNPJ Inválido !!! " }, linhas);
            tela.Dispose();
        }

        [Fact]
        public void Integrar_insere_os_clientes_validos_com_contatos_endereco_e_vinculo()
        {
            string cpf = Apoio.Documento(11);
            string cnpj = Apoio.Documento(14);
            Es_01_00 tela = Apoio.LeArquivo("clientes",
                Linha("MARIA PESSOA FISICA", cpf, "RUA UM 10 CENTRO", "DOURADO"),
                Linha("EMPRESA JURIDICA LTDA", cnpj, "AVENIDA DOIS 200 JARDIM", "IBATÉ"));
            Assert.Equal(2, Apoio.DadosTela(tela, "clientes_validos").Rows.Count);

            // Called directly rather than through the background worker, so the inserts are done
            // when the call returns.
            Apoio.Chama(tela, "insere_clientes_banco");

            Assert.False(Apoio.Campo<bool>(tela, "error_"));
            long id_cpf = Apoio.Escalar("SELECT record_id FROM diversos WHERE cgc_cic=@p0", cpf);
            long id_cnpj = Apoio.Escalar("SELECT record_id FROM diversos WHERE cgc_cic=@p0", cnpj);
            foreach (long id in new[] { id_cpf, id_cnpj })
            {
                // Both the CPF and the CNPJ customer are expected to get two contact rows and one
                // link to the company.
                Assert.Equal(2, Apoio.Escalar("SELECT count(*) FROM diversos_contatos WHERE empresa_id=@p0", (int)id));
                Assert.Equal(1, Apoio.Escalar("SELECT count(*) FROM empresa_clientes WHERE empresa_id=@p0 AND cliente_id=@p1", Apoio.Empresa, (int)id));
            }
            DataRow endereco = Apoio.Tabela("SELECT * FROM diversos_enderecos WHERE empresa_id=@p0", (int)id_cnpj).Rows[0];
            Assert.Equal("AVENIDA DOIS 200", endereco["endereco"]);
            Assert.Equal("JARDIM", endereco["bairro"]);
            // The city is stored without its accent: IBATÉ becomes IBATE.
            Assert.Equal("IBATE", endereco["cidade"]);
            Assert.Equal("14815000", endereco["cep"]);
            // The CPF goes to diversos_fisica only and the CNPJ to diversos_juridica.
            Assert.Equal(1, Apoio.Escalar("SELECT count(*) FROM diversos_fisica WHERE empresa_id=@p0", (int)id_cpf));
            Assert.Equal(1, Apoio.Escalar("SELECT count(*) FROM diversos_juridica WHERE empresa_id=@p0", (int)id_cnpj));
            Assert.Equal(0, Apoio.Escalar("SELECT count(*) FROM diversos_juridica WHERE empresa_id=@p0", (int)id_cpf));
            tela.Dispose();
        }

        [Fact]
        public void Integrar_com_falha_no_cadastro_avisa_o_erro_e_nao_informa_sucesso()
        {
            string cpf = Apoio.Documento(11);
            Es_01_00 tela = Apoio.LeArquivo("clientes", Linha("PEDRO COM FALHA", cpf, "RUA UM 10 CENTRO", "DOURADO"));
            // Um apóstrofo no nome quebra o INSERT em diversos
            Apoio.DadosTela(tela, "clientes_validos").Rows[0]["nome"] = "PEDRO D'AVILA";

            // Modal returns the title of the message box the failure shows; non-null means a box
            // was shown.
            Assert.NotNull(Apoio.Modal("MessageBoxForm", () => Apoio.Chama(tela, "insere_clientes_banco")));

            Assert.True(Apoio.Campo<bool>(tela, "error_"));
            // The completion handler is called directly with null arguments; with error_ set, no
            // message box is expected.
            Assert.Null(Apoio.Modal("MessageBoxForm", () => Apoio.Chama(tela, "backgroundWorker_insere_clientes_RunWorkerCompleted", null, null)));
            // No diversos row remains for the document, so nothing from the failed batch was kept.
            Assert.Equal(0, Apoio.Escalar("SELECT count(*) FROM diversos WHERE cgc_cic=@p0", cpf));
            tela.Dispose();
        }
    }
}
