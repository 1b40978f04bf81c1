/*
 * Base form that builds a shared header strip in its constructor: a bold caption label, a help
 * picture box and a hidden check box, grouped in a 38-pixel panel docked to the top. Derived
 * screens run their own InitializeComponent after this constructor has finished, so they can size
 * and caption these protected fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    public class Form_pai2 : Form
    {
        protected Panel painelGradiente_Controles;
        protected Label label_Controles;
        protected PictureBox pictureBox_helpControles;
        protected CheckBox checkBox_controles;

        public Form_pai2()
        {
            // Cabeçalho da tela; tamanho, posição e título vêm do InitializeComponent da tela
            painelGradiente_Controles = new Panel();
            label_Controles = new Label();
            pictureBox_helpControles = new PictureBox();
            checkBox_controles = new CheckBox();

            painelGradiente_Controles.Dock = DockStyle.Top;
            painelGradiente_Controles.Height = 38;

            label_Controles.Location = new Point(12, 10);
            // Bold copy of the form's font as it is when this constructor runs.
            label_Controles.Font = new Font(Font, FontStyle.Bold);

            pictureBox_helpControles.Size = new Size(32, 32);
            pictureBox_helpControles.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            checkBox_controles.AutoSize = true;
            checkBox_controles.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Stays hidden until a derived screen shows it.
            checkBox_controles.Visible = false;

            painelGradiente_Controles.Controls.Add(label_Controles);
            painelGradiente_Controles.Controls.Add(pictureBox_helpControles);
            painelGradiente_Controles.Controls.Add(checkBox_controles);
            Controls.Add(painelGradiente_Controles);
        }
    }
}
