/*
 * Product lookup form: loads the company's stock items (code and name, ordered by name) into a
 * read-only grid, and exposes the grid, the table and a hidden quantity panel as public fields
 * without adding handlers of its own.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Localiza um produto da empresa. Quem abre a tela liga os eventos do grid, do painel de
    /// quantidade e do botão OK.
    /// </summary>
    public class Re_05_00 : Meus_Controles.Form_pai2
    {
        public string tela_origem;
        public DataTable dtEstoque;
        public Meus_Controles.Grid3 grid31;
        public Panel PanelQuantidade;
        public TextBox txtQuantidade;
        public Meus_Controles.Button_2 btnOk;

        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        private Label label1;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn nome;

        public Re_05_00(string tela)
        {
            InitializeComponent();
            tela_origem = tela;

            dtEstoque = sql_.RetornaDataSet("SELECT codigo, nome FROM estoque WHERE empresa_id=@empresa ORDER BY nome",
                                            new NpgsqlParameter("empresa", Mestre.Properties.Settings.Default.SettingEmpresa)).Tables[0];
            // AutoGenerateColumns is off, so only the codigo and nome columns, bound by
            // DataPropertyName, are shown.
            grid31.DataSource = dtEstoque;
        }

        private void InitializeComponent()
        {
            this.grid31 = new Meus_Controles.Grid3();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelQuantidade = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQuantidade = new System.Windows.Forms.TextBox();
            this.btnOk = new Meus_Controles.Button_2();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.PanelQuantidade.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(200, 18);
            this.label_Controles.Text = "LOCALIZA PRODUTO";
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigo,
            this.nome});
            this.grid31.Location = new System.Drawing.Point(9, 44);
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
            this.grid31.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid31.Size = new System.Drawing.Size(582, 300);
            this.grid31.TabIndex = 1;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.FillWeight = 30F;
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.FillWeight = 70F;
            this.nome.HeaderText = "Produto";
            this.nome.Name = "nome";
            // 
            // PanelQuantidade
            // 
            this.PanelQuantidade.Controls.Add(this.label1);
            this.PanelQuantidade.Controls.Add(this.txtQuantidade);
            this.PanelQuantidade.Controls.Add(this.btnOk);
            this.PanelQuantidade.Location = new System.Drawing.Point(9, 350);
            this.PanelQuantidade.Name = "PanelQuantidade";
            this.PanelQuantidade.Size = new System.Drawing.Size(582, 40);
            this.PanelQuantidade.TabIndex = 2;
            this.PanelQuantidade.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Quantidade";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.Location = new System.Drawing.Point(80, 9);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Size = new System.Drawing.Size(80, 20);
            this.txtQuantidade.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(170, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(60, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            // 
            // Re_05_00
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.PanelQuantidade);
            this.Name = "Re_05_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Localiza Produto";
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.PanelQuantidade.ResumeLayout(false);
            this.PanelQuantidade.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
