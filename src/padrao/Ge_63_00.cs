/*
 * Client lookup dialog: the constructor loads the company's linked clients, ordered by name, into
 * a read-only grid, and a double-click or Enter on a row stores that row in drRetorno and closes
 * the form for the caller to read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Localiza um cliente da empresa. A linha escolhida fica em drRetorno; sem escolha, null.
    /// </summary>
    public class Ge_63_00 : Meus_Controles.Form_pai2
    {
        public DataRow drRetorno = null;
        public string tela_origem;

        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        private DataTable dtClientes;
        private Meus_Controles.Grid3 grid31;
        private DataGridViewTextBoxColumn nome;
        private DataGridViewTextBoxColumn cgc_cic;

        public Ge_63_00(string tela)
        {
            InitializeComponent();
            tela_origem = tela;

            // Joins diversos to empresa_clientes so only clients linked to the configured company
            // appear; record_id comes back too, though only the two configured columns show
            // because AutoGenerateColumns is off.
            dtClientes = sql_.RetornaDataSet("SELECT d.record_id, d.nome, d.cgc_cic FROM diversos d, empresa_clientes ec " +
                                             "WHERE ec.cliente_id = d.record_id AND ec.empresa_id=@empresa ORDER BY d.nome",
                                             new NpgsqlParameter("empresa", Mestre.Properties.Settings.Default.SettingEmpresa)).Tables[0];
            grid31.DataSource = dtClientes;
        }

        private void retorna_cliente()
        {
            // With no current row, for example an empty list, the form stays open and drRetorno is
            // unchanged.
            if (grid31.CurrentRow == null) return;
            // The grid is bound to a DataTable, so each row's item is a DataRowView whose Row is
            // the full record, including record_id.
            drRetorno = ((DataRowView)grid31.CurrentRow.DataBoundItem).Row;
            Close();
        }

        private void grid31_DoubleClick(object sender, EventArgs e)
        {
            retorna_cliente();
        }

        private void grid31_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                retorna_cliente();
        }

        private void InitializeComponent()
        {
            this.grid31 = new Meus_Controles.Grid3();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cgc_cic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(200, 18);
            this.label_Controles.Text = "LOCALIZA CLIENTE";
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nome,
            this.cgc_cic});
            this.grid31.Location = new System.Drawing.Point(9, 44);
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
            this.grid31.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid31.Size = new System.Drawing.Size(582, 346);
            this.grid31.TabIndex = 1;
            this.grid31.DoubleClick += new System.EventHandler(this.grid31_DoubleClick);
            this.grid31.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grid31_PreviewKeyDown);
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.FillWeight = 70F;
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            // 
            // cgc_cic
            // 
            this.cgc_cic.DataPropertyName = "cgc_cic";
            this.cgc_cic.FillWeight = 30F;
            this.cgc_cic.HeaderText = "CPF/CNPJ";
            this.cgc_cic.Name = "cgc_cic";
            // 
            // Ge_63_00
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grid31);
            this.Name = "Ge_63_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Localiza Cliente";
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
