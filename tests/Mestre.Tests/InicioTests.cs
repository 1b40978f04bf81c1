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
                tela.Dispose();
            }
            finally
            {
                Apoio.Executa("UPDATE diversos SET nome=@p0 WHERE record_id=@p1", original, Apoio.Empresa);
            }
        }
    }
}
