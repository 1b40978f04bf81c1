/*
 * TextBox subclass with check-digit validators for 11-digit and 14-digit numbers given as bare
 * digits: each recomputes the two final digits from the leading ones with a modulus-11 routine and
 * compares the result with the input.
 */
using System.Linq;
using System.Windows.Forms;

namespace Meus_Controles
{
    public class TextBox_global : TextBox
    {
        public bool Cpf(string cpf)
        {
            if (!numero_valido(cpf, 11))
                return false;
            string calc_ = cpf.Substring(0, 9);
            calc_ += digito(calc_, 11);
            // The second digit is computed over the base digits plus the first check digit.
            calc_ += digito(calc_, 11);
            return calc_ == cpf;
        }
        public bool Cgc(string cgc)
        {
            if (!numero_valido(cgc, 14))
                return false;
            string calc_ = cgc.Substring(0, 12);
            calc_ += digito(calc_, 9);
            calc_ += digito(calc_, 9);
            return calc_ == cgc;
        }
        // Só dígitos, no tamanho certo e não todos iguais
        private bool numero_valido(string numero, int tamanho)
        {
            // Null, wrong length, any non-digit, or all-same digits such as 11111111111 are
            // rejected.
            return numero != null && numero.Length == tamanho
                && numero.All(c => c >= '0' && c <= '9')
                && numero.Distinct().Count() > 1;
        }
        // Módulo 11: pesos 2, 3, ... da direita para a esquerda, voltando a 2 depois do peso_maximo
        private int digito(string numero, int peso_maximo)
        {
            int soma_ = 0;
            int peso_ = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                soma_ += (numero[i] - '0') * peso_;
                peso_ = peso_ == peso_maximo ? 2 : peso_ + 1;
            }
            int resto_ = soma_ % 11;
            // Example: "123" gives 3·2+2·3+1·4=16, remainder 5, digit 6; remainders 0 and 1 give
            // 0.
            return resto_ < 2 ? 0 : 11 - resto_;
        }
    }
}
