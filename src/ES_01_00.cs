/*
 * Imports customers and products from fixed-width text files into the database. The form's grids
 * show four DataSet tables: clientes_validos, clientes_invalidos, produtos_validos and
 * produtos_invalidos. A read button opens a file, loads lookup tables and passes each line to a
 * per-company parser, which slices fields by fixed offsets and hands them to a validator that adds
 * the line to the valid or invalid table. Customers already registered are only linked to the
 * current company, and products already in stock are updated in place while the file is read, so
 * neither appears in the grids. An integrate button then runs a BackgroundWorker that inserts
 * every valid row, reports progress and closes the form if nothing failed. The per-line methods
 * share state through instance fields (reader, current line, error text, found uf_), so they must
 * run in the order the carrega_* loops call them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Npgsql;
using padrao;

namespace especificos
{
    public partial class Es_01_00 : Meus_Controles.Form_pai2
    {
       #region Globais
        /// <summary>
        /// Set by the insert loops when an insert or lookup fails and they stop early; the
        /// RunWorkerCompleted handlers read it on the UI thread and show the success message and
        /// close the form only while it is still false.
        /// </summary>
        Boolean error_ = false;
        /// <summary>
        /// Current line of the text file; the carrega_* loops assign it and the per-line routines
        /// read it by fixed offsets instead of taking a parameter.
        /// </summary>
        String linha_ = null;
        /// <summary>
        /// Scratch buffer for SQL text shared by the loaders, vincula_cliente,
        /// verifica_produto_incluso and the product insert loop; each use overwrites it right
        /// before running, so it carries nothing between calls.
        /// </summary>
        String str_ = null;
        /// <summary>
        /// State abbreviation found by verifica_cadastro_endereco for the current customer's city.
        /// validacao_clientes reads it afterwards for the I.E. check and the uf column, so the
        /// address check must run first. It is not reset per line, but a line whose address check
        /// fails never reaches those reads.
        /// </summary>
        String uf_ = null;
        /// <summary>
        /// Per-line validation message, reset to null before each line and set by whichever check
        /// fails. A non-empty value at the end of a validator sends the line to the invalid table.
        /// </summary>
        String erro_ = null;
        /// <summary>
        /// Message of the most recent exception thrown while parsing a line. Each failure
        /// overwrites it, so after a load it holds only the last one, and any non-null value raises
        /// a single warning box. The libera_trava_* methods clear it before each load.
        /// </summary>
        String msg_erro_carregar_arquivo = null;

        /// <summary>
        /// Opened by the read-button handlers and consumed line by line by carrega_clientes or
        /// carrega_produtos, which close it once the loop ends.
        /// </summary>
        StreamReader sr_;
        /// <summary>
        /// Scratch row for clientes_validos, built and added within a single validacao_clientes
        /// call.
        /// </summary>
        System.Data.DataRow dr1;
        /// <summary>
        /// Scratch row for clientes_invalidos, filled only when erro_ is set at the end of
        /// validacao_clientes.
        /// </summary>
        System.Data.DataRow dr2;

        /// <summary>
        /// Current company id, read from application settings when the form is created. It scopes
        /// the product query, every estoque update and each empresa_clientes row written here.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Used only for its Cgc and Cpf check methods in verifica_cpf_cnpj.
        /// </summary>
        Meus_Controles.TextBox_global valida_cpf_cnpj = new Meus_Controles.TextBox_global();
        /// <summary>
        /// Checks a state registration against the uf_ found for the customer's city.
        /// </summary>
        Meus_Controles.mascara_validar_campos valida_ie = new Meus_Controles.mascara_validar_campos();

        /// <summary>
        /// Shared command helper. RetornaDataSet runs a query, RetornaScalar returns one id, and
        /// RetornaUpdate runs one command or a list of commands, returning an Int64 that callers
        /// treat as success only when it is greater than zero.
        /// </summary>
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();

        /// <summary>
        /// record_id and cgc_cic of every row in diversos, loaded once per customer file and
        /// searched with Select for each line's document number.
        /// </summary>
        System.Data.DataTable TableTodosClientesPostgreSQL;
        /// <summary>
        /// Every city name with its state abbreviation, used to confirm a customer's city and to
        /// find its uf_.
        /// </summary>
        System.Data.DataTable TableCidadesEstados;
        /// <summary>
        /// This company's stock joined with its sale price, loaded once per product file. A code
        /// found here counts as an existing product.
        /// </summary>
        System.Data.DataTable TableTodosProdutosEmpresaPostgreSQL;
        /// <summary>
        /// All rows of the unidade table, searched by abreviado to pick a product's unit id.
        /// </summary>
        System.Data.DataTable TableUnidades;

        /// <summary>
        /// Companies whose file layout the parsers handle. For any other Empresa the per-line
        /// routines do nothing, so both grids stay empty and the integrate and export buttons stay
        /// disabled.
        /// </summary>
        List<int> ids_empresas = new List<int>(){ 38318,
                                                  23034,
                                                  23033,
                                                  27644,
                                                   72005,
                                                   111897,
                                                   130325,
                                                   135714,
                                                   38300,
                                                   140177,
                                                   148130
        };
        #endregion
       #region Eventos
        public Es_01_00()
        {
            // Only builds the controls and DataSet tables; the lookup tables and the reader are
            // loaded later, when a read button is pressed.
            InitializeComponent();

        }
        #endregion
       #region Funções
        #region Primarias Cliente
        /// <summary>
        /// Lets the user pick a file and loads it synchronously on the UI thread. Cancelling the
        /// dialog leaves the form as it was.
        /// </summary>
        private void btn_ler_txt_clientes_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                sr_ = File.OpenText(openFileDialog1.FileName);
                Regex r = new Regex("\r\n");
                string u;
                u = sr_.ReadToEnd();
                sr_.Close();
                int numberOfLines = r.Matches(u).Count + 1;

                // A fresh reader is needed because the previous one was read to the end and
                // closed; carrega_clientes reads this one from the start and closes it.
                sr_ = File.OpenText(openFileDialog1.FileName);
                progressBar1.Visible = false;
                label_carregando_inserindo.Visible = false;
                // Clearing both tables means rows from an earlier file do not mix with this one.
                // The in-file duplicate check in verifica_CpfCnpj_tabela_ClientesValidos looks
                // only at the current valid table.
                dts.Tables["clientes_validos"].Clear();
                dts.Tables["clientes_invalidos"].Clear();
                // Locks the customer buttons and removes the Produtos tab while loading;
                // libera_campos_carregamento, called at the end of carrega_clientes, reverses
                // both.
                libera_trava_campos_clientes(false);

                carrega_clientes();
            }
        }
        /// <summary>
        /// With false, disables the three customer buttons and removes the Produtos tab so the two
        /// flows cannot overlap. With true, it only re-enables the buttons and leaves the tab as it
        /// is. Every call also clears the last parse error.
        /// </summary>
        private void libera_trava_campos_clientes(Boolean situacao_)
        {
            msg_erro_carregar_arquivo = null;
            btn_ler_txt_clientes.Enabled = situacao_;
            btn_integrar_clientes.Enabled = situacao_;
            btn_exportar_clientes.Enabled = situacao_;
            if (!situacao_) tabControl1.TabPages.Remove(tabPage_produtos);            
        }
        /// <summary>
        /// Loads the two lookup tables, then passes each line to rotina_empresa_clientes. A line
        /// that throws is skipped and its message kept, so one bad line does not stop the rest of
        /// the file.
        /// </summary>
        private void carrega_clientes()
        {
            // Documents from all of diversos are fetched, not only this company's, so a document
            // already registered anywhere is linked rather than inserted again.
            str_ =  "SELECT record_id,cgc_cic FROM diversos";
            TableTodosClientesPostgreSQL = sql_.RetornaDataSet(str_).Tables[0];

            // validacao_clientes matches nome_cidade by exact equality against the upper-cased,
            // accent-stripped city taken from the file.
            str_ = "SELECT c.nome_cidade, e.uf FROM cidades c, estados e WHERE c.estado_id = e.record_id ORDER BY c.nome_cidade";
            TableCidadesEstados = sql_.RetornaDataSet(str_).Tables[0];

            linha_ = null;
            int contador_linha = 0;
            while ((linha_ = sr_.ReadLine()) != null)
            {
                erro_ = null;
                contador_linha++;
                rotina_empresa_clientes();
            }
            sr_.Close();
            // Shown once after the whole file, carrying only the last error message, not one per
            // failed line.
            if(!String.IsNullOrEmpty(msg_erro_carregar_arquivo)) MessageBox.Show("Problemas ao ler arquivo .TXT\nVerifique se o arquivo selecionado corresponde aos clientes da empresa !!!\n\n[Erro]\n" + msg_erro_carregar_arquivo,"ATENÇÃO !!!",MessageBoxButtons.OK,MessageBoxIcon.Hand);
            // Re-enables reading, restores the Produtos tab and enables export or integration only
            // for tables that received rows.
            libera_campos_carregamento();
        }
        /// <summary>
        /// Reads one customer line by offset: name at 6 (40 characters), document at 47 (14), a
        /// combined address field at 62 (50) and city at 113 (14). Fantasia, I.E., phone and e-mail
        /// are passed empty. A line too short for these offsets throws, and the catch stores the
        /// message and drops the line.
        /// </summary>
        private void rotina_empresa_clientes()
        {
            if(ids_empresas.Contains(Empresa))
            { 
                try
                {
                    // The RetornaNumeros result of the whole 50-character address field is passed
                    // in the xnumero_imovel position, so it becomes the house number;
                    // validacao_clientes later cuts it to six characters.
                    string cpf = padrao.utilitarios.RetornaNumeros(linha_.Substring(62, 50));

                    Boolean tem_numero = false;

                    string nome_ = String.Empty;
                    string rua_ = String.Empty;

                    // nome_ collects the street words despite its name, and rua_ collects the
                    // neighbourhood words. Both are passed as the street and neighbourhood
                    // arguments below.
                    string[] nome_1 = linha_.Substring(62, 50).Split(' ');

                    // Words up to and including the first token whose RetornaNumeros result
                    // converts to an Int32 go to nome_, and later words go to rua_. Because the
                    // flag is set after the append, the numeric token stays in the street. For
                    // example, "RUA A 10 CENTRO" gives street "RUA A 10" and neighbourhood
                    // "CENTRO" when "10" is the first token that converts. Empty tokens from
                    // repeated spaces are appended too.
                    for (int i = 0; i < nome_1.Length; i++)
                    {                   
                        if (tem_numero)
                        {
                            rua_ = rua_ + nome_1[i] + " ";
                        }
                        else
                        {
                            nome_ = nome_ + nome_1[i] + " ";
                        }
                        try
                        {
                            // Serves only as a test. When the conversion throws, the catch leaves
                            // the flag unchanged and the loop continues.
                            Int32 x = Convert.ToInt32(padrao.utilitarios.RetornaNumeros(nome_1[i].Trim()));
                            tem_numero = true;
                        }
                        catch { }
                    }

                    // The city field is only 14 characters, so longer names arrive cut off; the
                    // prefix check below restores one such name to its full form.
                    string cidade = linha_.Substring(113, 14).Trim();
                    try
                    {
                        // Substring(0, 7) throws for cities shorter than seven characters, and the
                        // empty catch leaves those unchanged.
                        if (cidade.Substring(0, 7) == "BOA ESP")
                            cidade = "BOA ESPERANCA DO SUL";
                    }
                    catch { }

                    // Only the four cities below get an eight-digit CEP. Every other city keeps
                    // this five-character default, which verifica_cadastro_endereco rejects for
                    // its length, so those customers land in the invalid grid with the CEP
                    // message.
                    string cep_ = "55555";
                    if (cidade.ToUpper() == "BOA ESPERANCA DO SUL")
                    {
                        cep_ = "14930000";
                    }
                    else
                    {
                        if (cidade.ToUpper() == "DOURADO")
                        {
                            cep_ = "13590000";
                        }
                        else
                        {
                            if (cidade.ToUpper() == "TRABIJU")
                            {
                                cep_ = "14935000";
                            }
                            else
                            {
                                // Compared after removing accents, so the name matches whether or
                                // not the file writes it with an accent.
                                if (utilitarios.RemoverAcentos(cidade).ToUpper() == "IBATE")
                                {
                                    cep_ = "14815000";
                                }
                            }
                        }
                    }

                    // Arguments are positional. The document comes from offset 47 and the name
                    // from offset 6; nome_ fills the street slot, the digit string the house
                    // number, and rua_ the neighbourhood. The derived CEP and city follow. Empty
                    // phone and e-mail come last; the empty phone is later stored as SN.
                    validacao_clientes(linha_.Substring(47, 14), linha_.Substring(6, 40), string.Empty,
                                       string.Empty, nome_, cpf, rua_, cep_, cidade, string.Empty,
                                       string.Empty);
                }
                catch (Exception ex) { msg_erro_carregar_arquivo = ex.Message; }
            }
        }
        /// <summary>
        /// Cleans every field, then checks in order: document length, check digits, non-empty name,
        /// not already in diversos, not already in this file, and address and city. For a CNPJ it
        /// also checks the I.E. The first failing check sets erro_, and a non-empty erro_ at the
        /// end adds an invalid row. Registered documents are linked to the company, and repeats
        /// within the file are dropped, with no row in either table.
        /// </summary>
        private void validacao_clientes(string xcpf_cnpj, string xnome, string xfantasia, string xie, string xrua,
                              string xnumero_imovel, string xbairro, string xcep,
                              string xcidade, string xfone, string xemail)
        {
            // Limpa os caracteres especiais e verifica se é um CPF/CNPJ Válido

            xcpf_cnpj = utilitarios.RemoverCaracteresEspeciais(xcpf_cnpj).Replace(".", "").Replace("-", "").Trim();
            // Quotes are stripped from every text value because the insert methods concatenate
            // these values between single quotes in SQL text, where a quote would end the literal.
            xnome = utilitarios.RemoverCaracteresEspeciais(xnome).Replace("'", "").Replace(";", "").Trim();
            xfantasia = utilitarios.RemoverCaracteresEspeciais(xfantasia).Replace("'", "").Replace(";", "").Trim();
            xie = utilitarios.RemoverCaracteresEspeciais(xie).Replace("'", "").Replace(".", "").Replace("-", "").Trim();
            xrua = utilitarios.RemoverCaracteresEspeciais(xrua).Replace("'", "").Replace(";", "").Trim();
            xnumero_imovel = utilitarios.RemoverCaracteresEspeciais(xnumero_imovel).Replace("'", "").Replace(";", "").Trim();
            xbairro = utilitarios.RemoverCaracteresEspeciais(xbairro).Replace("'", "").Replace(";", "").Replace("-", "").Trim();
            xcep = utilitarios.RemoverCaracteresEspeciais(xcep).Replace("'", "").Replace(";", "").Replace(".", "").Replace("-", "").Trim();
            // Accents are removed before the other characters so the result can equal nome_cidade
            // in the city lookup.
            xcidade = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(xcidade)).Replace("'", "").Replace(";", "").Trim();
            xfone = utilitarios.RemoverCaracteresEspeciais(xfone).Replace("'", "").Trim();
            xemail = utilitarios.RemoverCaracteresEspeciais(xemail).Replace("'", "").Trim();

            // An 11-character value takes the CPF path and a 14-character value the CNPJ path. The
            // message without the trailing marks distinguishes a length failure from a check-digit
            // failure.
            if (!string.IsNullOrEmpty(xcpf_cnpj) && (xcpf_cnpj.Length == 11 || xcpf_cnpj.Length == 14))
            {
                if (verifica_cpf_cnpj(xcpf_cnpj.Trim()))
                {
                    if (!string.IsNullOrEmpty(xnome.Trim()))
                    {
                        // A match means the customer already exists. vincula_cliente then links
                        // it, and since erro_ stays null the line appears in neither grid.
                        System.Data.DataRow[] vrow = TableTodosClientesPostgreSQL.Select("cgc_cic='" + xcpf_cnpj.Trim() + "'");
                        if (vrow.Length == 0)
                        {

                            // A second occurrence of a document within the same file is skipped
                            // silently.
                            if (!verifica_CpfCnpj_tabela_ClientesValidos(xcpf_cnpj))
                            {
                                // Besides validating, this call sets uf_, which the I.E. check and
                                // the uf column below depend on.
                                if (verifica_cadastro_endereco(xrua, xbairro, xcep, xcidade))
                                {
                                    // Applies only to CNPJ documents whose I.E. is not ISENTO and
                                    // is longer than 8 characters. With the current parser xie is
                                    // always empty, so this check is skipped.
                                    if (xcpf_cnpj.Length == 14 && xie.ToUpper()!="ISENTO" && xie.Length>8)
                                    {
                                        if(!valida_ie.InscricaoEstadual(xie,uf_))
                                            erro_ = "I.E inválida !!! ";
                                    }
                                    if (String.IsNullOrEmpty(erro_))
                                    {
                                        dr1 = dts.Tables["clientes_validos"].NewRow();
                                        dr1["cpf_cnpj"] = xcpf_cnpj;
                                        dr1["nome"] = xnome.ToUpper();
                                        dr1["ie"] = xie;
                                        dr1["fantasia"] = xfantasia.ToUpper();
                                        // Always false here, because this branch is reached only
                                        // when the document was not found in diversos.
                                        dr1["possui_cadastro"] = false;
                                        dr1["endereco"] = xrua.ToUpper();
                                        dr1["bairro"] = xbairro.ToUpper();
                                        dr1["cidade"] = xcidade.ToUpper();
                                        dr1["cep"] = xcep;
                                        dr1["uf"] = uf_;

                                        // A missing number is stored as SN, and a longer one is
                                        // cut to six characters, so "1234567" becomes "123456".
                                        if (String.IsNullOrEmpty(xnumero_imovel)) dr1["numero_imovel"] = "SN";
                                        else
                                            dr1["numero_imovel"] = xnumero_imovel.Length > 6 ? xnumero_imovel.Substring(0, 6) : xnumero_imovel;

                                        if (String.IsNullOrEmpty(xfone)) dr1["fone"] = "SN";
                                        else
                                            dr1["fone"] = xfone;

                                        // When ValidaEmail rejects the value, the column stays
                                        // DBNull. Its ToString in the insert loop is then an empty
                                        // string.
                                        if (utilitarios.ValidaEmail(xemail)) dr1["email"] = xemail;
                                        dts.Tables["clientes_validos"].Rows.Add(dr1);
                                    }
                                }
                            }

                        }
                        else
                        {
                            vincula_cliente(vrow);
                        }
                    }
                    else
                    {
                        erro_ = "Nome Inválido !!! ";
                    }
                }
                else
                {
                    erro_ = "CPF/CNPJ Inválido !!! ";
                }
            }
            else
                erro_ = "CPF/CNPJ Inválido";

            // The invalid row keeps the cleaned but not upper-cased values, together with the last
            // message set.
            if (!string.IsNullOrEmpty(erro_))
            {
                dr2 = dts.Tables["clientes_invalidos"].NewRow();
                dr2["cpf_cnpj2"] = xcpf_cnpj;
                dr2["nome2"] = xnome;
                dr2["ie2"] = xie;
                dr2["fantasia2"] = xfantasia;
                dr2["mensagem"] = erro_;
                dts.Tables["clientes_invalidos"].Rows.Add(dr2);
            }
        }
        /// <summary>
        /// Routes a 14-character value to Cgc and any other length to Cpf; the caller guarantees
        /// the length is 11 or 14.
        /// </summary>
        private Boolean verifica_cpf_cnpj(string campo_)
        {
            Boolean retorno_ = true;
            if (campo_.Length == 14)
            {
                if (valida_cpf_cnpj.Cgc(campo_))
                    retorno_ = true;
                else retorno_ = false;
            }
            else
            {
                if (valida_cpf_cnpj.Cpf(campo_))
                    retorno_ = true;
                else retorno_ = false;
            }
            return retorno_;
        }
        /// <summary>
        /// Uses the record_id of the first matching customer. It checks empresa_clientes for a link
        /// to the current company and, if none exists, inserts one with the same fixed defaults as
        /// insere_clientes_banco. This runs while the file is being read, so reading alone already
        /// writes links, before the user confirms integration.
        /// </summary>
        private void vincula_cliente(DataRow[] drow)
        {
            str_ = "SELECT record_id FROM empresa_clientes  WHERE empresa_id="+Empresa.ToString()+" AND cliente_id="+drow[0]["record_id"].ToString();
            System.Data.DataTable TableEmpresaCliente = sql_.RetornaDataSet(str_).Tables[0];
            if (TableEmpresaCliente.Rows.Count == 0)
            {
                // Booleans are written through bool.ToString as unquoted True or False, and the
                // timestamp as a quoted string in the current culture's format.
                str_ = "INSERT INTO empresa_clientes(empresa_id,cliente_id,tipo_cadastro,status,data,emite_nota,redespacho,calcula_impostos,situacao_cliente," +
                   "transportadora,faturamento,vencimento,plano_pagamento,conta_banco_id,cobranca,entrega,numero,limite_credito,comissao_vendedor,desconto,regime,tabela,iss,itens,endereco_nota,bloqueado_web,codigo_juro," +
                   "codigo_desconto,nro_dias_protesto,auxiliar,bloqueio,id_departamento,transportadora_id) values (" + Empresa.ToString() + "," + drow[0]["record_id"].ToString() + ",1," + true.ToString() + ",'" +
                   System.DateTime.Now.ToString() + "'," + false.ToString() + ",0,1," + true.ToString() + ",0,1,0,0,1,1,1,0,0,0,0," +
                   true.ToString() + ",1,0,1,1," + true.ToString() + ",0,0,0,0," + false.ToString() + ",0,0)";

                sql_.RetornaUpdate(str_);
            }
         }
        /// <summary>
        /// True when the document is already among the valid rows added from this file.
        /// </summary>
        private Boolean verifica_CpfCnpj_tabela_ClientesValidos(string cpf_cnpj)
        {
            DataRow[] drow = dts.Tables["clientes_validos"].Select("cpf_cnpj='" + cpf_cnpj + "'");
            if (drow.Length != 0) return true;
            else return false;
        }
        /// <summary>
        /// Checks in order: CEP of exactly 8 characters, street longer than one character,
        /// neighbourhood longer than one character, and a known city. The first failure sets erro_
        /// and returns false; success sets uf_. For example, a mapped city whose address field has
        /// no numeric token leaves rua_ empty and fails with the neighbourhood message.
        /// </summary>
        private Boolean verifica_cadastro_endereco(String yendereco, string ybairro, String ycep, String ycidade)
        {
            Boolean sts_ = false;

            if (ycep.Length == 8)
            {
                if (!string.IsNullOrEmpty(yendereco) && yendereco.Length > 1)
                {
                    if (!string.IsNullOrEmpty(ybairro) && ybairro.Length > 1)
                    {
                        // The city is upper-cased and stripped the same way as in the validator.
                        // If several rows share the name, the first one decides uf_.
                        DataRow[] vrow = TableCidadesEstados.Select("nome_cidade='" + utilitarios.RemoverCaracteresEspeciais(ycidade.ToUpper()) + "'");
                        if (vrow.Length != 0)
                        {
                            sts_ = true;
                            uf_ = vrow[0]["uf"].ToString();
                        }
                        else
                        {
                            erro_ = "Cidade não localizada !!!";
                            return sts_;
                        }
                    }
                    else
                    {
                        erro_ = "Bairro esta nulo !!!";
                        return sts_;
                    }

                }
                else
                {
                    erro_ = "Rua não pode ser nulo !!!";
                    return sts_;
                }
            }
            else
            {
                erro_ = "Tamanho do CEP Inválido !!!";
                return sts_;
            }

            return sts_;
        }
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Reports 0, then runs carrega_clientes on the worker thread. sr_ must already be
            // open, because carrega_clientes reads from it and closes it.
            backgroundWorker1.ReportProgress(0);
            carrega_clientes();
            
        }
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {           
        }
        /// <summary>
        /// TabPages.Add appends, so the Produtos tab returns after Clientes. Export and integrate
        /// are enabled separately: a file with only invalid lines allows export but not
        /// integration.
        /// </summary>
        private void libera_campos_carregamento()
        {
            label_carregando_inserindo.Visible = false;
            btn_ler_txt_clientes.Enabled = true;
            tabControl1.TabPages.Add(tabPage_produtos);
            if (dts.Tables["clientes_invalidos"].Rows.Count > 0)  btn_exportar_clientes.Enabled = true;
            if (dts.Tables["clientes_validos"].Rows.Count > 0) btn_integrar_clientes.Enabled = true;
        }
        private void btn_exportar_clientes_Click(object sender, EventArgs e)
        {
            // Hands the invalid-customers grid to the Excel helper, which exports its rows.
            Meus_Controles.Excel ex_ = new Meus_Controles.Excel();
            ex_.exportar(this.grid_clientes_invalidos);
        }
        private void btn_integrar_clientes_Click(object sender, EventArgs e)
        {
            // After confirmation, sets the bar's Maximum to the row count so each
            // ReportProgress(i) advances one step. It then locks the customer controls, hides
            // Produtos and starts the insert worker. RunWorkerAsync returns at once, and the rest
            // happens on the worker thread.
            if (MessageBox.Show("Deseja realmente inserir os Clientes no banco de dados ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                progressBar1.Visible = true;
                progressBar1.Value = 0;
                progressBar1.Maximum = dts.Tables["clientes_validos"].Rows.Count;
                label_carregando_inserindo.Text = "Inserindo...";
                label_carregando_inserindo.Visible = true;
                libera_trava_campos_clientes(false);
                backgroundWorker_insere_clientes.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Runs on the worker thread. For each valid row, it inserts into diversos, reads back
        /// record_id by document and sends one list of dependent inserts. If that list reports
        /// nothing or throws, the diversos row is deleted. Any exception shows a message, sets
        /// error_ and stops the loop; customers handled earlier remain in the database.
        /// </summary>
        private void insere_clientes_banco()
        {      
             String str_insert = null;
             Int64 id_cliente = 0;
             Int64 resultado_update = 0;
             Int32 tipo_ = 0;
             error_ = false;

            for (int i = 0; i <dts.Tables["clientes_validos"].Rows.Count; i++)
             {
                 // i runs from 0 to Count - 1, so it stays within the Maximum set in
                 // btn_integrar_clientes_Click.
                 backgroundWorker_insere_clientes.ReportProgress(i);

                 // A 14-character document gives 2 and an 11-character one gives 1. The same value
                 // later chooses between diversos_fisica and diversos_juridica.
                 tipo_ = dts.Tables["clientes_validos"].Rows[i]["cpf_cnpj"].ToString().Trim().Length > 11 ? 2 : 1;

                 str_insert = "INSERT INTO diversos(nome,cgc_cic,razao,data,status,atividade_id,tipo_cliente,matriz,classificacao) values ('" + dts.Tables["clientes_validos"].Rows[i]["nome"].ToString().Trim() + "','" +
                                                                                                                                                        dts.Tables["clientes_validos"].Rows[i]["cpf_cnpj"].ToString().Trim() + "'," +
                                                                                                                                                        tipo_.ToString() + ",'" +
                                                                                                                                                        System.DateTime.Now.ToString() + "'," +
                                                                                                                                                        true.ToString() + "," +
                                                                                                                                                        4.ToString() + "," +
                                                                                                                                                        1.ToString() + "," +
                                                                                                                                                        0.ToString() + "," +
                                                                                                                                                        true.ToString() + ")";
                try
                {
                    // A failed diversos insert ends the whole run, not just this customer.
                    resultado_update = sql_.RetornaUpdate(str_insert);
                }
                catch (Exception ex)
                {
                    error_ = true;
                    MessageBox.Show("Problemas ao tentar inserir cliente na tabela diversos !!!" + "\n\n" + ex.Message);
                    return;
                }
                 // A zero count skips the customer without an error and without dependent rows.
                 if (resultado_update > 0)
                 {
                     id_cliente = 0;
                     // The id is looked up by document because RetornaUpdate returns only a count,
                     // so cgc_cic must locate the row just inserted.
                     String str_id = "Select record_id FROM diversos WHERE cgc_cic='" + dts.Tables["clientes_validos"].Rows[i]["cpf_cnpj"].ToString().Trim() + "'";
                     try
                     {
                         id_cliente = sql_.RetornaScalar(str_id);                                 
                     }
                     catch (Exception ex)
                     {
                         error_ = true;
                         MessageBox.Show("Problemas puxar record_id do cliente !!!" + "\n\n" + ex.Message);
                         return;
                     }
                     // An id of zero skips the dependents for this customer and moves on.
                     if (id_cliente > 0)
                     {
                         Mestre.classes.comandos_sql transacao = new Mestre.classes.comandos_sql();
                         try
                         {
                             // Collects, in order, the phone contact (tipo 1), the e-mail contact
                             // (tipo 3), the address, the person-type row and the company link.
                             // All go to one RetornaUpdate call.
                             List<string> comandos = new List<string>();

                             //Telefone
                             str_insert = "INSERT INTO diversos_contatos(empresa_id,tipo,descricao,complemento,local) values (" +
                                          id_cliente.ToString() + ",1,'" +
                                          dts.Tables["clientes_validos"].Rows[i]["fone"].ToString().Trim() + "','',1)";
                             comandos.Add(str_insert);

                             //email
                             str_insert = "INSERT INTO diversos_contatos(empresa_id,tipo,descricao,complemento,local) values (" +
                                          id_cliente.ToString() + ",3,'" +
                                          dts.Tables["clientes_validos"].Rows[i]["email"].ToString().Trim() + "','',1)";
                             comandos.Add(str_insert);

                             //Endereço
                             String numero_imovel = dts.Tables["clientes_validos"].Rows[i]["numero_imovel"].ToString().Trim();
                             if (String.IsNullOrEmpty(dts.Tables["clientes_validos"].Rows[i]["numero_imovel"].ToString().Trim())) numero_imovel = "SN";

                             str_insert = "INSERT INTO diversos_enderecos(empresa_id,tipo_endereco,numero_imovel,cep,endereco,cidade,bairro,estado) values (" +
                                          id_cliente.ToString() + ",1,'" +
                                          numero_imovel + "','" +
                                          dts.Tables["clientes_validos"].Rows[i]["cep"].ToString().Trim() + "','" +
                                          dts.Tables["clientes_validos"].Rows[i]["endereco"].ToString().Trim() + "','" +
                                          dts.Tables["clientes_validos"].Rows[i]["cidade"].ToString().Trim() + "','" +
                                          dts.Tables["clientes_validos"].Rows[i]["bairro"].ToString().Trim() + "','" +
                                          dts.Tables["clientes_validos"].Rows[i]["uf"].ToString().Trim() + "')";
                             comandos.Add(str_insert);

                             if(tipo_==1)
                             {
                                 // The file supplies no birth date, so a fixed 01/01/0001 value is
                                 // written, converted and re-formatted with the current culture.
                                 str_insert = "INSERT INTO diversos_fisica(nascimento,empresa_id) values ('" +
                                              Convert.ToDateTime("01/01/0001").ToString() + "'," +
                                              id_cliente.ToString() + ")";
                                comandos.Add(str_insert);
                             }
                             else
                             {
                                 // I.E. and fantasia come from the row; with the current parser
                                 // both are empty strings.
                                 str_insert = "INSERT INTO diversos_juridica(empresa_id,inscricao_estadual,nome_fantasia,tipo_empresa,matriz_filial,matriz_id) values (" + 
                                              id_cliente.ToString() + ",'" +
                                              dts.Tables["clientes_validos"].Rows[i]["ie"].ToString().Trim() + "','" + 
                                              dts.Tables["clientes_validos"].Rows[i]["fantasia"].ToString().Trim() + "',1,1,0)";
                                 comandos.Add(str_insert);                                
                             }

                             str_insert = "INSERT INTO empresa_clientes(empresa_id,cliente_id,tipo_cadastro,status,data,emite_nota,redespacho,calcula_impostos,situacao_cliente," +
                                          "transportadora,faturamento,vencimento,plano_pagamento,conta_banco_id,cobranca,entrega,numero,limite_credito,comissao_vendedor,desconto,regime,tabela,iss,itens,endereco_nota,bloqueado_web,codigo_juro," +
                                          "codigo_desconto,nro_dias_protesto,auxiliar,bloqueio,id_departamento,transportadora_id) values (" + Empresa.ToString() + "," + id_cliente.ToString() + ",1," + true.ToString() + ",'" +
                                          System.DateTime.Now.ToString() + "'," + false.ToString() + ",0,1," + true.ToString() + ",0,1,0,0,1,1,1,0,0,0,0," +
                                          true.ToString() + ",1,0,1,1," + true.ToString() + ",0,0,0,0," + false.ToString() + ",0,0)";
                             comandos.Add(str_insert);

                             // A result of zero or less deletes the diversos row just inserted,
                             // and the loop then continues with the next customer.
                             Int64 resultado_update2 = sql_.RetornaUpdate(comandos);
                             if (resultado_update2 <= 0)
                             {
                                 str_insert = "DELETE FROM diversos WHERE record_id=" + id_cliente.ToString();
                                 sql_.RetornaUpdate(str_insert);
                             }
                         }
                         catch (Exception ex)
                         {                           
                             // On an exception the diversos row is also deleted, but the run stops
                             // after the message instead of continuing.
                             str_insert = "DELETE FROM diversos WHERE record_id=" + id_cliente.ToString();
                             sql_.RetornaUpdate(str_insert);
                             error_ = true;
                             MessageBox.Show("Problemas ao tentar inserir dados !!!"+"\n" + dts.Tables["clientes_validos"].Rows[i]["nome"].ToString() + "\n\n" + ex.Message);
                             return;
                         }
                     }
                 }
             }
        }
        private void backgroundWorker_insere_clientes_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Reports 0 first so the bar resets before the first row is processed.
            backgroundWorker_insere_clientes.ReportProgress(0);
            insere_clientes_banco();   
        }
        private void backgroundWorker_insere_clientes_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }
        private void backgroundWorker_insere_clientes_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Only a run without errors resets the bar, shows success and closes the form. After a
            // failure this handler does nothing, so controls locked before the run stay as they
            // were.
            if (!error_)
            {
                progressBar1.Value = 0;
                MessageBox.Show("Clientes inseridos com sucesso !!!");
                Close();
            }
        }
        #endregion
        #region Primarias Produtos
        /// <summary>
        /// Product counterpart of btn_ler_txt_clientes_Click: picks a file, reopens a reader at its
        /// start, clears both product tables and loads synchronously on the UI thread.
        /// </summary>
        private void btn_ler_txt_produtos_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                sr_ = File.OpenText(openFileDialog1.FileName);
                Regex r = new Regex("\r\n");
                string u;
                u = sr_.ReadToEnd();
                sr_.Close();
                int numberOfLines = r.Matches(u).Count + 1;

                sr_ = File.OpenText(openFileDialog1.FileName);
                progressBar1.Visible = false;
                label_carregando_inserindo.Visible = false;
                dts.Tables["produtos_validos"].Clear();
                dts.Tables["produtos_invalidos"].Clear();
                // Locks the product buttons and removes the Clientes tab while loading;
                // libera_campos_carregamento_produtos reverses both.
                libera_trava_campos_produtos(false);

                carrega_produtos();
            }
        }
        /// <summary>
        /// With false, disables the three product buttons and removes the Clientes tab. With true,
        /// it only re-enables the buttons. Every call clears the last parse error.
        /// </summary>
        private void libera_trava_campos_produtos(Boolean situacao_)
        {
            msg_erro_carregar_arquivo = null;
            btn_ler_txt_produtos.Enabled = situacao_;
            btn_integrar_produtos.Enabled = situacao_;
            btn_exportar_produtos.Enabled = situacao_;
            if(!situacao_) tabControl1.TabPages.Remove(tabPage_clientes);
        }
        /// <summary>
        /// Loads the company's stock and the units, then passes each line to
        /// rotina_produtos_empresa. A line that throws is skipped, with its message kept for the
        /// summary box.
        /// </summary>
        private void carrega_produtos()
        {
            dts.Tables["produtos_validos"].Clear();
            dts.Tables["produtos_invalidos"].Clear();

            // The inner join with estoque_venda means a code with no sale-price row is missing
            // from the lookup and is treated as a new product.
            str_ = "SELECT e.codigo, e.nome, e.icmsv, e.custo_mercadoria, e.cf_codigo, e.cfo_saida, e.st, ev.valor FROM estoque e, estoque_venda ev " +
                    "WHERE e.empresa_id=" + Empresa.ToString() +
                    " AND ev.empresa_id=e.empresa_id AND ev.codigo=e.codigo";
            TableTodosProdutosEmpresaPostgreSQL = sql_.RetornaDataSet(str_).Tables[0];

            str_ = "SELECT * FROM unidade";
            TableUnidades = sql_.RetornaDataSet(str_).Tables[0];

            linha_ = null;
            int contador_linha = 0;
            while ((linha_ = sr_.ReadLine()) != null)
            {
                erro_ = null;
                contador_linha++;
                rotina_produtos_empresa();
            }
            sr_.Close();
            // Shown once after the whole file, with only the last parse error; each bad line has
            // already shown its own box.
            if (!String.IsNullOrEmpty(msg_erro_carregar_arquivo)) MessageBox.Show("Problemas ao ler arquivo .TXT\nVerifique se o arquivo selecionado corresponde aos produtos da empresa !!!\n\n[Erro]\n" + msg_erro_carregar_arquivo, "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            libera_campos_carregamento_produtos();
        }
        /// <summary>
        /// Reads one product line by offset: code 0 (8 characters), brand 9 (15), name at 25 and
        /// 51, cost 67 (9), ICMS rate 77 (4), NCM 82 (8), then 3 characters at 91 and 4 at 95. The
        /// last three keep defaults when the line is too short. Offsets up to 80 are required, and
        /// a shorter line throws to the catch.
        /// </summary>
        private void rotina_produtos_empresa()
        {
            if (ids_empresas.Contains(Empresa))
            {
                try
                {                
                    // Parsed with the current culture. A zero rate marks the product as FF; any
                    // other rate leaves the tax situation empty.
                    double aliq__ = Convert.ToDouble(linha_.Substring(77, 4));
                    String aliq_ = String.Empty;

                    if (aliq__ == 0) aliq_ = "FF";

                    double csm_ = 0;
                    if (!string.IsNullOrEmpty(linha_.Substring(67, 9)))
                    {
                        // The sale price is cost times 1.20 rounded to two decimals: 10.00 gives
                        // 12.00 and 8.35 gives 10.02. It is passed in the xvalor_venda slot.
                        csm_ = Math.Round((Convert.ToDouble(linha_.Substring(67, 9)) * 1.20),2);
                    }
                    // Joins two trimmed name segments with a space; the validator later cuts the
                    // result to 50 characters.
                    string nome_p = linha_.Substring(25, 25).Trim() + " " + linha_.Substring(51, 15).Trim();
                    
                    String yncm= String.Empty;
                    // Defaults used when a line is too short for the optional fields below; each
                    // field has its own catch so one missing field does not lose the others.
                    String ycfop = "000";
                    String ycst = "5102";

                    try
                    {
                        yncm = linha_.Substring(82, 8).Trim();
                    } catch { }

                    try
                    {
                        ycfop = linha_.Substring(91, 3).Trim();
                    }
                    catch { }

                    try
                    {
                        ycst = linha_.Substring(95, 4).Trim();
                    }
                    catch { }

                    // Arguments are positional. The 4-character value from offset 95 fills the
                    // xcfop slot and the 3-character value from 91 fills xcst, matching the
                    // lengths checked there. Type and quantity are 1; IPI, IVA, reduction and
                    // weight are 0; the brand comes from offset 9, the unit is PC and csosn is
                    // empty.
                    valida_monta_campos_produtos(nome_p, linha_.Substring(0, 8), "1", "1",
                                                 linha_.Substring(67, 9), "0",
                                                 aliq__.ToString(), "0", "0", ycst, ycfop, string.Empty, linha_.Substring(9, 15), "0", aliq_, csm_.ToString(), "PC",yncm);
                }
                catch (Exception ex)
                {
                    // Besides recording the message for the summary, a box is shown for each
                    // failing line.
                    msg_erro_carregar_arquivo = ex.Message;
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Cleans the fields and rejects lines without a name or with a code of 25 or more
        /// characters. Codes already in stock are handed to verifica_produto_incluso, and repeats
        /// within the file are dropped. Remaining lines fill a row field by field, which is added
        /// to produtos_validos only if no check set erro_; otherwise an invalid row records the
        /// code, name, brand and message.
        /// </summary>
        private void valida_monta_campos_produtos(string xnome_produto, string xcodigo,
                                                  string xtipo_produto, string xquantidade, string xpreco_custo,
                                                  string xr_b_icms, string xaliquota_icms, string xaliquota_ipi,
                                                  string xiva, string xcfop, string xcst, string xcsosn, string xmarca, string xpeso, string xalicota_tributaria,
                                                  string xvalor_venda, string xunidade,string xncm)
        {
            // Reset here as well as in the loader, so the method can be called on its own without
            // a stale message.
            erro_ = null;

            xnome_produto = utilitarios.RemoverCaracteresEspeciais(xnome_produto).Replace("'", "").Trim().ToUpper();
            xcodigo = xcodigo.Replace("\\", "").Replace("*", "").Replace("?", "")
                            .Replace("<", "").Replace(">", "").Replace("<", "")
                            .Replace(":", "").Replace("|", "").Replace("§", "")
                            .Replace("€", "").Replace("'", "").Replace("¥", "").Trim();

            xncm = padrao.utilitarios.RemoverCaracteresEspeciais(xncm.Trim()).Replace("'", "");
            xcst = padrao.utilitarios.RemoverCaracteresEspeciais(xcst.Trim()).Replace("'", "");
            xcfop = padrao.utilitarios.RemoverCaracteresEspeciais(xcfop.Trim()).Replace("'", "");
            xmarca = padrao.utilitarios.RemoverCaracteresEspeciais(xmarca.Trim()).Replace("'", "").ToUpper();
           
            try
            {
                double x = Convert.ToDouble(xpreco_custo);
            }
            catch 
            {
                xpreco_custo = "0";
            }

            try
            {
                double y = Convert.ToDouble(xvalor_venda);
            }
            catch
            {
                xvalor_venda = "0";
            }

            if (!string.IsNullOrEmpty(xnome_produto))
            {
                if (!string.IsNullOrEmpty(xcodigo) && xcodigo.Length < 25)
                {
                    // For an existing product this updates the database and returns true. The line
                    // then appears in neither grid, because erro_ stays null.
                    if (!verifica_produto_incluso(xcodigo,Convert.ToDouble(xpreco_custo),Convert.ToDouble(xvalor_venda), xnome_produto,xaliquota_icms,xncm, xcfop,xcst))
                    {
                        // A code repeated within the same file is skipped silently after its first
                        // valid occurrence.
                        if (!verifica_codigo_tabela_ProdutosValidos(xcodigo))
                        {
                            DataRow dr01 = dts.Tables["produtos_validos"].NewRow();

                            dr01["codigo"]= xcodigo.Length > 24 ? xcodigo.Substring(0, 24) : xcodigo;

                            dr01["nome_produto"] = xnome_produto.Length > 50 ? xnome_produto.Substring(0, 50) : xnome_produto;

                            dr01["tipo"] = Convert.ToInt16(xtipo_produto);

                            // Spaces are removed, and the NCM must be exactly 8 characters. On
                            // failure the row is still filled, but it is not added at the end.
                            xncm = xncm.Replace(" ", "").Trim();
                            if (xncm.Length != 8)
                            {
                                erro_ = "NCM inválido!";
                            }
                            dr01["cf_codigo"] = xncm.Length > 15 ? xncm.Substring(0, 15) : xncm;
                            
                            // Each check from here on overwrites erro_, so the invalid grid shows
                            // only the last failing message. For example, a bad NCM together with
                            // a three-character CFOP shows the CFOP message.
                            if (!string.IsNullOrEmpty(xquantidade.ToString().Trim()))
                            {
                                try
                                {
                                    dr01["quantidade"] = Convert.ToDouble(xquantidade.ToString().Trim());
                                }
                                catch { erro_ = "Quantidade inválida !!!"; }
                            }
                            else
                                erro_ = "Quantidade inválida !!!";

                            if (!string.IsNullOrEmpty(xpreco_custo.ToString().Trim()))
                            {
                                try
                                {
                                    dr01["custo_mercadoria"] = Convert.ToDouble(xpreco_custo.ToString().Trim());
                                }
                                catch { erro_ = "Preço Custo Inválido !!!"; }
                            }
                            else
                                erro_ = "Preço Custo Inválido !!!";


                            if (!string.IsNullOrEmpty(xr_b_icms.ToString().Trim()))
                            {
                                try
                                {
                                    dr01["r_b_icms"] = Convert.ToDouble(xr_b_icms.ToString().Trim());
                                }
                                catch { erro_ = "Valor da Redução de Base Inválido !!!"; }
                            }
                            else
                                erro_ = "Valor da Redução de Base Inválido !!!";


                            if (!string.IsNullOrEmpty(xaliquota_icms.ToString().Trim()))
                            {
                                try
                                {
                                    dr01["icmsv"] = Convert.ToDouble(xaliquota_icms.ToString().Trim());
                                }
                                catch { erro_ = "Alíquota ICMS inválido !!!"; }
                            }
                            else
                                erro_ = "Alíquota ICMS inválido !!!";

                            if (!string.IsNullOrEmpty(xpeso.ToString().Trim()))
                            {
                                try
                                {
                                    dr01["peso"] = Convert.ToDouble(xpeso.ToString().Trim());
                                }
                                catch { erro_ = "Peso Inválido !!!"; }
                            }
                            else
                                erro_ = "Peso Inválido !!!";

                            if (!string.IsNullOrEmpty(xaliquota_ipi.ToString().Trim()))
                            {
                                try
                                {
                                    dr01["percentual_ipi"] = Convert.ToDouble(xaliquota_ipi.ToString().Trim());
                                }
                                catch { erro_ = "% Ipi Inválido !!!"; }
                            }
                            else
                                erro_ = "% Ipi Inválido !!!";

                            // This value has no try block, so an unparseable IVA throws out to
                            // rotina_produtos_empresa's catch and the line is lost from both
                            // grids. With the current caller it is always "0".
                            if (!string.IsNullOrEmpty(xiva.ToString().Trim()))
                            {
                                dr01["iva"] = string.IsNullOrEmpty(xiva.ToString().Trim()) ? 0 : Convert.ToDouble(xiva.ToString().Trim());
                            }
                            else
                                erro_ = "% IVA Inválido !!!";

                            if (!string.IsNullOrEmpty(xvalor_venda.ToString().Trim()))
                            {
                                try
                                {
                                    dr01["valor_venda"] = Convert.ToDouble(xvalor_venda.ToString().Trim());
                                }
                                catch { erro_ = "Preço Venda Inválido !!!"; }
                            }
                            else
                                erro_ = "Preço Venda Inválido !!!";

                            // A CST of exactly three characters is kept; anything else is stored
                            // as "000".
                            if (string.IsNullOrEmpty(xcst))
                                dr01["st"] = "000";
                            else
                            {
                                if (xcst.Length == 3)
                                    dr01["st"] = xcst;
                                else
                                    dr01["st"] = "000";
                            }
                            // A CFOP that is not exactly four characters is an error. The column
                            // still gets a value, defaulting to "5102" when shorter, so the row is
                            // complete before the final check.
                            String yri = xcfop.Replace(" ", "").Trim();
                            if (yri.Length != 4)
                            {
                                erro_ = "CFOP de saída inválido!";
                            }
                            if (string.IsNullOrEmpty(yri) || yri.Length < 4) dr01["cfo_saida"] = "5102";
                            else
                                dr01["cfo_saida"] = yri;

                            dr01["marca"] = xmarca.Length > 20 ? xmarca.Substring(0, 24) : xmarca;

                            // Only FF, NN, II or empty pass through unchanged; any other code
                            // becomes NN, so "XX" is stored as NN.
                            if (xalicota_tributaria.Trim() == "FF" ||
                                     xalicota_tributaria.Trim() == "NN" ||
                                     xalicota_tributaria.Trim() == "II" ||
                                     string.IsNullOrEmpty(xalicota_tributaria.Trim()))
                                dr01["aliquota"] = xalicota_tributaria.Trim();
                            else
                                dr01["aliquota"] = "NN";

                            // Default unit used when no unidade row's abreviado equals xunidade.
                            // With the current caller the search looks for PC, and the first match
                            // replaces both name and id.
                            dr01["unidade"] = "UN";
                            dr01["unidade_id"] = 3;

                            // Se diferente de UNIDADE
                            for (int i = 0; i < TableUnidades.Rows.Count; i++)
                            {
                                if (TableUnidades.Rows[i]["abreviado"].ToString().Trim() == xunidade.Trim())
                                {
                                    dr01["unidade"] = xunidade.Trim();
                                    dr01["unidade_id"] = Convert.ToInt32(TableUnidades.Rows[i]["record_id"]);
                                    break;
                                }
                            }

                            // Only rows that passed every check are added; otherwise the block
                            // below records the line as invalid.
                            if (string.IsNullOrEmpty(erro_)) dts.Tables["produtos_validos"].Rows.Add(dr01);
                        }                      
                    }
                    else
                    {
                    }
                }
                else
                {
                    erro_ = "Código do produto inválido !!!"; 
                }
            }
            else
            { 
                erro_ = "Nome do produto inválido !!!";
            }

            if (!string.IsNullOrEmpty(erro_))
            {
                DataRow dr99 = dts.Tables["produtos_invalidos"].NewRow();
                dr99["codigo2"]=xcodigo;
                dr99["nome_produto2"]=xnome_produto;
                dr99["marca2"]=xmarca;
                dr99["mensagem2"] = erro_;
                dts.Tables["produtos_invalidos"].Rows.Add(dr99);
            }        
        }      
        /// <summary>
        /// Looks up the code in the company's loaded stock. For an existing code it compares each
        /// field with the file's value, issues one UPDATE per differing field and returns true,
        /// even when nothing differed. These updates run immediately while the file is read, before
        /// the user presses Integrar. The ids_empresas check is always true for the current caller.
        /// </summary>
        private Boolean verifica_produto_incluso(String codigo_,Double preco_custo,Double preco_venda,String produto,String aliquota_icms,String ncm_,String cfop_,String cst_)
        {
            DataRow[] vrow = TableTodosProdutosEmpresaPostgreSQL.Select("codigo='" + codigo_ + "'");
            if (vrow.Length == 0)
                return false;
            else
            {
                if (ids_empresas.Contains(Empresa))
                {
                    // The pair of comparisons is a not-equal test on the double values; equal
                    // costs produce no UPDATE.
                    if (Convert.ToDouble(vrow[0]["custo_mercadoria"]) > preco_custo ||
                        Convert.ToDouble(vrow[0]["custo_mercadoria"]) < preco_custo)
                    {
                        // Doubles format with the current culture, so a value like 12,5 is turned
                        // into 12.5 before it goes into the SQL text.
                        str_ = "UPDATE estoque SET custo_mercadoria = " + preco_custo.ToString().Replace(",",".") + " WHERE empresa_id = "+Empresa.ToString()+" AND codigo = '"+codigo_+"'";
                        sql_.RetornaUpdate(str_);
                    }

                    if (Convert.ToDouble(vrow[0]["valor"]) > preco_venda ||
                       Convert.ToDouble(vrow[0]["valor"]) < preco_venda)
                    {
                        str_ = "UPDATE estoque_venda SET valor = " + preco_venda.ToString().Replace(",", ".") + " WHERE empresa_id = " + Empresa.ToString() + " AND codigo = '" + codigo_ + "'";
                        sql_.RetornaUpdate(str_);
                    }

                    if (vrow[0]["nome"].ToString().Trim() != produto.Trim())
                    {
                        str_ = "UPDATE estoque SET nome='" + produto.Trim() + "' WHERE empresa_id = " + Empresa.ToString() + " AND codigo = '" + codigo_ + "'";
                        sql_.RetornaUpdate(str_);
                    }

                    if (vrow[0]["cf_codigo"].ToString().Trim() != ncm_.Trim())
                    {
                        str_ = "UPDATE estoque SET cf_codigo='" + ncm_.Trim() + "' WHERE empresa_id = " + Empresa.ToString() + " AND codigo = '" + codigo_ + "'";
                        sql_.RetornaUpdate(str_);
                    }

                    if (vrow[0]["cfo_saida"].ToString().Trim() != cfop_.Trim())
                    {
                        str_ = "UPDATE estoque SET cfo_saida='" + cfop_.Trim() + "' WHERE empresa_id = " + Empresa.ToString() + " AND codigo = '" + codigo_ + "'";
                        sql_.RetornaUpdate(str_);
                    }

                    if (vrow[0]["st"].ToString().Trim() != cst_.Trim())
                    {
                        str_ = "UPDATE estoque SET st='" + cst_.Trim() + "' WHERE empresa_id = " + Empresa.ToString() + " AND codigo = '" + codigo_ + "'";
                        sql_.RetornaUpdate(str_);
                    }


                    if (!String.IsNullOrEmpty(aliquota_icms))
                    {
                        try
                        {
                            // The comparison sits in a try block, so an unparseable rate skips the
                            // ICMS update silently instead of failing the line.
                            if (Convert.ToDouble(vrow[0]["icmsv"]) > Convert.ToDouble(aliquota_icms) ||
                               Convert.ToDouble(vrow[0]["icmsv"]) < Convert.ToDouble(aliquota_icms))
                            {
                                str_ = "UPDATE estoque SET icmsv=" + Convert.ToDouble(aliquota_icms).ToString().Replace(",", ".") + " WHERE empresa_id = " + Empresa.ToString() + " AND codigo = '" + codigo_ + "'";
                                sql_.RetornaUpdate(str_);
                            }
                        }catch { }

                    }

                }
                return true;
            }
        }
        /// <summary>
        /// True when the code is already among the valid rows added from this file.
        /// </summary>
        private Boolean verifica_codigo_tabela_ProdutosValidos(string codigo)
        {
            DataRow[] drow = dts.Tables["produtos_validos"].Select("codigo='" + codigo + "'");
            if (drow.Length != 0) return true;
            else return false;
        }

        private void backgroundWorker_carrega_produtos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
           
        }

        private void backgroundWorker_carrega_produtos_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
         
        }

        private void backgroundWorker_carrega_produtos_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
          
        }
        /// <summary>
        /// Re-adds the Clientes tab at the end of the tab list, so after a product load Clientes
        /// sits after Produtos. Export and integrate are enabled only for tables that received
        /// rows.
        /// </summary>
        private void libera_campos_carregamento_produtos()
        { 
          
            btn_ler_txt_produtos.Enabled = true;
            tabControl1.TabPages.Add(tabPage_clientes);
            if (dts.Tables["produtos_invalidos"].Rows.Count > 0) btn_exportar_produtos.Enabled = true;
            if (dts.Tables["produtos_validos"].Rows.Count > 0) btn_integrar_produtos.Enabled = true;
        }
        private void btn_exportar_produtos_Click(object sender, EventArgs e)
        {
            // Hands the invalid-products grid to the Excel helper, which exports its rows.
            Meus_Controles.Excel ex_ = new Meus_Controles.Excel();
            ex_.exportar(this.grid_produtos_invalidos);
        }
        private void btn_integrar_produtos_Click(object sender, EventArgs e)
        {
            // After confirmation, sets the bar's Maximum to the valid-row count, locks the product
            // controls, hides the Clientes tab and starts the insert worker, which runs
            // asynchronously.
            if (MessageBox.Show("Deseja realmente inserir os Produtos no banco de dados ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                progressBar1.Visible = true;
                progressBar1.Value = 0;
                progressBar1.Maximum = dts.Tables["produtos_validos"].Rows.Count;
                label_carregando_inserindo.Text = "Inserindo...";
                label_carregando_inserindo.Visible = true;
                libera_trava_campos_produtos(false);
                backgroundWorker_insere_produtos.RunWorkerAsync();
            }        
        }       
        /// <summary>
        /// Runs on the worker thread. For each valid row it sends an estoque insert and an
        /// estoque_venda insert in one RetornaUpdate call. A result of zero or less is turned into
        /// an exception. Any error shows a message, sets error_ and stops the loop, and products
        /// inserted earlier stay in the database; no delete is issued here.
        /// </summary>
        private void insere_produtos_banco()
        {
            error_ = false;
            for (int i = 0; i < dts.Tables["produtos_validos"].Rows.Count; i++)
            {
                // i runs from 0 to Count - 1, within the Maximum set in
                // btn_integrar_produtos_Click.
                backgroundWorker_insere_produtos.ReportProgress(i);

                Mestre.classes.comandos_sql transacao = new Mestre.classes.comandos_sql();
                try
                {
                    List<string> comandos = new List<string>();

                    // The unit id is written to unidade, medida_saida and medida_entrada. Doubles
                    // are formatted with their comma replaced by a dot, and text values are placed
                    // between single quotes.
                    str_ = "INSERT INTO estoque(empresa_id,produto_id,codigo,tipo,icms,ipi,unidade,moeda,data,st,nome,medida_saida,medida_entrada,marckup,quantidade,giro,minimo,maximo,desconto,comissao,peso,custo_mercadoria,custo_medio,custo_indireto,teto,r_b_icms,icmsv,icmsc,cfo_entrada,cfo_saida,decimaisq,decimaisu,marca,aliquota,prazo_vencimento,cf_codigo,percentual_ipi,cst_pis,aliquota_pis,cst_cofins,aliquota_cofins,situacao,iva,codigo_servico,caminho_image) values (" +
                            Empresa.ToString() + ",0,'" +
                            dts.Tables["produtos_validos"].Rows[i]["codigo"].ToString().Trim() + "'," +
                            Convert.ToInt32(dts.Tables["produtos_validos"].Rows[i]["tipo"].ToString().Trim()).ToString() + ",1,1," +
                            Convert.ToInt32(dts.Tables["produtos_validos"].Rows[i]["unidade_id"].ToString().Trim()).ToString() + ",1,'" +
                            System.DateTime.Now.ToString() + "','" +
                            dts.Tables["produtos_validos"].Rows[i]["st"].ToString().Trim() + "','" +
                            dts.Tables["produtos_validos"].Rows[i]["nome_produto"].ToString().Trim() + "'," +                            
                            Convert.ToInt32(dts.Tables["produtos_validos"].Rows[i]["unidade_id"].ToString().Trim()).ToString() + "," +
                            Convert.ToInt32(dts.Tables["produtos_validos"].Rows[i]["unidade_id"].ToString().Trim()).ToString() + ",0," +
                            dts.Tables["produtos_validos"].Rows[i]["quantidade"].ToString().Replace(",", ".") + ",0,0,0,0,0," + 
                            dts.Tables["produtos_validos"].Rows[i]["peso"].ToString().Replace(",", ".") + "," +
                            dts.Tables["produtos_validos"].Rows[i]["custo_mercadoria"].ToString().Replace(",", ".") + ",0,0,0," +
                            dts.Tables["produtos_validos"].Rows[i]["r_b_icms"].ToString().Replace(",", ".") + "," +
                            dts.Tables["produtos_validos"].Rows[i]["icmsv"].ToString().Replace(",", ".") + ",0,'1101','" +
                            dts.Tables["produtos_validos"].Rows[i]["cfo_saida"].ToString().Trim() + "',2,2,'" +
                            dts.Tables["produtos_validos"].Rows[i]["marca"].ToString().Trim() + "','" +
                            dts.Tables["produtos_validos"].Rows[i]["aliquota"].ToString().Trim() + "',0,'" +
                            dts.Tables["produtos_validos"].Rows[i]["cf_codigo"].ToString().Trim() + "'," +
                            dts.Tables["produtos_validos"].Rows[i]["percentual_ipi"].ToString().Replace(",", ".") +  ",1,0,1,0," + true.ToString()  + "," + 
                            dts.Tables["produtos_validos"].Rows[i]["iva"].ToString().Replace(",", ".") + ",0,'')";
                    comandos.Add(str_);


                    // The sale price goes into tabela 1, with data and data_final both set to the
                    // current time formatted in the current culture.
                    str_ = "INSERT INTO estoque_venda(empresa_id,unidade,data,codigo,tabela,valor,data_final) values (" + 
                            Empresa.ToString() + "," +
                            Convert.ToInt32(dts.Tables["produtos_validos"].Rows[i]["unidade_id"].ToString().Trim()).ToString() + ",'" +
                            System.DateTime.Now.ToString() + "','" +
                            dts.Tables["produtos_validos"].Rows[i]["codigo"].ToString().Trim() + "',1,"+
                            dts.Tables["produtos_validos"].Rows[i]["valor_venda"].ToString().Replace(",", ".") + ",'" +
                            System.DateTime.Now.ToString() + "')";                        
                    comandos.Add(str_);

                    Int64 resultado_update2 = sql_.RetornaUpdate(comandos);
                    if (resultado_update2 <= 0)
                       throw new Exception("Erro ao salvar dados!");
                }
                catch (Exception ex)
                {
                    error_ = true;
                    MessageBox.Show("Problemas ao tentar inserir dados !!!" + "\n\n" + ex.Message);
                    return;
                }
                transacao.con.Close();
            }
        }
        private void backgroundWorker_insere_produtos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Reports 0 first so the bar resets before the first row is processed.
            backgroundWorker_insere_produtos.ReportProgress(0);
            insere_produtos_banco();
        }
        private void backgroundWorker_insere_produtos_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }
        private void backgroundWorker_insere_produtos_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Only a run without errors resets the bar, shows success and closes the form. After a
            // failure the controls locked before the run stay as they were.
            if (!error_)
            {
                progressBar1.Value = 0;
                MessageBox.Show("Produtos inseridos com sucesso !!!");
                Close();
            }
        }
        #endregion

        #endregion
    }
}
