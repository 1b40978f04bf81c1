/*
 * MaskedTextBox subclass carrying a required flag and a value string, plus an inscrição estadual
 * check that verifies SP's two check digits and accepts any all-digit number for other states.
 */
using System.Linq;
using System.Windows.Forms;

namespace Meus_Controles
{
    public class mascara_validar_campos : MaskedTextBox
    {
        public bool Prench_obrigatorio { get; set; }
        public string Valor { get; set; }

        public bool InscricaoEstadual(string ie, string uf)
        {
            // Empty, null or any non-digit character fails for every state.
            if (string.IsNullOrEmpty(ie) || !ie.All(c => c >= '0' && c <= '9'))
                return false;
            if (uf != "SP")
                return true;
            if (ie.Length != 12)
                return false;
            // SP: 9º dígito sobre os 8 primeiros, 12º sobre os 11 primeiros
            return ie[8] - '0' == digito(ie, new int[] { 1, 3, 4, 5, 6, 7, 8, 10 })
                && ie[11] - '0' == digito(ie, new int[] { 3, 2, 10, 9, 8, 7, 6, 5, 4, 3, 2 });
        }
        private int digito(string ie, int[] pesos)
        {
            int soma_ = 0;
            for (int i = 0; i < pesos.Length; i++)
                soma_ += (ie[i] - '0') * pesos[i];
            // A remainder of 10 folds to 0 through the final % 10.
            return soma_ % 11 % 10;
        }
    }
}
