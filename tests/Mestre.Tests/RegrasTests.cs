/*
 * Unit tests of the program's rules: CPF, CNPJ and state registration check digits, the text
 * clean-up helpers and e-mail check, the breed lookup in Es_05_00, and the rollback of a list of
 * commands in comandos_sql.RetornaUpdate. Only the last one touches the database.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using especificos;
using padrao;
using Xunit;

namespace Mestre.Tests
{
    public class RegrasTests
    {
        /// <summary>
        /// Worked case 52998224725: first digit: 5·10+2·9+9·8+9·7+8·6+2·5+2·4+4·3+7·2 = 295, and
        /// 2950 mod 11 = 2; second digit: the same with weights 11 to 2 over ten digits gives 347,
        /// and 3470 mod 11 = 5. Changing either digit fails; 11111111111 also fits this sum, so
        /// false shows repeated digits are refused apart from it.
        /// </summary>
        [Theory]
        [InlineData("52998224725", true)]
        [InlineData("52998224715", false)]
        [InlineData("52998224724", false)]
        [InlineData("11111111111", false)]
        [InlineData("5299822472", false)]
        public void Cpf_confere_os_digitos(string cpf, bool valido)
        {
            Assert.Equal(valido, new Meus_Controles.TextBox_global().Cpf(cpf));
        }

        /// <summary>
        /// Worked case 11222333000181: weights 5,4,3,2,9,8,7,6,5,4,3,2 give 102, 102 mod 11 = 3 and
        /// 11−3 = 8; weights 6,5,4,3,2,9,8,7,6,5,4,3,2 over thirteen digits give 120, 120 mod 11 =
        /// 10 and 11−10 = 1.
        /// </summary>
        [Theory]
        [InlineData("11222333000181", true)]
        [InlineData("11222333000191", false)]
        [InlineData("11222333000182", false)]
        [InlineData("00000000000000", false)]
        public void Cgc_confere_os_digitos(string cnpj, bool valido)
        {
            Assert.Equal(valido, new Meus_Controles.TextBox_global().Cgc(cnpj));
        }

        /// <summary>
        /// SP case 110042490114: weights 1,3,4,5,6,7,8,10 over the first eight digits give 164, and
        /// 164 mod 11 = 10, last digit 0 = ninth digit; weights 3,2,10,9,8,7,6,5,4,3,2 over eleven
        /// digits give 125, and 125 mod 11 = 4 = twelfth digit. The MG rows only show that a letter
        /// is refused.
        /// </summary>
        [Theory]
        [InlineData("110042490114", "SP", true)]
        [InlineData("110042491114", "SP", false)]
        [InlineData("110042490115", "SP", false)]
        [InlineData("11004249011", "SP", false)]
        [InlineData("0012345678", "MG", true)]
        [InlineData("00123X5678", "MG", false)]
        public void InscricaoEstadual_confere_os_digitos_de_SP(string ie, string uf, bool valido)
        {
            Assert.Equal(valido, new Meus_Controles.mascara_validar_campos().InscricaoEstadual(ie, uf));
        }

        [Fact]
        public void Utilitarios_limpam_o_texto_como_a_integracao_espera()
        {
            // Keeps only the digits, so "RUA 12-A" gives "12" and text with no digits gives an
            // empty string.
            Assert.Equal("12", utilitarios.RetornaNumeros("RUA 12-A"));
            Assert.Equal("", utilitarios.RetornaNumeros("CENTRO"));
            Assert.Equal("IBATE Sao Joao acucar", utilitarios.RemoverAcentos("IBATÉ São João açúcar"));
            // Keeps letters, digits, spaces and ' ; , . - / _ @, and drops #, * and !.
            Assert.Equal("D'AVILA; RUA 1, N. 2-A/B fulano_1@mail.com", utilitarios.RemoverCaracteresEspeciais("D'AVILA; RUA #1, N. 2-A/B* fulano_1@mail.com!"));
        }

        [Theory]
        [InlineData("fulano@mail.com.br", true)]
        [InlineData("fulano@mail", false)]
        [InlineData("fulano mail.com", false)]
        [InlineData("", false)]
        public void ValidaEmail(string email, bool valido)
        {
            Assert.Equal(valido, utilitarios.ValidaEmail(email));
        }

        [Fact]
        public void VerificaDigitos10_11_da_a_raca_e_limpa_a_anterior_no_codigo_desconhecido()
        {
            Es_05_00 tela = new Es_05_00();
            // The breed is held in a private static field, read with a null instance; because it
            // is static, the second call must clear the earlier value itself.
            FieldInfo raca = typeof(Es_05_00).GetField("DIgitos_10_11", BindingFlags.Static | BindingFlags.NonPublic);

            Apoio.Chama(tela, "verificaDigitos10_11", "NS");
            Assert.Equal("Bonsmara", raca.GetValue(null));
            Apoio.Chama(tela, "verificaDigitos10_11", "ZZ");
            Assert.Equal("", raca.GetValue(null));
            tela.Dispose();
        }

        [Fact]
        public void RetornaUpdate_de_lista_desfaz_tudo_quando_um_comando_falha()
        {
            List<string> comandos = new List<string>()
            {
                "INSERT INTO diversos(nome,cgc_cic) VALUES ('LOTE DESFEITO','99999999999')",
                "INSERT INTO tabela_que_nao_existe VALUES (1)"
            };

            // The list overload runs both commands as one unit: the first insert is valid, the
            // second fails, and the count below shows the first was undone.
            Assert.ThrowsAny<Exception>(() => new Mestre.classes.comandos_sql().RetornaUpdate(comandos));
            Assert.Equal(0, Apoio.Escalar("SELECT count(*) FROM diversos WHERE nome='LOTE DESFEITO'"));
        }
    }
}
