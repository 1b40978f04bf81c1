/*
 * Builds a list of labels for one chosen customer and prints them on a matrix printer. When the
 * form is shown it reads the company parameter row with item 62 to get the printer name, and
 * closes the form if that row is missing. Choosing a customer enables Add. Add opens a product
 * picker whose grid, quantity box and OK button run handlers in this form, and OK appends a row to
 * the in-memory "etiqueta" table that bs binds to the grid. Print writes, for each grid row, one
 * label block per unit of its quantity. Delete and Clear disable the list buttons again when the
 * list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using padrao;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Mestre;

namespace especificos {
    public class Es_02_00 : Meus_Controles.Form_pai2 {
        /// <summary>
        /// Each constructor run reassigns this field to the new form, so it refers to the most
        /// recently constructed instance.
        /// </summary>
        public static Es_02_00 es_02_00 = new Es_02_00();

        public Es_02_00()
        {
            InitializeComponent();
            // Mono's BindingSource clears DataMember when DataSource is set after it, as the designer does
            bs.DataMember = "etiqueta";
            es_02_00 = this;
        }

        /// <summary>
        /// Kept as a field so the picker handlers below can reach its controls; it is set only
        /// while the dialog opened by btnAdd_Click is running.
        /// </summary>
        private padrao.Re_05_00 re_05_00;
        /// <summary>
        /// Row picked in the picker grid by double-click or Enter; btnbuscaOk_Click reads its first
        /// cell as the product code.
        /// </summary>
        private DataGridViewRow linha_busca;

        /// <summary>
        /// Shared by every print run: Incio starts a run and Fim ends it, using the same file path.
        /// </summary>
        Meus_Controles.ImprimeMatricial imp = new Meus_Controles.ImprimeMatricial();
        /// <summary>
        /// Read once, when the form is constructed, and used as the company filter in the Shown
        /// query.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        string ImpPadrao = "";

        private DataColumn dataColumn1;

        private DataColumn dataColumn2;

        private DataColumn dataColumn3;

        private DataColumn dataColumn4;

        private Meus_Controles.Grid3 grid31;
        public Meus_Controles.mascara_validar_campos txtCgcCic;

        public Meus_Controles.Button_2 btnLocCliente;

        public Meus_Controles.TextBox_global txtClienteNome;

        private DataColumn dataColumn5;
        private Label label1;
        public DataSet ds;
        public dataset.dts3 dts3;
        public BindingSource bs;
        private ToolTip toolTip1;
        public Meus_Controles.Button_2 btnImprimir;
        public Meus_Controles.Button_2 btnExcluir;
        public Meus_Controles.Button_2 button_21;
        public Meus_Controles.Button_2 btnAdd;
        private DataGridViewTextBoxColumn cliente;
        private DataGridViewTextBoxColumn produto;
        private DataGridViewTextBoxColumn lote;
        private DataGridViewTextBoxColumn especie;
        private DataGridViewTextBoxColumn qtd;

        private void Es_02_00_Shown(object sender, EventArgs e) {

            dts3.empresa_parametro.Clear();
            // Clearing before Merge stops rows from an earlier Shown from piling up beside the
            // newly fetched ones.
            dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa + "  AND  item=62").Tables[0]);
            if (dts3.empresa_parametro.Rows.Count == 0)
            {
                MessageBox.Show("Falta parâmetro: IMPRESSORA MATRICIAL DUPLICATA(62)", "Atenção...",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            else
            {
                // If the query returns several rows, only the first one's campo_string is used.
                ImpPadrao = dts3.empresa_parametro.Rows[0]["campo_string"].ToString();
            }
        }




        /// <summary>
        /// The customer's record_id goes into the Tag and the name into the read-only box; btnAdd
        /// is enabled only here, so every added row has a customer name.
        /// </summary>
        private void btnLocCliente_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            padrao.Ge_63_00 frm = new padrao.Ge_63_00(this.Name);
            frm.ShowDialog();
            if (frm.drRetorno != null)
            {
                txtCgcCic.Text = frm.drRetorno["cgc_cic"].ToString();
                txtCgcCic.Tag = frm.drRetorno["record_id"].ToString();
                txtClienteNome.Text = frm.drRetorno["nome"].ToString();
                btnAdd.Enabled = true;
            }
            frm.Close();
            frm.Dispose();
        }

        private void btnLocProduto_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            Re_05_00 frm = new padrao.Re_05_00("Es_02_00");
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Commits a pending cell edit so that, for example, a Qtd just typed as 3 is counted
            // before the loop reads it.
            grid31.EndEdit();

            imp.Incio(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "Etiqueta");
            imp.Imp((char)27 + "2");

            // Example: two rows with Qtd 3 and 1 give 4 label blocks; each block's Pula calls add
            // up to 18.
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                // Qtd is an int column with default 0, so a row left at 0 prints no labels.
                for (int i2 = 0; i2 < Convert.ToInt32(grid31.Rows[i].Cells["qtd"].Value); i2++)
                {

                    // Each field is cut to its first 40 characters, so a 45-character company name
                    // prints only its first 40.
                    imp.ImpCol(2, Ge_00_00.mestre.nome_empresa.Length > 40 ? Ge_00_00.mestre.nome_empresa.Substring(0, 40) : Ge_00_00.mestre.nome_empresa);
                    imp.Pula(2);
                    imp.ImpCol(2, grid31.Rows[i].Cells["cliente"].Value.ToString().Length > 40 ? grid31.Rows[i].Cells["cliente"].Value.ToString().Substring(0, 40) : grid31.Rows[i].Cells["cliente"].Value.ToString());
                    imp.Pula(1);
                    imp.ImpCol(2, grid31.Rows[i].Cells["produto"].Value.ToString().Length > 40 ? grid31.Rows[i].Cells["produto"].Value.ToString().Substring(0, 40) : grid31.Rows[i].Cells["produto"].Value.ToString());
                    imp.Pula(1);
                    // The 14-character prefix is added after the cut, so this line can reach 54
                    // characters.
                    imp.ImpCol(2, "Lote.........:" + (grid31.Rows[i].Cells["lote"].Value.ToString().Length > 40 ? grid31.Rows[i].Cells["lote"].Value.ToString().Substring(0, 40) : grid31.Rows[i].Cells["lote"].Value.ToString()));
                    imp.Pula(1);
                    imp.ImpCol(2, "Especie......:" + (grid31.Rows[i].Cells["especie"].Value.ToString().Length > 40 ? grid31.Rows[i].Cells["especie"].Value.ToString().Substring(0, 40) : grid31.Rows[i].Cells["especie"].Value.ToString()));
                    imp.Pula(2);
                    imp.ImpCol(2, "Dt Fabricacao: _____/______/_______");
                    imp.Pula(1);
                    imp.ImpCol(2,"Turno........: (  )-A (  )-B (  )-C (  )-D");
                    imp.Pula(2);
                    imp.ImpCol(2,"Operador.....: __________________________");
                    imp.Pula(2);
                    imp.ImpCol(2,"Observacao...: __________________________");
                    imp.Pula(2);
                    imp.ImpCol(2,"C. Qualidade.: __________________________");
                    imp.Pula(4);
                }
            }

            // Finishes the run with the same path given to Incio and the printer name read in
            // Shown.
            imp.Fim(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "Etiqueta", ImpPadrao);

        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
          
            // Removes the row at the binding position; btnAdd is left enabled so more rows can
            // still be added.
            bs.RemoveCurrent();

            if (bs.Count == 0)
            {
                btnExcluir.Enabled = false;
                btnImprimir.Enabled = false;
                button_21.Enabled = false;
            }
        }

        private void button_21_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja remover todos os itens?", "Limpar Lista", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {

                // Clears the rows on the table itself; bs and the grid follow through the binding.
                ds.Tables[0].Rows.Clear();
                btnExcluir.Enabled = false;
                button_21.Enabled = false;
                btnImprimir.Enabled = false;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A new picker is made on each click, and its handlers are attached before ShowDialog
            // so they fire while it is modal.
            re_05_00 = new padrao.Re_05_00(this.Name);

            re_05_00.btnOk.Click += new System.EventHandler(btnbuscaOk_Click);
            re_05_00.grid31.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new System.EventHandler(gridbusca_DoubleClick);
            re_05_00.txtQuantidade.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(txt_qtd_Re_05_00__PreviewKeyDown);
            re_05_00.ShowDialog();
            re_05_00.Dispose();

        }

        /// <summary>
        /// Stores the chosen row, then shows the quantity panel with 1 selected and locks the grid
        /// so the row cannot change before OK.
        /// </summary>
        private void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            linha_busca = re_05_00.grid31.CurrentRow;
            re_05_00.PanelQuantidade.Visible = true;
            re_05_00.txtQuantidade.Text = "1";
            re_05_00.txtQuantidade.Focus();
            re_05_00.txtQuantidade.SelectAll();
            re_05_00.grid31.Enabled = false;
        }

        /// <summary>
        /// Enter in the picker grid takes the same path as a double-click.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            }
        }

        private void btnbuscaOk_Click(object sender, EventArgs e)
        {
            try
            {

                // Rows are added only on OK of the picker: the code of the row chosen when the panel
                // opened is looked up in its stock table, and any failure (no current row, no match,
                // quantity not numeric) is shown, leaving the list unchanged and the picker open
                // with its grid free to choose again.
                string FI1 = "codigo='" + linha_busca.Cells[0].Value.ToString() + "'";
                DataRow[] FI_c = re_05_00.dtEstoque.Select(FI1);

                DataRow d = ds.Tables[0].NewRow();
                d["cliente"] = txtClienteNome.Text;
                d["produto"] = FI_c[0]["Codigo"].ToString();
                d["lote"] = "0";
                d["produto"] = FI_c[0]["nome"].ToString();
                d["espécie"] = "";
                // The text is parsed as a double and then rounded to int: with a culture that
                // reads "2.5" as two and a half, it becomes 2 because halves round to even, and
                // "2.6" becomes 3.
                d["qtd"] = Convert.ToInt32(Convert.ToDouble(re_05_00.txtQuantidade.Text));
                ds.Tables[0].Rows.Add(d);
            


                btnImprimir.Enabled = true;
                btnExcluir.Enabled = true;
                button_21.Enabled = true;

                // Closing the picker returns control to ShowDialog in btnAdd_Click, which then
                // disposes it.
                re_05_00.PanelQuantidade.Visible = false;
                grid31.Enabled = true;
                re_05_00.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas ao tentar incluir o produto !!!" + "\n\n" + ex.Message);
                // The grid was locked by gridbusca_DoubleClick, so it is unlocked here to allow
                // another choice.
                re_05_00.grid31.Enabled = true;
            }
        }

        /// <summary>
        /// Enter in the quantity box runs the OK logic directly, with a placeholder sender.
        /// </summary>
        private void txt_qtd_Re_05_00__PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                if (re_05_00.txtQuantidade.Name == "txtQuantidade")
                    btnbuscaOk_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Used by the Shown handler to fetch the parameter row.
        /// </summary>
        private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// Builds the five-column etiqueta table, with Qtd as an int defaulting to 0, and binds the
        /// grid columns to it by DataPropertyName. Print reads cells by the lowercase column Names,
        /// so renaming a grid column changes what gets printed. The Add, Delete, Clear and Print
        /// buttons all start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Es_02_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.grid31 = new Meus_Controles.Grid3();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.txtCgcCic = new Meus_Controles.mascara_validar_campos();
            this.btnLocCliente = new Meus_Controles.Button_2();
            this.txtClienteNome = new Meus_Controles.TextBox_global();
            this.btnExcluir = new Meus_Controles.Button_2();
            this.label1 = new System.Windows.Forms.Label();
            this.btnImprimir = new Meus_Controles.Button_2();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_21 = new Meus_Controles.Button_2();
            this.btnAdd = new Meus_Controles.Button_2();
            this.cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.especie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(885, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(846, 5);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(182, 18);
            this.label_Controles.Text = "IMPRESSÃO DE ETIQUETAS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(791, 14);
            this.checkBox_controles.Visible = false;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dataTable1.TableName = "etiqueta";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Cliente";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Produto";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Lote";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Espécie";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Qtd";
            this.dataColumn5.DataType = typeof(int);
            this.dataColumn5.DefaultValue = 0;
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cliente,
            this.produto,
            this.lote,
            this.especie,
            this.qtd});
            this.grid31.DataSource = this.bs;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(9, 135);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(691, 185);
            this.grid31.TabIndex = 1;
            this.grid31.texto_maiusculo = true;
            // 
            // bs
            // 
            this.bs.DataMember = "etiqueta";
            this.bs.DataSource = this.ds;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCic.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCgcCic.Enabled = false;
            this.txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCgcCic.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCic.Location = new System.Drawing.Point(62, 70);
            this.txtCgcCic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCgcCic.Mask = "99999999999999";
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Prench_obrigatorio = false;
            this.txtCgcCic.Size = new System.Drawing.Size(110, 21);
            this.txtCgcCic.TabIndex = 178;
            this.txtCgcCic.Valor = "A";
            // 
            // btnLocCliente
            // 
            this.btnLocCliente.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLocCliente.BackColor = System.Drawing.Color.Transparent;
            this.btnLocCliente.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLocCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnLocCliente.Image")));
            this.btnLocCliente.Location = new System.Drawing.Point(24, 70);
            this.btnLocCliente.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.btnLocCliente.Name = "btnLocCliente";
            this.btnLocCliente.PressedButton = false;
            this.btnLocCliente.Size = new System.Drawing.Size(30, 24);
            this.btnLocCliente.TabIndex = 177;
            this.btnLocCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnLocCliente, "Localiza um cliente");
            this.btnLocCliente.Click += new System.EventHandler(this.btnLocCliente_Click);
            // 
            // txtClienteNome
            // 
            this.txtClienteNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClienteNome.Enabled = false;
            this.txtClienteNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClienteNome.ForeColor = System.Drawing.Color.Navy;
            this.txtClienteNome.Location = new System.Drawing.Point(180, 70);
            this.txtClienteNome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtClienteNome.Name = "txtClienteNome";
            this.txtClienteNome.ReadOnly = true;
            this.txtClienteNome.Size = new System.Drawing.Size(385, 21);
            this.txtClienteNome.TabIndex = 179;
            this.txtClienteNome.TabStop = false;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnExcluir.BackColor = System.Drawing.Color.Transparent;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcluir.ForeColor = System.Drawing.Color.Navy;
            this.btnExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.Image")));
            this.btnExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcluir.Location = new System.Drawing.Point(635, 103);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.PressedButton = false;
            this.btnExcluir.Size = new System.Drawing.Size(28, 29);
            this.btnExcluir.TabIndex = 185;
            this.btnExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnExcluir, "Excluir item");
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(24, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 186;
            this.label1.Text = "Escolha o cliente";
            // 
            // btnImprimir
            // 
            this.btnImprimir.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnImprimir.BackColor = System.Drawing.Color.Transparent;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.ForeColor = System.Drawing.Color.Navy;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(595, 54);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.PressedButton = false;
            this.btnImprimir.Size = new System.Drawing.Size(105, 40);
            this.btnImprimir.TabIndex = 188;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnImprimir, "Imprime os itens");
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // button_21
            // 
            this.button_21.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_21.BackColor = System.Drawing.Color.Transparent;
            this.button_21.Enabled = false;
            this.button_21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.button_21.ForeColor = System.Drawing.Color.Navy;
            this.button_21.Image = ((System.Drawing.Image)(resources.GetObject("button_21.Image")));
            this.button_21.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_21.Location = new System.Drawing.Point(669, 103);
            this.button_21.Name = "button_21";
            this.button_21.PressedButton = false;
            this.button_21.Size = new System.Drawing.Size(28, 29);
            this.button_21.TabIndex = 190;
            this.button_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.button_21, "Excluir todos");
            this.button_21.Click += new System.EventHandler(this.button_21_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.Navy;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.Location = new System.Drawing.Point(601, 103);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PressedButton = false;
            this.btnAdd.Size = new System.Drawing.Size(28, 29);
            this.btnAdd.TabIndex = 191;
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.btnAdd, "Incluir item");
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cliente
            // 
            this.cliente.DataPropertyName = "Cliente";
            this.cliente.HeaderText = "Cliente";
            this.cliente.Name = "cliente";
            // 
            // produto
            // 
            this.produto.DataPropertyName = "Produto";
            this.produto.HeaderText = "Produto";
            this.produto.Name = "produto";
            this.produto.ReadOnly = true;
            // 
            // lote
            // 
            this.lote.DataPropertyName = "Lote";
            this.lote.FillWeight = 50F;
            this.lote.HeaderText = "Lote";
            this.lote.Name = "lote";
            // 
            // especie
            // 
            this.especie.DataPropertyName = "Espécie";
            this.especie.HeaderText = "Espécie";
            this.especie.Name = "especie";
            // 
            // qtd
            // 
            this.qtd.DataPropertyName = "Qtd";
            dataGridViewCellStyle5.NullValue = "0";
            this.qtd.DefaultCellStyle = dataGridViewCellStyle5;
            this.qtd.FillWeight = 50F;
            this.qtd.HeaderText = "Qtd";
            this.qtd.Name = "qtd";
            // 
            // Es_02_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 328);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.button_21);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.txtCgcCic);
            this.Controls.Add(this.btnLocCliente);
            this.Controls.Add(this.txtClienteNome);
            this.Controls.Add(this.grid31);
            this.Name = "Es_02_00";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.Shown += new System.EventHandler(this.Es_02_00_Shown);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.txtClienteNome, 0);
            this.Controls.SetChildIndex(this.btnLocCliente, 0);
            this.Controls.SetChildIndex(this.txtCgcCic, 0);
            this.Controls.SetChildIndex(this.btnExcluir, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.button_21, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// ds.Tables[0]: the table that Add appends to and Clear empties.
        /// </summary>
        private DataTable dataTable1;

    }
}
