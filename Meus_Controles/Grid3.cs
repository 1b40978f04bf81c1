/*
 * DataGridView subclass exposing extra colour, column-list and upper-case settings; of these, only
 * AlternateRowColor and texto_maiusculo change behaviour inside this class.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    public class Grid3 : DataGridView
    {
        /// <summary>
        /// Pass-through to the alternating-row style, so setting it here or on
        /// AlternatingRowsDefaultCellStyle has the same effect.
        /// </summary>
        public Color AlternateRowColor
        {
            get { return AlternatingRowsDefaultCellStyle.BackColor; }
            set { AlternatingRowsDefaultCellStyle.BackColor = value; }
        }
        public Color ColumnHeaderCor_Inicial { get; set; }
        public Color ColumnHeaderCor_Final { get; set; }
        public Color ColumnHeaderForeColor { get; set; }
        public Color RowHeaderCor_Inicial { get; set; }
        public Color RowHeaderCor_Final { get; set; }
        public string[] colunas_decimais { get; set; }
        public string[] colunas_numerico { get; set; }
        public bool texto_maiusculo { get; set; }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            TextBox txt_ = e.Control as TextBox;
            // Casing is set in both branches, so each edit gets the current texto_maiusculo value;
            // non-text editors such as combo boxes are left alone.
            if (txt_ != null)
                txt_.CharacterCasing = texto_maiusculo ? CharacterCasing.Upper : CharacterCasing.Normal;
        }
    }
}
