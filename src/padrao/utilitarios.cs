using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace padrao
{
    public static class utilitarios
    {
        /// <summary>
        /// Somente os dígitos do texto ("RUA 12-A" retorna "12").
        /// </summary>
        public static string RetornaNumeros(string texto)
        {
            return new string(texto.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Troca as letras acentuadas pelas letras sem acento (IBATÉ retorna IBATE).
        /// </summary>
        public static string RemoverAcentos(string texto)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in texto.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Mantém letras, dígitos, espaços e . , - / @ _ ' ; (o e-mail tem que passar inteiro).
        /// </summary>
        public static string RemoverCaracteresEspeciais(string texto)
        {
            return new string(texto.Where(c => char.IsLetterOrDigit(c) || char.IsWhiteSpace(c) || ".,-/@_';".IndexOf(c) >= 0).ToArray());
        }

        public static bool ValidaEmail(string email)
        {
            if (String.IsNullOrEmpty(email)) return false;
            return Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
