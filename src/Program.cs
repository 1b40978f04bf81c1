using System;
using System.Windows.Forms;

namespace Mestre
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada do sistema: abre a janela principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Ge_00_00());
        }
    }
}
