/*
 * Writes a DataGridView's visible contents to a semicolon-separated CSV file, either at a path the
 * user picks in a save dialog or at a given path; columns follow the on-screen order and cells are
 * quoted only when needed.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Meus_Controles
{
    public class Excel
    {
        public void exportar(DataGridView grid)
        {
            SaveFileDialog dlg_ = new SaveFileDialog();
            dlg_.Filter = "Arquivo CSV (*.csv)|*.csv";
            // Cancelling the dialog writes nothing.
            if (dlg_.ShowDialog() == DialogResult.OK)
                exportar(grid, dlg_.FileName);
        }
        // CSV separado por ';' (padrão do Excel em pt-BR), UTF-8 com BOM
        public void exportar(DataGridView grid, string arquivo)
        {
            // Hidden columns are dropped and DisplayIndex order is used, so the file matches what
            // the user sees even after columns are dragged.
            var colunas_ = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            using (StreamWriter sw_ = new StreamWriter(arquivo, false, new UTF8Encoding(true)))
            {
                sw_.NewLine = "\r\n";
                sw_.WriteLine(string.Join(";", colunas_.Select(c => campo(c.HeaderText))));
                foreach (DataGridViewRow row_ in grid.Rows)
                {
                    // Skips the blank placeholder row the grid shows when users may add rows.
                    if (row_.IsNewRow)
                        continue;
                    sw_.WriteLine(string.Join(";", colunas_.Select(c => campo(Convert.ToString(row_.Cells[c.Index].FormattedValue)))));
                }
            }
        }
        private string campo(string valor)
        {
            // Example: ab"c;d becomes "ab""c;d".
            if (valor.IndexOfAny(new char[] { ';', '"', '\r', '\n' }) >= 0)
                return "\"" + valor.Replace("\"", "\"\"") + "\"";
            return valor;
        }
    }
}
