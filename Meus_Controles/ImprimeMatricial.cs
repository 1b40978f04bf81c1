using System.IO;
using System.Text;

namespace Meus_Controles
{
    // Impressão em modo texto para impressora matricial: grava um arquivo e copia para a impressora
    public class ImprimeMatricial
    {
        StreamWriter sw_;
        int coluna_ = 0;

        public void Incio(string arquivo)
        {
            sw_ = new StreamWriter(arquivo, false, Encoding.GetEncoding("ISO-8859-1"));
            coluna_ = 0;
        }
        // Texto cru (códigos de controle), não conta coluna
        public void Imp(string texto)
        {
            sw_.Write(texto);
        }
        public void ImpCol(int coluna, string texto)
        {
            if (coluna > coluna_)
            {
                sw_.Write(new string(' ', coluna - coluna_));
                coluna_ = coluna;
            }
            sw_.Write(texto);
            coluna_ += texto.Length;
        }
        public void Pula(int linhas)
        {
            for (int i = 0; i < linhas; i++)
                sw_.Write("\r\n");
            coluna_ = 0;
        }
        public void Fim(string arquivo, string impressora)
        {
            sw_.Close();
            File.Copy(arquivo, impressora, true);
        }
    }
}
