/*
 * Main window: on construction it publishes itself in the static mestre field, reads the
 * configured company's name from diversos into nome_empresa and the title bar, and each
 * Específicos menu item opens a new instance of a screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace Mestre
{
    /// <summary>
    /// Janela principal: carrega a empresa das configurações e abre as telas pelo menu.
    /// </summary>
    public class Ge_00_00 : Form
    {
        public static Ge_00_00 mestre;
        public string nome_empresa = String.Empty;

        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();

        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuEspecificos;
        private ToolStripMenuItem menuEs_01_00;
        private ToolStripMenuItem menuEs_02_00;
        private ToolStripMenuItem menuEs_05_00;

        public Ge_00_00()
        {
            InitializeComponent();
            // Set before carrega_empresa, so mestre is already non-null while the company query
            // runs.
            mestre = this;
            carrega_empresa();
        }

        private void carrega_empresa()
        {
            DataTable dt = sql_.RetornaDataSet("SELECT nome FROM diversos WHERE record_id=@empresa",
                                               new NpgsqlParameter("empresa", Mestre.Properties.Settings.Default.SettingEmpresa)).Tables[0];
            // With no matching row the name stays empty and the title reads "Mestre - ".
            if (dt.Rows.Count > 0) nome_empresa = dt.Rows[0]["nome"].ToString().Trim();
            this.Text = "Mestre - " + nome_empresa;
        }

        private void menuEs_01_00_Click(object sender, EventArgs e)
        {
            // Opened modeless, so each click adds another window.
            new especificos.Es_01_00().Show();
        }

        private void menuEs_02_00_Click(object sender, EventArgs e)
        {
            new especificos.Es_02_00().Show();
        }

        private void menuEs_05_00_Click(object sender, EventArgs e)
        {
            new especificos.Es_05_00().Show();
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuEspecificos = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEs_01_00 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEs_02_00 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEs_05_00 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEspecificos});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menuEspecificos
            // 
            this.menuEspecificos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEs_01_00,
            this.menuEs_02_00,
            this.menuEs_05_00});
            this.menuEspecificos.Name = "menuEspecificos";
            this.menuEspecificos.Text = "Específicos";
            // 
            // menuEs_01_00
            // 
            this.menuEs_01_00.Name = "menuEs_01_00";
            this.menuEs_01_00.Text = "Integração Clientes/Produtos";
            this.menuEs_01_00.Click += new System.EventHandler(this.menuEs_01_00_Click);
            // 
            // menuEs_02_00
            // 
            this.menuEs_02_00.Name = "menuEs_02_00";
            this.menuEs_02_00.Text = "Impressão de Etiquetas";
            this.menuEs_02_00.Click += new System.EventHandler(this.menuEs_02_00_Click);
            // 
            // menuEs_05_00
            // 
            this.menuEs_05_00.Name = "menuEs_05_00";
            this.menuEs_05_00.Text = "Relatório Específico";
            this.menuEs_05_00.Click += new System.EventHandler(this.menuEs_05_00_Click);
            // 
            // Ge_00_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Ge_00_00";
            this.Text = "Mestre";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
