namespace especificos
{
    partial class Es_01_00
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Es_01_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_clientes = new System.Windows.Forms.TabPage();
            this.btn_integrar_clientes = new Meus_Controles.Button_2();
            this.btn_exportar_clientes = new Meus_Controles.Button_2();
            this.pictureBox_clientes_validos = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grid_clientes_invalidos = new Meus_Controles.Grid3();
            this.cpfcnpj2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ie2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fantasia2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mensagemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dts = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.cpf_cnpj = new System.Data.DataColumn();
            this.nome = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.fantasia = new System.Data.DataColumn();
            this.fone = new System.Data.DataColumn();
            this.email = new System.Data.DataColumn();
            this.endereco = new System.Data.DataColumn();
            this.numero_imovel = new System.Data.DataColumn();
            this.bairro = new System.Data.DataColumn();
            this.cidade = new System.Data.DataColumn();
            this.cep = new System.Data.DataColumn();
            this.uf = new System.Data.DataColumn();
            this.rg = new System.Data.DataColumn();
            this.nascimento = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.cpf_cnpj2 = new System.Data.DataColumn();
            this.nome2 = new System.Data.DataColumn();
            this.ie2 = new System.Data.DataColumn();
            this.fantasia2 = new System.Data.DataColumn();
            this.mensagem = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.codigo = new System.Data.DataColumn();
            this.tipo = new System.Data.DataColumn();
            this.nome_produto = new System.Data.DataColumn();
            this.quantidade = new System.Data.DataColumn();
            this.custo_mercadoria = new System.Data.DataColumn();
            this.r_b_icms = new System.Data.DataColumn();
            this.icmsv = new System.Data.DataColumn();
            this.cfo_saida = new System.Data.DataColumn();
            this.marca = new System.Data.DataColumn();
            this.peso = new System.Data.DataColumn();
            this.aliquota = new System.Data.DataColumn();
            this.cf = new System.Data.DataColumn();
            this.cf_codigo = new System.Data.DataColumn();
            this.percentual_ipi = new System.Data.DataColumn();
            this.iva = new System.Data.DataColumn();
            this.valor_venda = new System.Data.DataColumn();
            this.unidade = new System.Data.DataColumn();
            this.unidade_id = new System.Data.DataColumn();
            this.st = new System.Data.DataColumn();
            this.dataTable4 = new System.Data.DataTable();
            this.codigo2 = new System.Data.DataColumn();
            this.nome_produto2 = new System.Data.DataColumn();
            this.marca2 = new System.Data.DataColumn();
            this.mensagem2 = new System.Data.DataColumn();
            this.btn_ler_txt_clientes = new Meus_Controles.Button_2();
            this.grid_clientes_validos = new Meus_Controles.Grid3();
            this.cpfcnpjDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enderecoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroimovelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bairroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cepDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ufDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ieDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fantasiaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.foneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rgDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage_produtos = new System.Windows.Forms.TabPage();
            this.btn_integrar_produtos = new Meus_Controles.Button_2();
            this.btn_exportar_produtos = new Meus_Controles.Button_2();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grid_produtos_invalidos = new Meus_Controles.Grid3();
            this.codigo2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeproduto2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marca2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mensagem2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grid_produtos_validos = new Meus_Controles.Grid3();
            this.codigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeprodutoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marcaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorvendaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icmsvDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aliquotaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customercadoriaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rbicmsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfosaidaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfcodigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percentualipiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ivaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_ler_txt_produtos = new Meus_Controles.Button_2();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_carregando_inserindo = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_insere_clientes = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_carrega_produtos = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_insere_produtos = new System.ComponentModel.BackgroundWorker();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage_clientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_clientes_validos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_clientes_invalidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_clientes_validos)).BeginInit();
            this.tabPage_produtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produtos_invalidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produtos_validos)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(950, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(911, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(233, 18);
            this.label_Controles.Text = "INTEGRAÇÃO CLIENTES/PRODUTOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(856, 10);
            this.checkBox_controles.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_clientes);
            this.tabControl1.Controls.Add(this.tabPage_produtos);
            this.tabControl1.Location = new System.Drawing.Point(5, 42);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(942, 446);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage_clientes
            // 
            this.tabPage_clientes.Controls.Add(this.btn_integrar_clientes);
            this.tabPage_clientes.Controls.Add(this.btn_exportar_clientes);
            this.tabPage_clientes.Controls.Add(this.pictureBox_clientes_validos);
            this.tabPage_clientes.Controls.Add(this.label2);
            this.tabPage_clientes.Controls.Add(this.grid_clientes_invalidos);
            this.tabPage_clientes.Controls.Add(this.btn_ler_txt_clientes);
            this.tabPage_clientes.Controls.Add(this.grid_clientes_validos);
            this.tabPage_clientes.Controls.Add(this.label1);
            this.tabPage_clientes.Location = new System.Drawing.Point(4, 22);
            this.tabPage_clientes.Name = "tabPage_clientes";
            this.tabPage_clientes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_clientes.Size = new System.Drawing.Size(934, 420);
            this.tabPage_clientes.TabIndex = 0;
            this.tabPage_clientes.Text = "Clientes";
            this.tabPage_clientes.UseVisualStyleBackColor = true;
            // 
            // btn_integrar_clientes
            // 
            this.btn_integrar_clientes.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_integrar_clientes.BackColor = System.Drawing.Color.Transparent;
            this.btn_integrar_clientes.Enabled = false;
            this.btn_integrar_clientes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_integrar_clientes.ForeColor = System.Drawing.Color.Green;
            this.btn_integrar_clientes.Image = ((System.Drawing.Image)(resources.GetObject("btn_integrar_clientes.Image")));
            this.btn_integrar_clientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_integrar_clientes.Location = new System.Drawing.Point(127, 374);
            this.btn_integrar_clientes.Name = "btn_integrar_clientes";
            this.btn_integrar_clientes.PressedButton = false;
            this.btn_integrar_clientes.Size = new System.Drawing.Size(222, 37);
            this.btn_integrar_clientes.TabIndex = 134;
            this.btn_integrar_clientes.Text = "Integrar Clientes Válidos";
            this.btn_integrar_clientes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_integrar_clientes.Click += new System.EventHandler(this.btn_integrar_clientes_Click);
            // 
            // btn_exportar_clientes
            // 
            this.btn_exportar_clientes.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_exportar_clientes.BackColor = System.Drawing.Color.Transparent;
            this.btn_exportar_clientes.Enabled = false;
            this.btn_exportar_clientes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_exportar_clientes.ForeColor = System.Drawing.Color.Navy;
            this.btn_exportar_clientes.Image = ((System.Drawing.Image)(resources.GetObject("btn_exportar_clientes.Image")));
            this.btn_exportar_clientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_exportar_clientes.Location = new System.Drawing.Point(585, 374);
            this.btn_exportar_clientes.Name = "btn_exportar_clientes";
            this.btn_exportar_clientes.PressedButton = false;
            this.btn_exportar_clientes.Size = new System.Drawing.Size(257, 37);
            this.btn_exportar_clientes.TabIndex = 133;
            this.btn_exportar_clientes.Text = "Exportar clientes inválidos para Excel";
            this.btn_exportar_clientes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_exportar_clientes.Click += new System.EventHandler(this.btn_exportar_clientes_Click);
            // 
            // pictureBox_clientes_validos
            // 
            this.pictureBox_clientes_validos.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_clientes_validos.Image")));
            this.pictureBox_clientes_validos.Location = new System.Drawing.Point(278, 14);
            this.pictureBox_clientes_validos.Name = "pictureBox_clientes_validos";
            this.pictureBox_clientes_validos.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_clientes_validos.TabIndex = 132;
            this.pictureBox_clientes_validos.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_clientes_validos, "Clientes já cadastrados NÃO serão exibidos.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(653, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 17);
            this.label2.TabIndex = 130;
            this.label2.Text = "Clientes Inválidos";
            // 
            // grid_clientes_invalidos
            // 
            this.grid_clientes_invalidos.AllowUserToAddRows = false;
            this.grid_clientes_invalidos.AllowUserToDeleteRows = false;
            this.grid_clientes_invalidos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_clientes_invalidos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_clientes_invalidos.AutoGenerateColumns = false;
            this.grid_clientes_invalidos.BackgroundColor = System.Drawing.Color.White;
            this.grid_clientes_invalidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_clientes_invalidos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_clientes_invalidos.ColumnHeaderCor_Inicial = System.Drawing.Color.Red;
            this.grid_clientes_invalidos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_clientes_invalidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_clientes_invalidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_clientes_invalidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cpfcnpj2DataGridViewTextBoxColumn,
            this.nome2DataGridViewTextBoxColumn,
            this.ie2DataGridViewTextBoxColumn,
            this.fantasia2DataGridViewTextBoxColumn,
            this.mensagemDataGridViewTextBoxColumn});
            this.grid_clientes_invalidos.colunas_decimais = null;
            this.grid_clientes_invalidos.colunas_numerico = null;
            this.grid_clientes_invalidos.DataMember = "clientes_invalidos";
            this.grid_clientes_invalidos.DataSource = this.dts;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_clientes_invalidos.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_clientes_invalidos.EnableHeadersVisualStyles = false;
            this.grid_clientes_invalidos.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_clientes_invalidos.Location = new System.Drawing.Point(491, 48);
            this.grid_clientes_invalidos.Name = "grid_clientes_invalidos";
            this.grid_clientes_invalidos.ReadOnly = true;
            this.grid_clientes_invalidos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_clientes_invalidos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_clientes_invalidos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_clientes_invalidos.RowHeadersWidth = 23;
            this.grid_clientes_invalidos.Size = new System.Drawing.Size(437, 317);
            this.grid_clientes_invalidos.TabIndex = 129;
            this.grid_clientes_invalidos.texto_maiusculo = true;
            // 
            // cpfcnpj2DataGridViewTextBoxColumn
            // 
            this.cpfcnpj2DataGridViewTextBoxColumn.DataPropertyName = "cpf_cnpj2";
            this.cpfcnpj2DataGridViewTextBoxColumn.HeaderText = "CPF/CNPJ";
            this.cpfcnpj2DataGridViewTextBoxColumn.Name = "cpfcnpj2DataGridViewTextBoxColumn";
            this.cpfcnpj2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nome2DataGridViewTextBoxColumn
            // 
            this.nome2DataGridViewTextBoxColumn.DataPropertyName = "nome2";
            this.nome2DataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nome2DataGridViewTextBoxColumn.Name = "nome2DataGridViewTextBoxColumn";
            this.nome2DataGridViewTextBoxColumn.ReadOnly = true;
            this.nome2DataGridViewTextBoxColumn.Width = 250;
            // 
            // ie2DataGridViewTextBoxColumn
            // 
            this.ie2DataGridViewTextBoxColumn.DataPropertyName = "ie2";
            this.ie2DataGridViewTextBoxColumn.HeaderText = "I.E";
            this.ie2DataGridViewTextBoxColumn.Name = "ie2DataGridViewTextBoxColumn";
            this.ie2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fantasia2DataGridViewTextBoxColumn
            // 
            this.fantasia2DataGridViewTextBoxColumn.DataPropertyName = "fantasia2";
            this.fantasia2DataGridViewTextBoxColumn.HeaderText = "Nome Fantasia";
            this.fantasia2DataGridViewTextBoxColumn.Name = "fantasia2DataGridViewTextBoxColumn";
            this.fantasia2DataGridViewTextBoxColumn.ReadOnly = true;
            this.fantasia2DataGridViewTextBoxColumn.Width = 150;
            // 
            // mensagemDataGridViewTextBoxColumn
            // 
            this.mensagemDataGridViewTextBoxColumn.DataPropertyName = "mensagem";
            this.mensagemDataGridViewTextBoxColumn.HeaderText = "Erro";
            this.mensagemDataGridViewTextBoxColumn.Name = "mensagemDataGridViewTextBoxColumn";
            this.mensagemDataGridViewTextBoxColumn.ReadOnly = true;
            this.mensagemDataGridViewTextBoxColumn.Width = 250;
            // 
            // dts
            // 
            this.dts.DataSetName = "dts";
            this.dts.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3,
            this.dataTable4});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.cpf_cnpj,
            this.nome,
            this.dataColumn1,
            this.fantasia,
            this.fone,
            this.email,
            this.endereco,
            this.numero_imovel,
            this.bairro,
            this.cidade,
            this.cep,
            this.uf,
            this.rg,
            this.nascimento,
            this.dataColumn2});
            this.dataTable1.TableName = "clientes_validos";
            // 
            // cpf_cnpj
            // 
            this.cpf_cnpj.ColumnName = "cpf_cnpj";
            // 
            // nome
            // 
            this.nome.ColumnName = "nome";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ie";
            // 
            // fantasia
            // 
            this.fantasia.ColumnName = "fantasia";
            // 
            // fone
            // 
            this.fone.ColumnName = "fone";
            // 
            // email
            // 
            this.email.ColumnName = "email";
            // 
            // endereco
            // 
            this.endereco.ColumnName = "endereco";
            // 
            // numero_imovel
            // 
            this.numero_imovel.ColumnName = "numero_imovel";
            // 
            // bairro
            // 
            this.bairro.ColumnName = "bairro";
            // 
            // cidade
            // 
            this.cidade.ColumnName = "cidade";
            // 
            // cep
            // 
            this.cep.ColumnName = "cep";
            // 
            // uf
            // 
            this.uf.ColumnName = "uf";
            // 
            // rg
            // 
            this.rg.ColumnName = "rg";
            // 
            // nascimento
            // 
            this.nascimento.ColumnName = "nascimento";
            this.nascimento.DataType = typeof(System.DateTime);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "possui_cadastro";
            this.dataColumn2.DataType = typeof(bool);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.cpf_cnpj2,
            this.nome2,
            this.ie2,
            this.fantasia2,
            this.mensagem});
            this.dataTable2.TableName = "clientes_invalidos";
            // 
            // cpf_cnpj2
            // 
            this.cpf_cnpj2.ColumnName = "cpf_cnpj2";
            // 
            // nome2
            // 
            this.nome2.ColumnName = "nome2";
            // 
            // ie2
            // 
            this.ie2.ColumnName = "ie2";
            // 
            // fantasia2
            // 
            this.fantasia2.ColumnName = "fantasia2";
            // 
            // mensagem
            // 
            this.mensagem.ColumnName = "mensagem";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.codigo,
            this.tipo,
            this.nome_produto,
            this.quantidade,
            this.custo_mercadoria,
            this.r_b_icms,
            this.icmsv,
            this.cfo_saida,
            this.marca,
            this.peso,
            this.aliquota,
            this.cf,
            this.cf_codigo,
            this.percentual_ipi,
            this.iva,
            this.valor_venda,
            this.unidade,
            this.unidade_id,
            this.st});
            this.dataTable3.TableName = "produtos_validos";
            // 
            // codigo
            // 
            this.codigo.ColumnName = "codigo";
            // 
            // tipo
            // 
            this.tipo.ColumnName = "tipo";
            this.tipo.DataType = typeof(int);
            // 
            // nome_produto
            // 
            this.nome_produto.ColumnName = "nome_produto";
            // 
            // quantidade
            // 
            this.quantidade.ColumnName = "quantidade";
            this.quantidade.DataType = typeof(double);
            // 
            // custo_mercadoria
            // 
            this.custo_mercadoria.ColumnName = "custo_mercadoria";
            this.custo_mercadoria.DataType = typeof(double);
            // 
            // r_b_icms
            // 
            this.r_b_icms.ColumnName = "r_b_icms";
            this.r_b_icms.DataType = typeof(double);
            // 
            // icmsv
            // 
            this.icmsv.ColumnName = "icmsv";
            this.icmsv.DataType = typeof(double);
            // 
            // cfo_saida
            // 
            this.cfo_saida.ColumnName = "cfo_saida";
            // 
            // marca
            // 
            this.marca.ColumnName = "marca";
            // 
            // peso
            // 
            this.peso.ColumnName = "peso";
            this.peso.DataType = typeof(double);
            // 
            // aliquota
            // 
            this.aliquota.ColumnName = "aliquota";
            // 
            // cf
            // 
            this.cf.ColumnName = "cf";
            // 
            // cf_codigo
            // 
            this.cf_codigo.ColumnName = "cf_codigo";
            // 
            // percentual_ipi
            // 
            this.percentual_ipi.ColumnName = "percentual_ipi";
            this.percentual_ipi.DataType = typeof(double);
            // 
            // iva
            // 
            this.iva.ColumnName = "iva";
            this.iva.DataType = typeof(double);
            // 
            // valor_venda
            // 
            this.valor_venda.ColumnName = "valor_venda";
            this.valor_venda.DataType = typeof(double);
            // 
            // unidade
            // 
            this.unidade.ColumnName = "unidade";
            // 
            // unidade_id
            // 
            this.unidade_id.ColumnName = "unidade_id";
            this.unidade_id.DataType = typeof(int);
            // 
            // st
            // 
            this.st.ColumnName = "st";
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.codigo2,
            this.nome_produto2,
            this.marca2,
            this.mensagem2});
            this.dataTable4.TableName = "produtos_invalidos";
            // 
            // codigo2
            // 
            this.codigo2.ColumnName = "codigo2";
            // 
            // nome_produto2
            // 
            this.nome_produto2.ColumnName = "nome_produto2";
            // 
            // marca2
            // 
            this.marca2.ColumnName = "marca2";
            // 
            // mensagem2
            // 
            this.mensagem2.ColumnName = "mensagem2";
            // 
            // btn_ler_txt_clientes
            // 
            this.btn_ler_txt_clientes.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_ler_txt_clientes.BackColor = System.Drawing.Color.Transparent;
            this.btn_ler_txt_clientes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ler_txt_clientes.ForeColor = System.Drawing.Color.Navy;
            this.btn_ler_txt_clientes.Image = ((System.Drawing.Image)(resources.GetObject("btn_ler_txt_clientes.Image")));
            this.btn_ler_txt_clientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ler_txt_clientes.Location = new System.Drawing.Point(397, 6);
            this.btn_ler_txt_clientes.Name = "btn_ler_txt_clientes";
            this.btn_ler_txt_clientes.PressedButton = false;
            this.btn_ler_txt_clientes.Size = new System.Drawing.Size(141, 28);
            this.btn_ler_txt_clientes.TabIndex = 127;
            this.btn_ler_txt_clientes.Text = "Ler Arquivo .TXT";
            this.btn_ler_txt_clientes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ler_txt_clientes.Click += new System.EventHandler(this.btn_ler_txt_clientes_Click);
            // 
            // grid_clientes_validos
            // 
            this.grid_clientes_validos.AllowUserToAddRows = false;
            this.grid_clientes_validos.AllowUserToDeleteRows = false;
            this.grid_clientes_validos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_clientes_validos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid_clientes_validos.AutoGenerateColumns = false;
            this.grid_clientes_validos.BackgroundColor = System.Drawing.Color.White;
            this.grid_clientes_validos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_clientes_validos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_clientes_validos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_clientes_validos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_clientes_validos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid_clientes_validos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_clientes_validos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cpfcnpjDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.enderecoDataGridViewTextBoxColumn,
            this.numeroimovelDataGridViewTextBoxColumn,
            this.bairroDataGridViewTextBoxColumn,
            this.cepDataGridViewTextBoxColumn,
            this.cidadeDataGridViewTextBoxColumn,
            this.ufDataGridViewTextBoxColumn,
            this.ieDataGridViewTextBoxColumn,
            this.fantasiaDataGridViewTextBoxColumn,
            this.foneDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn,
            this.rgDataGridViewTextBoxColumn});
            this.grid_clientes_validos.colunas_decimais = null;
            this.grid_clientes_validos.colunas_numerico = null;
            this.grid_clientes_validos.DataMember = "clientes_validos";
            this.grid_clientes_validos.DataSource = this.dts;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_clientes_validos.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid_clientes_validos.EnableHeadersVisualStyles = false;
            this.grid_clientes_validos.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_clientes_validos.Location = new System.Drawing.Point(7, 48);
            this.grid_clientes_validos.Name = "grid_clientes_validos";
            this.grid_clientes_validos.ReadOnly = true;
            this.grid_clientes_validos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_clientes_validos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_clientes_validos.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid_clientes_validos.RowHeadersWidth = 23;
            this.grid_clientes_validos.Size = new System.Drawing.Size(437, 317);
            this.grid_clientes_validos.TabIndex = 125;
            this.grid_clientes_validos.texto_maiusculo = true;
            // 
            // cpfcnpjDataGridViewTextBoxColumn
            // 
            this.cpfcnpjDataGridViewTextBoxColumn.DataPropertyName = "cpf_cnpj";
            this.cpfcnpjDataGridViewTextBoxColumn.HeaderText = "CPF/CNPJ";
            this.cpfcnpjDataGridViewTextBoxColumn.Name = "cpfcnpjDataGridViewTextBoxColumn";
            this.cpfcnpjDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Width = 300;
            // 
            // enderecoDataGridViewTextBoxColumn
            // 
            this.enderecoDataGridViewTextBoxColumn.DataPropertyName = "endereco";
            this.enderecoDataGridViewTextBoxColumn.HeaderText = "Rua";
            this.enderecoDataGridViewTextBoxColumn.Name = "enderecoDataGridViewTextBoxColumn";
            this.enderecoDataGridViewTextBoxColumn.ReadOnly = true;
            this.enderecoDataGridViewTextBoxColumn.Width = 300;
            // 
            // numeroimovelDataGridViewTextBoxColumn
            // 
            this.numeroimovelDataGridViewTextBoxColumn.DataPropertyName = "numero_imovel";
            this.numeroimovelDataGridViewTextBoxColumn.HeaderText = "Nº";
            this.numeroimovelDataGridViewTextBoxColumn.Name = "numeroimovelDataGridViewTextBoxColumn";
            this.numeroimovelDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroimovelDataGridViewTextBoxColumn.Width = 50;
            // 
            // bairroDataGridViewTextBoxColumn
            // 
            this.bairroDataGridViewTextBoxColumn.DataPropertyName = "bairro";
            this.bairroDataGridViewTextBoxColumn.HeaderText = "Bairro";
            this.bairroDataGridViewTextBoxColumn.Name = "bairroDataGridViewTextBoxColumn";
            this.bairroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cepDataGridViewTextBoxColumn
            // 
            this.cepDataGridViewTextBoxColumn.DataPropertyName = "cep";
            this.cepDataGridViewTextBoxColumn.HeaderText = "CEP";
            this.cepDataGridViewTextBoxColumn.Name = "cepDataGridViewTextBoxColumn";
            this.cepDataGridViewTextBoxColumn.ReadOnly = true;
            this.cepDataGridViewTextBoxColumn.Width = 70;
            // 
            // cidadeDataGridViewTextBoxColumn
            // 
            this.cidadeDataGridViewTextBoxColumn.DataPropertyName = "cidade";
            this.cidadeDataGridViewTextBoxColumn.HeaderText = "Cidade";
            this.cidadeDataGridViewTextBoxColumn.Name = "cidadeDataGridViewTextBoxColumn";
            this.cidadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ufDataGridViewTextBoxColumn
            // 
            this.ufDataGridViewTextBoxColumn.DataPropertyName = "uf";
            this.ufDataGridViewTextBoxColumn.HeaderText = "UF";
            this.ufDataGridViewTextBoxColumn.Name = "ufDataGridViewTextBoxColumn";
            this.ufDataGridViewTextBoxColumn.ReadOnly = true;
            this.ufDataGridViewTextBoxColumn.Width = 30;
            // 
            // ieDataGridViewTextBoxColumn
            // 
            this.ieDataGridViewTextBoxColumn.DataPropertyName = "ie";
            this.ieDataGridViewTextBoxColumn.HeaderText = "I.E";
            this.ieDataGridViewTextBoxColumn.Name = "ieDataGridViewTextBoxColumn";
            this.ieDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fantasiaDataGridViewTextBoxColumn
            // 
            this.fantasiaDataGridViewTextBoxColumn.DataPropertyName = "fantasia";
            this.fantasiaDataGridViewTextBoxColumn.HeaderText = "Nome Fantasia";
            this.fantasiaDataGridViewTextBoxColumn.Name = "fantasiaDataGridViewTextBoxColumn";
            this.fantasiaDataGridViewTextBoxColumn.ReadOnly = true;
            this.fantasiaDataGridViewTextBoxColumn.Width = 150;
            // 
            // foneDataGridViewTextBoxColumn
            // 
            this.foneDataGridViewTextBoxColumn.DataPropertyName = "fone";
            this.foneDataGridViewTextBoxColumn.HeaderText = "Telefone";
            this.foneDataGridViewTextBoxColumn.Name = "foneDataGridViewTextBoxColumn";
            this.foneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // emailDataGridViewTextBoxColumn
            // 
            this.emailDataGridViewTextBoxColumn.DataPropertyName = "email";
            this.emailDataGridViewTextBoxColumn.HeaderText = "E-mail";
            this.emailDataGridViewTextBoxColumn.Name = "emailDataGridViewTextBoxColumn";
            this.emailDataGridViewTextBoxColumn.ReadOnly = true;
            this.emailDataGridViewTextBoxColumn.Width = 150;
            // 
            // rgDataGridViewTextBoxColumn
            // 
            this.rgDataGridViewTextBoxColumn.DataPropertyName = "rg";
            this.rgDataGridViewTextBoxColumn.HeaderText = "RG";
            this.rgDataGridViewTextBoxColumn.Name = "rgDataGridViewTextBoxColumn";
            this.rgDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(152, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 17);
            this.label1.TabIndex = 128;
            this.label1.Text = "Clientes Válidos";
            // 
            // tabPage_produtos
            // 
            this.tabPage_produtos.Controls.Add(this.btn_integrar_produtos);
            this.tabPage_produtos.Controls.Add(this.btn_exportar_produtos);
            this.tabPage_produtos.Controls.Add(this.pictureBox1);
            this.tabPage_produtos.Controls.Add(this.label4);
            this.tabPage_produtos.Controls.Add(this.label3);
            this.tabPage_produtos.Controls.Add(this.grid_produtos_invalidos);
            this.tabPage_produtos.Controls.Add(this.grid_produtos_validos);
            this.tabPage_produtos.Controls.Add(this.btn_ler_txt_produtos);
            this.tabPage_produtos.Location = new System.Drawing.Point(4, 22);
            this.tabPage_produtos.Name = "tabPage_produtos";
            this.tabPage_produtos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_produtos.Size = new System.Drawing.Size(934, 420);
            this.tabPage_produtos.TabIndex = 1;
            this.tabPage_produtos.Text = "Produtos";
            this.tabPage_produtos.UseVisualStyleBackColor = true;
            // 
            // btn_integrar_produtos
            // 
            this.btn_integrar_produtos.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_integrar_produtos.BackColor = System.Drawing.Color.Transparent;
            this.btn_integrar_produtos.Enabled = false;
            this.btn_integrar_produtos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_integrar_produtos.ForeColor = System.Drawing.Color.Green;
            this.btn_integrar_produtos.Image = ((System.Drawing.Image)(resources.GetObject("btn_integrar_produtos.Image")));
            this.btn_integrar_produtos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_integrar_produtos.Location = new System.Drawing.Point(109, 376);
            this.btn_integrar_produtos.Name = "btn_integrar_produtos";
            this.btn_integrar_produtos.PressedButton = false;
            this.btn_integrar_produtos.Size = new System.Drawing.Size(222, 37);
            this.btn_integrar_produtos.TabIndex = 138;
            this.btn_integrar_produtos.Text = "Integrar Produtos Válidos";
            this.btn_integrar_produtos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_integrar_produtos.Click += new System.EventHandler(this.btn_integrar_produtos_Click);
            // 
            // btn_exportar_produtos
            // 
            this.btn_exportar_produtos.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_exportar_produtos.BackColor = System.Drawing.Color.Transparent;
            this.btn_exportar_produtos.Enabled = false;
            this.btn_exportar_produtos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_exportar_produtos.ForeColor = System.Drawing.Color.Navy;
            this.btn_exportar_produtos.Image = ((System.Drawing.Image)(resources.GetObject("btn_exportar_produtos.Image")));
            this.btn_exportar_produtos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_exportar_produtos.Location = new System.Drawing.Point(575, 376);
            this.btn_exportar_produtos.Name = "btn_exportar_produtos";
            this.btn_exportar_produtos.PressedButton = false;
            this.btn_exportar_produtos.Size = new System.Drawing.Size(271, 37);
            this.btn_exportar_produtos.TabIndex = 137;
            this.btn_exportar_produtos.Text = "Exportar produtos inválidos para Excel";
            this.btn_exportar_produtos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_exportar_produtos.Click += new System.EventHandler(this.btn_exportar_produtos_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(274, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 133;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Produtos já cadastrados NÃO serão exibidos.");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(141, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 17);
            this.label4.TabIndex = 136;
            this.label4.Text = "Produtos Válidos";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(652, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 17);
            this.label3.TabIndex = 135;
            this.label3.Text = "Produtos Inválidos";
            // 
            // grid_produtos_invalidos
            // 
            this.grid_produtos_invalidos.AllowUserToAddRows = false;
            this.grid_produtos_invalidos.AllowUserToDeleteRows = false;
            this.grid_produtos_invalidos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_produtos_invalidos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grid_produtos_invalidos.AutoGenerateColumns = false;
            this.grid_produtos_invalidos.BackgroundColor = System.Drawing.Color.White;
            this.grid_produtos_invalidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_produtos_invalidos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_produtos_invalidos.ColumnHeaderCor_Inicial = System.Drawing.Color.Red;
            this.grid_produtos_invalidos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_produtos_invalidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid_produtos_invalidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_produtos_invalidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigo2DataGridViewTextBoxColumn,
            this.nomeproduto2DataGridViewTextBoxColumn,
            this.marca2DataGridViewTextBoxColumn,
            this.mensagem2DataGridViewTextBoxColumn});
            this.grid_produtos_invalidos.colunas_decimais = null;
            this.grid_produtos_invalidos.colunas_numerico = null;
            this.grid_produtos_invalidos.DataMember = "produtos_invalidos";
            this.grid_produtos_invalidos.DataSource = this.dts;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_produtos_invalidos.DefaultCellStyle = dataGridViewCellStyle11;
            this.grid_produtos_invalidos.EnableHeadersVisualStyles = false;
            this.grid_produtos_invalidos.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_produtos_invalidos.Location = new System.Drawing.Point(491, 52);
            this.grid_produtos_invalidos.Name = "grid_produtos_invalidos";
            this.grid_produtos_invalidos.ReadOnly = true;
            this.grid_produtos_invalidos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_produtos_invalidos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_produtos_invalidos.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grid_produtos_invalidos.RowHeadersWidth = 23;
            this.grid_produtos_invalidos.Size = new System.Drawing.Size(437, 317);
            this.grid_produtos_invalidos.TabIndex = 134;
            this.grid_produtos_invalidos.texto_maiusculo = true;
            // 
            // codigo2DataGridViewTextBoxColumn
            // 
            this.codigo2DataGridViewTextBoxColumn.DataPropertyName = "codigo2";
            this.codigo2DataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigo2DataGridViewTextBoxColumn.Name = "codigo2DataGridViewTextBoxColumn";
            this.codigo2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeproduto2DataGridViewTextBoxColumn
            // 
            this.nomeproduto2DataGridViewTextBoxColumn.DataPropertyName = "nome_produto2";
            this.nomeproduto2DataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.nomeproduto2DataGridViewTextBoxColumn.Name = "nomeproduto2DataGridViewTextBoxColumn";
            this.nomeproduto2DataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeproduto2DataGridViewTextBoxColumn.Width = 250;
            // 
            // marca2DataGridViewTextBoxColumn
            // 
            this.marca2DataGridViewTextBoxColumn.DataPropertyName = "marca2";
            this.marca2DataGridViewTextBoxColumn.HeaderText = "Marca";
            this.marca2DataGridViewTextBoxColumn.Name = "marca2DataGridViewTextBoxColumn";
            this.marca2DataGridViewTextBoxColumn.ReadOnly = true;
            this.marca2DataGridViewTextBoxColumn.Width = 150;
            // 
            // mensagem2DataGridViewTextBoxColumn
            // 
            this.mensagem2DataGridViewTextBoxColumn.DataPropertyName = "mensagem2";
            this.mensagem2DataGridViewTextBoxColumn.HeaderText = "Erro";
            this.mensagem2DataGridViewTextBoxColumn.Name = "mensagem2DataGridViewTextBoxColumn";
            this.mensagem2DataGridViewTextBoxColumn.ReadOnly = true;
            this.mensagem2DataGridViewTextBoxColumn.Width = 250;
            // 
            // grid_produtos_validos
            // 
            this.grid_produtos_validos.AllowUserToAddRows = false;
            this.grid_produtos_validos.AllowUserToDeleteRows = false;
            this.grid_produtos_validos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_produtos_validos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.grid_produtos_validos.AutoGenerateColumns = false;
            this.grid_produtos_validos.BackgroundColor = System.Drawing.Color.White;
            this.grid_produtos_validos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_produtos_validos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_produtos_validos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_produtos_validos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_produtos_validos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grid_produtos_validos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_produtos_validos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.nomeprodutoDataGridViewTextBoxColumn,
            this.marcaDataGridViewTextBoxColumn,
            this.valorvendaDataGridViewTextBoxColumn,
            this.icmsvDataGridViewTextBoxColumn,
            this.stDataGridViewTextBoxColumn,
            this.quantidadeDataGridViewTextBoxColumn,
            this.aliquotaDataGridViewTextBoxColumn,
            this.customercadoriaDataGridViewTextBoxColumn,
            this.rbicmsDataGridViewTextBoxColumn,
            this.cfosaidaDataGridViewTextBoxColumn,
            this.pesoDataGridViewTextBoxColumn,
            this.cfcodigoDataGridViewTextBoxColumn,
            this.percentualipiDataGridViewTextBoxColumn,
            this.ivaDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn});
            this.grid_produtos_validos.colunas_decimais = null;
            this.grid_produtos_validos.colunas_numerico = null;
            this.grid_produtos_validos.DataMember = "produtos_validos";
            this.grid_produtos_validos.DataSource = this.dts;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_produtos_validos.DefaultCellStyle = dataGridViewCellStyle15;
            this.grid_produtos_validos.EnableHeadersVisualStyles = false;
            this.grid_produtos_validos.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_produtos_validos.Location = new System.Drawing.Point(7, 52);
            this.grid_produtos_validos.Name = "grid_produtos_validos";
            this.grid_produtos_validos.ReadOnly = true;
            this.grid_produtos_validos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_produtos_validos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_produtos_validos.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grid_produtos_validos.RowHeadersWidth = 23;
            this.grid_produtos_validos.Size = new System.Drawing.Size(437, 317);
            this.grid_produtos_validos.TabIndex = 133;
            this.grid_produtos_validos.texto_maiusculo = true;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeprodutoDataGridViewTextBoxColumn
            // 
            this.nomeprodutoDataGridViewTextBoxColumn.DataPropertyName = "nome_produto";
            this.nomeprodutoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.nomeprodutoDataGridViewTextBoxColumn.Name = "nomeprodutoDataGridViewTextBoxColumn";
            this.nomeprodutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeprodutoDataGridViewTextBoxColumn.Width = 250;
            // 
            // marcaDataGridViewTextBoxColumn
            // 
            this.marcaDataGridViewTextBoxColumn.DataPropertyName = "marca";
            this.marcaDataGridViewTextBoxColumn.HeaderText = "Marca";
            this.marcaDataGridViewTextBoxColumn.Name = "marcaDataGridViewTextBoxColumn";
            this.marcaDataGridViewTextBoxColumn.ReadOnly = true;
            this.marcaDataGridViewTextBoxColumn.Width = 150;
            // 
            // valorvendaDataGridViewTextBoxColumn
            // 
            this.valorvendaDataGridViewTextBoxColumn.DataPropertyName = "valor_venda";
            this.valorvendaDataGridViewTextBoxColumn.HeaderText = "Preço Venda";
            this.valorvendaDataGridViewTextBoxColumn.Name = "valorvendaDataGridViewTextBoxColumn";
            this.valorvendaDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorvendaDataGridViewTextBoxColumn.Width = 150;
            // 
            // icmsvDataGridViewTextBoxColumn
            // 
            this.icmsvDataGridViewTextBoxColumn.DataPropertyName = "icmsv";
            this.icmsvDataGridViewTextBoxColumn.HeaderText = "% Icms";
            this.icmsvDataGridViewTextBoxColumn.Name = "icmsvDataGridViewTextBoxColumn";
            this.icmsvDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stDataGridViewTextBoxColumn
            // 
            this.stDataGridViewTextBoxColumn.DataPropertyName = "st";
            this.stDataGridViewTextBoxColumn.HeaderText = "ST";
            this.stDataGridViewTextBoxColumn.Name = "stDataGridViewTextBoxColumn";
            this.stDataGridViewTextBoxColumn.ReadOnly = true;
            this.stDataGridViewTextBoxColumn.Width = 50;
            // 
            // quantidadeDataGridViewTextBoxColumn
            // 
            this.quantidadeDataGridViewTextBoxColumn.DataPropertyName = "quantidade";
            this.quantidadeDataGridViewTextBoxColumn.HeaderText = "Qtde";
            this.quantidadeDataGridViewTextBoxColumn.Name = "quantidadeDataGridViewTextBoxColumn";
            this.quantidadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aliquotaDataGridViewTextBoxColumn
            // 
            this.aliquotaDataGridViewTextBoxColumn.DataPropertyName = "aliquota";
            this.aliquotaDataGridViewTextBoxColumn.HeaderText = "Sit. Trib.";
            this.aliquotaDataGridViewTextBoxColumn.Name = "aliquotaDataGridViewTextBoxColumn";
            this.aliquotaDataGridViewTextBoxColumn.ReadOnly = true;
            this.aliquotaDataGridViewTextBoxColumn.ToolTipText = "Situação Tributária: FF- Substituicao Tributaria, NN- Não Tributado, II- Isento";
            // 
            // customercadoriaDataGridViewTextBoxColumn
            // 
            this.customercadoriaDataGridViewTextBoxColumn.DataPropertyName = "custo_mercadoria";
            this.customercadoriaDataGridViewTextBoxColumn.HeaderText = "Preço Custo";
            this.customercadoriaDataGridViewTextBoxColumn.Name = "customercadoriaDataGridViewTextBoxColumn";
            this.customercadoriaDataGridViewTextBoxColumn.ReadOnly = true;
            this.customercadoriaDataGridViewTextBoxColumn.Width = 150;
            // 
            // rbicmsDataGridViewTextBoxColumn
            // 
            this.rbicmsDataGridViewTextBoxColumn.DataPropertyName = "r_b_icms";
            this.rbicmsDataGridViewTextBoxColumn.HeaderText = "RB ICMS";
            this.rbicmsDataGridViewTextBoxColumn.Name = "rbicmsDataGridViewTextBoxColumn";
            this.rbicmsDataGridViewTextBoxColumn.ReadOnly = true;
            this.rbicmsDataGridViewTextBoxColumn.ToolTipText = "Redução de Base do ICMS";
            // 
            // cfosaidaDataGridViewTextBoxColumn
            // 
            this.cfosaidaDataGridViewTextBoxColumn.DataPropertyName = "cfo_saida";
            this.cfosaidaDataGridViewTextBoxColumn.HeaderText = "CFOP";
            this.cfosaidaDataGridViewTextBoxColumn.Name = "cfosaidaDataGridViewTextBoxColumn";
            this.cfosaidaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pesoDataGridViewTextBoxColumn
            // 
            this.pesoDataGridViewTextBoxColumn.DataPropertyName = "peso";
            this.pesoDataGridViewTextBoxColumn.HeaderText = "Peso";
            this.pesoDataGridViewTextBoxColumn.Name = "pesoDataGridViewTextBoxColumn";
            this.pesoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cfcodigoDataGridViewTextBoxColumn
            // 
            this.cfcodigoDataGridViewTextBoxColumn.DataPropertyName = "cf_codigo";
            this.cfcodigoDataGridViewTextBoxColumn.HeaderText = "NCM";
            this.cfcodigoDataGridViewTextBoxColumn.Name = "cfcodigoDataGridViewTextBoxColumn";
            this.cfcodigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // percentualipiDataGridViewTextBoxColumn
            // 
            this.percentualipiDataGridViewTextBoxColumn.DataPropertyName = "percentual_ipi";
            this.percentualipiDataGridViewTextBoxColumn.HeaderText = "% Ipi";
            this.percentualipiDataGridViewTextBoxColumn.Name = "percentualipiDataGridViewTextBoxColumn";
            this.percentualipiDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ivaDataGridViewTextBoxColumn
            // 
            this.ivaDataGridViewTextBoxColumn.DataPropertyName = "iva";
            this.ivaDataGridViewTextBoxColumn.HeaderText = "% Iva";
            this.ivaDataGridViewTextBoxColumn.Name = "ivaDataGridViewTextBoxColumn";
            this.ivaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "unidade";
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeDataGridViewTextBoxColumn.ToolTipText = "Unidade";
            this.unidadeDataGridViewTextBoxColumn.Width = 30;
            // 
            // btn_ler_txt_produtos
            // 
            this.btn_ler_txt_produtos.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_ler_txt_produtos.BackColor = System.Drawing.Color.Transparent;
            this.btn_ler_txt_produtos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ler_txt_produtos.ForeColor = System.Drawing.Color.Navy;
            this.btn_ler_txt_produtos.Image = ((System.Drawing.Image)(resources.GetObject("btn_ler_txt_produtos.Image")));
            this.btn_ler_txt_produtos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ler_txt_produtos.Location = new System.Drawing.Point(390, 9);
            this.btn_ler_txt_produtos.Name = "btn_ler_txt_produtos";
            this.btn_ler_txt_produtos.PressedButton = false;
            this.btn_ler_txt_produtos.Size = new System.Drawing.Size(141, 28);
            this.btn_ler_txt_produtos.TabIndex = 132;
            this.btn_ler_txt_produtos.Text = "Ler Arquivo .TXT";
            this.btn_ler_txt_produtos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ler_txt_produtos.Click += new System.EventHandler(this.btn_ler_txt_produtos_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Arquivos Integração|*.txt";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.Title = "Selecione o arquivo .txt para integração";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(330, 492);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(291, 23);
            this.progressBar1.TabIndex = 3;
            this.progressBar1.Visible = false;
            // 
            // label_carregando_inserindo
            // 
            this.label_carregando_inserindo.AutoSize = true;
            this.label_carregando_inserindo.BackColor = System.Drawing.Color.Transparent;
            this.label_carregando_inserindo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_carregando_inserindo.ForeColor = System.Drawing.Color.Navy;
            this.label_carregando_inserindo.Location = new System.Drawing.Point(427, 515);
            this.label_carregando_inserindo.Name = "label_carregando_inserindo";
            this.label_carregando_inserindo.Size = new System.Drawing.Size(94, 15);
            this.label_carregando_inserindo.TabIndex = 131;
            this.label_carregando_inserindo.Text = "Carregando...";
            this.label_carregando_inserindo.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker_insere_clientes
            // 
            this.backgroundWorker_insere_clientes.WorkerReportsProgress = true;
            this.backgroundWorker_insere_clientes.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_insere_clientes_DoWork);
            this.backgroundWorker_insere_clientes.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_insere_clientes_ProgressChanged);
            this.backgroundWorker_insere_clientes.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_insere_clientes_RunWorkerCompleted);
            // 
            // backgroundWorker_carrega_produtos
            // 
            this.backgroundWorker_carrega_produtos.WorkerReportsProgress = true;
            this.backgroundWorker_carrega_produtos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_carrega_produtos_DoWork);
            this.backgroundWorker_carrega_produtos.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_carrega_produtos_ProgressChanged);
            this.backgroundWorker_carrega_produtos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_carrega_produtos_RunWorkerCompleted);
            // 
            // backgroundWorker_insere_produtos
            // 
            this.backgroundWorker_insere_produtos.WorkerReportsProgress = true;
            this.backgroundWorker_insere_produtos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_insere_produtos_DoWork);
            this.backgroundWorker_insere_produtos.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_insere_produtos_ProgressChanged);
            this.backgroundWorker_insere_produtos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_insere_produtos_RunWorkerCompleted);
            // 
            // Es_01_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 535);
            this.Controls.Add(this.label_carregando_inserindo);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Es_01_00";
            this.Text = "INTEGRAÇÃO CLIENTES/PRODUTOS";
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.label_carregando_inserindo, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_clientes.ResumeLayout(false);
            this.tabPage_clientes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_clientes_validos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_clientes_invalidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_clientes_validos)).EndInit();
            this.tabPage_produtos.ResumeLayout(false);
            this.tabPage_produtos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produtos_invalidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produtos_validos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_clientes;
        private System.Windows.Forms.TabPage tabPage_produtos;
        private Meus_Controles.Grid3 grid_clientes_validos;
        private Meus_Controles.Button_2 btn_ler_txt_clientes;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpfcnpjDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn enderecoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroimovelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bairroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cepDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ufDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ieDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fantasiaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn foneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rgDataGridViewTextBoxColumn;
        private System.Data.DataSet dts;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn cpf_cnpj;
        private System.Data.DataColumn nome;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn fantasia;
        private System.Data.DataColumn fone;
        private System.Data.DataColumn email;
        private System.Data.DataColumn endereco;
        private System.Data.DataColumn numero_imovel;
        private System.Data.DataColumn bairro;
        private System.Data.DataColumn cidade;
        private System.Data.DataColumn cep;
        private System.Data.DataColumn uf;
        private System.Data.DataColumn rg;
        private System.Data.DataColumn nascimento;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn cpf_cnpj2;
        private System.Data.DataColumn nome2;
        private System.Data.DataColumn ie2;
        private System.Data.DataColumn fantasia2;
        private System.Data.DataColumn mensagem;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn codigo;
        private System.Data.DataColumn tipo;
        private System.Data.DataColumn nome_produto;
        private System.Data.DataColumn quantidade;
        private System.Data.DataColumn custo_mercadoria;
        private System.Data.DataColumn r_b_icms;
        private System.Data.DataColumn icmsv;
        private System.Data.DataColumn cfo_saida;
        private System.Data.DataColumn marca;
        private System.Data.DataColumn peso;
        private System.Data.DataColumn aliquota;
        private System.Data.DataColumn cf;
        private System.Data.DataColumn cf_codigo;
        private System.Data.DataColumn percentual_ipi;
        private System.Data.DataColumn iva;
        private System.Data.DataColumn valor_venda;
        private System.Data.DataColumn unidade;
        private System.Data.DataColumn unidade_id;
        private System.Data.DataColumn st;
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn codigo2;
        private System.Data.DataColumn nome_produto2;
        private System.Data.DataColumn marca2;
        private System.Data.DataColumn mensagem2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Meus_Controles.Grid3 grid_clientes_invalidos;
        private System.Windows.Forms.PictureBox pictureBox_clientes_validos;
        private System.Windows.Forms.ToolTip toolTip1;
        private Meus_Controles.Button_2 btn_exportar_clientes;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label_carregando_inserindo;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Meus_Controles.Button_2 btn_integrar_clientes;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpfcnpj2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ie2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fantasia2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mensagemDataGridViewTextBoxColumn;
        private System.ComponentModel.BackgroundWorker backgroundWorker_insere_clientes;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.Grid3 grid_produtos_invalidos;
        private Meus_Controles.Grid3 grid_produtos_validos;
        private Meus_Controles.Button_2 btn_ler_txt_produtos;
        private Meus_Controles.Button_2 btn_integrar_produtos;
        private Meus_Controles.Button_2 btn_exportar_produtos;
        private System.ComponentModel.BackgroundWorker backgroundWorker_carrega_produtos;
        private System.ComponentModel.BackgroundWorker backgroundWorker_insere_produtos;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeproduto2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn marca2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mensagem2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeprodutoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn marcaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorvendaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icmsvDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aliquotaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customercadoriaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rbicmsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfosaidaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pesoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfcodigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentualipiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ivaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidadeDataGridViewTextBoxColumn;
        private System.Data.DataColumn dataColumn2;
    }
}
