/*
 * Builds a sales comparison on a WinForms form. One query loads invoice items issued between the
 * two chosen dates, and another loads the whole calendar year before the start date;
 * Parallel.Invoke runs both at once. Each query's rows are grouped by the first six characters of
 * the product code, tagged with the quarter of issue and a name taken from characters 9 and 10 of
 * the code, and copied into a nota_item-shaped table. The current period goes into dts3.nota_item
 * and the prior year into dtnotaItem. The click handler then sums, for each current row, last
 * year's total or quantity with the same code and d.nome into that row's unitario, and opens
 * Es_05_10 as a dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Data;
using Mestre.classes;

namespace especificos
{
    /// <summary>
    /// Inherits Form_pai2, whose painelGradiente_Controles, label_Controles and
    /// pictureBox_helpControles are set up in InitializeComponent. This form adds the two date
    /// pickers, the radio groups and the working tables the queries fill.
    /// </summary>
    public class Es_05_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set to this form just before Es_05_10 opens, so code reading this static field while the
        /// dialog is up reaches the filled dts3 and the public radio buttons. It keeps pointing at
        /// whichever form last ran a report.
        /// </summary>
        public static Es_05_00 es_05_00;
        /// <summary>
        /// Company id, read from application settings in Es_05_00_Shown and concatenated into the
        /// empresa_id filter of both queries. It stays 0 until the form has been shown once.
        /// </summary>
        private int Empresa;
        /// <summary>
        /// Receives the current-period rows in its nota_item table; button1_Click later overwrites
        /// unitario and cst_ipi on those rows with last year's figures.
        /// </summary>
        public dataset.dts3 dts3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.RadioButton radioRegiao;
        public System.Windows.Forms.RadioButton radioVendedor;
        public System.Windows.Forms.RadioButton radioRacas;
        private Meus_Controles.Button_2 btnRelatótio;
        /// <summary>
        /// Only its date part bounds the current query, and its year minus one picks the year the
        /// comparison query covers.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dataInicial;
        /// <summary>
        /// Upper bound of the current-period query; only the date part is inserted into the SQL.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dataFinal;
        public dataset.dts4 dts4;
        /// <summary>
        /// Shares panel3 with radioValor, so these two form an exclusive pair apart from the three
        /// radio buttons placed directly on the form. ParalelSelect2 reads it from its worker
        /// thread.
        /// </summary>
        public System.Windows.Forms.RadioButton radioQuantidade;
        /// <summary>
        /// Checked by default, so value mode applies until the user picks quantity.
        /// </summary>
        public System.Windows.Forms.RadioButton radioValor;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Raw rows of last year's query, replaced on every run by the table RetornaDataSet
        /// returns.
        /// </summary>
        DataTable dt2 = new DataTable();
        /// <summary>
        /// Raw rows of the current-period query, replaced on every run.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtcomissao = new DataTable();
        DataTable dtVendedores = new DataTable();
        /// <summary>
        /// ThreadStatic gives each thread its own copy. ParalelSelect and ParalelSelect2 run side
        /// by side, and each sets this field in verificaDigitos10_11 and reads it back for the row
        /// it builds, so they do not overwrite each other. The field has no initializer because a
        /// ThreadStatic initializer would run on only one thread.
        /// </summary>
        [ThreadStatic]
        static string DIgitos_10_11;
        /// <summary>
        /// Standalone table with the nota_item schema that holds last year's classified rows. It is
        /// not part of dts3 and is used only as the lookup source in button1_Click.
        /// </summary>
        dataset.dts3.nota_itemDataTable dtnotaItem = new dataset.dts3.nota_itemDataTable();
        /// <summary>
        /// Only builds the controls; Empresa and the column widths are set later, when the form is
        /// shown.
        /// </summary>
        public Es_05_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets DIgitos_10_11 to the name listed for a two-letter code; for example "NE" gives
        /// "Nelore". Comparisons are exact and case-sensitive, so "ne" or any unlisted code leaves
        /// the field empty. Every if is tested even after a match, but the codes all differ, so at
        /// most one assigns.
        /// </summary>
        private void verificaDigitos10_11(string codigo)
        {
            // Clearing first stops the previous row's name from carrying over to a row whose code
            // is not listed.
            DIgitos_10_11 = string.Empty;
            if (codigo == "AN") DIgitos_10_11 = "Angus";
            if (codigo == "AR") DIgitos_10_11 = "Red Argus";
            if (codigo == "BO") DIgitos_10_11 = "Braford";
            if (codigo == "BR") DIgitos_10_11 = "Brahman";
            if (codigo == "BS") DIgitos_10_11 = "Pardo Suiço";
            if (codigo == "CC") DIgitos_10_11 = "CARACU";
            if (codigo == "CH") DIgitos_10_11 = "Charolês";
            if (codigo == "GL") DIgitos_10_11 = "Gir Leiteiro";
            if (codigo == "GO") DIgitos_10_11 = "Gorolando";
            if (codigo == "GT") DIgitos_10_11 = "Guzerá Leiteiro";
            if (codigo == "GU") DIgitos_10_11 = "Guernsey";
            if (codigo == "GZ") DIgitos_10_11 = "Guzerá";
            if (codigo == "HH") DIgitos_10_11 = "Hereford";
            if (codigo == "HO") DIgitos_10_11 = "Holandes";
            if (codigo == "HP") DIgitos_10_11 = "Polled Hereford";
            if (codigo == "JE") DIgitos_10_11 = "JERSEY";
            if (codigo == "NE") DIgitos_10_11 = "Nelore";
            if (codigo == "NO") DIgitos_10_11 = "Nelore Mocho";
            if (codigo == "NS") DIgitos_10_11 = "Bonsmara";
            if (codigo == "SM") DIgitos_10_11 = "Simetral";

        }

        /// <summary>
        /// Loads the current-period items and turns each one into zero, one or two rows of
        /// dts3.nota_item. It runs on a Parallel.Invoke worker next to ParalelSelect2, which writes
        /// to dtnotaItem instead, so the two never add rows to the same table.
        /// </summary>
        private void ParalelSelect()
        {
            // RetornaDataSet runs the SQL text, and only the first table of its result is used.
            comandos_sql cs = new comandos_sql();
            string produto = string.Empty;
            string marca = string.Empty;
            string mes = string.Empty;

            dt.Clear();
            // Joins each item to its invoice, to the cash-movement and commission rows for the
            // same pedido and invoice, to the diversos record named by the commission's vendedor,
            // and through empresa_clientes to a mensagens row of tipo '4' for the department.
            // d.nome later becomes the row's produto, and ec.id_departamento its uso. Only model 9
            // invoices that are not estornada, have atualizou_estoque set and carry an NF-e
            // protocol are counted. The picker dates are inserted as DateTime.ToString text, so
            // the database must accept the current culture's date format.
            dt = cs.RetornaDataSet(" SELECT DISTINCT "
                                 + " n.data_emissao,ni.nota,ni.total,ni.unitario, ni.quantidade, ni.desconto,ni.codigo,ni.produto," +
                                   "d.nome,me.descricao,ec.id_departamento AS uso,  " +
                                   " CASE WHEN ni.unitario > 0 then 0 END AS unitario " +
                                   " FROM nota_item ni,nota n, diversos d,comissao cm,caixa_movimento cx,empresa_clientes ec, mensagens me WHERE ni.empresa_id = " + Empresa + " "
                                 + " AND n.empresa_id = ni.empresa_id "
                                 + " AND ni.modelo_nota = 9 "
                                 + " AND n.modelo_nota = ni.modelo_nota "
                                 + " AND ni.nota = n.nota AND n.estornada = false "
                                 + " AND ni.atualizou_estoque = true "
                                 + " AND n.protocolo_nfe is not null "
                                 + " AND n.data_emissao BETWEEN '" + dataInicial.Value.Date + "' AND '" + dataFinal.Value.Date + "' "
                                 + " AND cm.empresa_id =  n.empresa_id AND cx.empresa_id = cm.empresa_id AND cx.pedido = cm.pedido AND cm.vendedor = d.record_id AND cx.nota = n.nota AND cx.modelo_nota = 9 AND cx.pedido = cm.pedido "
                                 + " AND d.record_id = ec.cliente_id  AND ec.empresa_id = n.empresa_Id AND ec.id_departamento = me.sequencia  AND me.empresa_id = ec.empresa_id AND me.tipo = '4' ORDER BY ni.produto ").Tables[0];

            // Each result row is classified on its own; a code whose first six characters match no
            // block adds nothing.
            for (int h = 0; h < dt.Rows.Count; h++)
            {
                // Reset per row so a label from the previous row cannot reach a row that matches
                // no block.
                produto = string.Empty;
                marca = string.Empty;
                // Only the month of the issue date is used.
                DateTime dataEmissao = Convert.ToDateTime(dt.Rows[h]["data_emissao"]);
                // Maps the month to its quarter: month 5 gives "2" and month 11 gives "4". Months
                // 1 to 12 each hit a case, so mes is always set for the current row before it is
                // stored in cfo.
                switch (dataEmissao.Month.ToString())
                {
                    case "1":
                    case "2":
                    case "3":
                        mes = "1";
                        break;
                    case "4":
                    case "5":
                    case "6":
                        mes = "2";
                        break;
                    case "7":
                    case "8":
                    case "9":
                        mes = "3";
                        break;
                    case "10":
                    case "11":
                    case "12":
                        mes = "4";
                        break;
                }
                // Substring(9, 2) takes the 10th and 11th characters. A code shorter than 11
                // characters throws ArgumentOutOfRangeException, and the catch names that row
                // "Outros". A long enough code with unlisted letters gets an empty name instead.
                try
                {
                    verificaDigitos10_11(dt.Rows[h]["codigo"].ToString().Substring(9, 2));
                }
                catch
                {
                    DIgitos_10_11 = "Outros";
                }

                // These four prefixes form the imported "Leite" group, and the inner ifs pick the
                // marca label for whichever one matched. The blocks that follow are separate ifs;
                // their prefixes differ except 090800, which appears in two of them.
                if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090451" ||
                    dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090301" ||
                    dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090453" ||
                    dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090461")
                {
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090451") produto = "GENCHOICE 90";
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090301") produto = "GENEX LEITE CONVENCIONAL";
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090453") produto = "GENCHOICE 75";
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090461") produto = "AMELIS";


                    // NewRow takes dts3.nota_item's schema, and columns not set here keep their
                    // defaults. cf keeps the full product code, which button1_Click later matches
                    // together with produto.
                    DataRow row = dts3.nota_item.NewRow();
                    row["uso"] = dt.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Leite";
                    row["marca"] = produto;
                    row["unidade"] = "Importado";
                    row["produto"] = dt.Rows[h]["nome"];
                    row["total"] = dt.Rows[h]["total"];
                    row["unitario"] = dt.Rows[h]["unitario"];
                    row["quantidade"] = dt.Rows[h]["quantidade"];
                    row["desconto"] = dt.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt.Rows[h]["codigo"];
                    dts3.nota_item.Rows.Add(row);
                }


                // National "Leite" group: same row layout as the imported block above, with
                // unidade "Nacional".
                if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090471" ||
                    dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090473")
                {
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090471") produto = "LEITE NACIONAL";
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090473") produto = "SEXADO LEITE NACIONAL";

                    DataRow row = dts3.nota_item.NewRow();
                    row["uso"] = dt.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Leite";
                    row["marca"] = produto;
                    row["unidade"] = "Nacional";
                    row["produto"] = dt.Rows[h]["nome"];
                    row["total"] = dt.Rows[h]["total"];
                    row["unitario"] = dt.Rows[h]["unitario"];
                    row["quantidade"] = dt.Rows[h]["quantidade"];
                    row["desconto"] = dt.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt.Rows[h]["codigo"];
                    dts3.nota_item.Rows.Add(row);
                }

                // Imported "Corte" group. Its labels repeat two of the "Leite" labels, but ncm
                // tells them apart.
                if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090302" ||
                    dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090452" ||
                    dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090454")
                {
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090302") produto = "GENEX CORTE CONVENCIONAL";
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090452") produto = "GENCHOICE 90";
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090454") produto = "GENCHOICE 75";

                    DataRow row = dts3.nota_item.NewRow();
                    row["uso"] = dt.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Corte";
                    row["marca"] = produto;
                    row["unidade"] = "Importado";
                    row["produto"] = dt.Rows[h]["nome"];
                    row["total"] = dt.Rows[h]["total"];
                    row["unitario"] = dt.Rows[h]["unitario"];
                    row["quantidade"] = dt.Rows[h]["quantidade"];
                    row["desconto"] = dt.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt.Rows[h]["codigo"];
                    dts3.nota_item.Rows.Add(row);
                }


                // National "Corte" group; the row still carries the two-letter name in codigo.
                if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090472" ||
                    dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090474")
                {
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090472") produto = "CORTE NACIONAL";
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090474") produto = "SEXADO CORTE NACIONAL";
                    DataRow row = dts3.nota_item.NewRow();
                    row["uso"] = dt.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Corte";
                    row["marca"] = produto;
                    row["unidade"] = "Nacional";
                    row["produto"] = dt.Rows[h]["nome"];
                    row["total"] = dt.Rows[h]["total"];
                    row["unitario"] = dt.Rows[h]["unitario"];
                    row["quantidade"] = dt.Rows[h]["quantidade"];
                    row["desconto"] = dt.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt.Rows[h]["codigo"];
                    dts3.nota_item.Rows.Add(row);
                }

                // Here codigo is fixed to "Botijão" instead of the two-letter name, so every item
                // with this prefix shares one codigo value.
                if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "091500")
                {
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "091500") produto = "Botijão";

                    DataRow row = dts3.nota_item.NewRow();
                    row["uso"] = dt.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Materiais";
                    row["marca"] = produto;
                    row["unidade"] = "Importado";
                    row["produto"] = dt.Rows[h]["nome"];
                    row["total"] = dt.Rows[h]["total"];
                    row["unitario"] = dt.Rows[h]["unitario"];
                    row["quantidade"] = dt.Rows[h]["quantidade"];
                    row["desconto"] = dt.Rows[h]["desconto"];
                    row["codigo"] = "Botijão";
                    row["cf"] = dt.Rows[h]["codigo"];
                    dts3.nota_item.Rows.Add(row);
                }

                // First of two blocks for prefix 090800. This one writes ncm "Materiais", unidade
                // "Nacional" and a fixed codigo.
                if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090800")
                {
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090800") produto = "Materiais";
                    DataRow row = dts3.nota_item.NewRow();
                    row["uso"] = dt.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Materiais";
                    row["marca"] = produto;
                    row["unidade"] = "Nacional";
                    row["produto"] = dt.Rows[h]["nome"];
                    row["total"] = dt.Rows[h]["total"];
                    row["unitario"] = dt.Rows[h]["unitario"];
                    row["quantidade"] = dt.Rows[h]["quantidade"];
                    row["desconto"] = dt.Rows[h]["desconto"];
                    row["codigo"] = "Materiais";
                    row["cf"] = dt.Rows[h]["codigo"];
                    dts3.nota_item.Rows.Add(row);
                }

                // Imported "Embrião" group, which keeps the two-letter name in codigo.
                if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "091850")
                {
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "091850") produto = "Embrião";
                    DataRow row = dts3.nota_item.NewRow();
                    row["uso"] = dt.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Embrião";
                    row["marca"] = produto;
                    row["unidade"] = "Importado";
                    row["produto"] = dt.Rows[h]["nome"];
                    row["total"] = dt.Rows[h]["total"];
                    row["unitario"] = dt.Rows[h]["unitario"];
                    row["quantidade"] = dt.Rows[h]["quantidade"];
                    row["desconto"] = dt.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt.Rows[h]["codigo"];
                    dts3.nota_item.Rows.Add(row);
                }


                // Matches the same prefix as the earlier 090800 block, so each such item adds a
                // second row. This row sets item to 3 and atualizou_estoque to true, leaves ncm
                // and unidade unset, and takes codigo from the two-letter name.
                if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090800")
                {
                    if (dt.Rows[h]["codigo"].ToString().Substring(0, 6) == "090800") produto = "Materiais";
                    DataRow row = dts3.nota_item.NewRow();
                    row["uso"] = dt.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["item"] = 3;
                    row["marca"] = produto;
                    row["atualizou_estoque"] = true;
                    row["produto"] = dt.Rows[h]["nome"];
                    row["total"] = dt.Rows[h]["total"];
                    row["unitario"] = dt.Rows[h]["unitario"];
                    row["quantidade"] = dt.Rows[h]["quantidade"];
                    row["desconto"] = dt.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt.Rows[h]["codigo"];
                    dts3.nota_item.Rows.Add(row);
                }

            }

        }

        /// <summary>
        /// Runs the same classification as ParalelSelect over the whole calendar year before the
        /// start date and writes the rows into dtnotaItem. The rows differ in one respect: unitario
        /// takes quantidade when radioQuantidade is checked.
        /// </summary>
        private void ParalelSelect2()
        {
            comandos_sql cs = new comandos_sql();
            string produto = string.Empty;
            string marca = string.Empty;
            string mes = string.Empty;
            string ano = string.Empty;
            dt2.Clear();
            // The comparison year is the start date's year minus one, so a start date in year Y
            // searches Y-1 whatever end date is chosen.
            ano = dataInicial.Value.AddYears(-1).Year.ToString();


            // Same joins and filters as the current query, except the date range is written as
            // day/month/year text covering 01/01 through 31/12 of the comparison year. The columns
            // are the same set in a different order.
            dt2 = cs.RetornaDataSet(" SELECT DISTINCT "
                                 + " n.data_emissao,ni.nota, ni.codigo,ni.produto,d.nome,ni.quantidade,ni.unitario, ni.desconto, ni.total,ec.id_departamento AS uso,  "
                                 + " CASE WHEN ni.unitario > 0 then 0 END AS unitario FROM nota_item ni,nota n, diversos d,comissao cm,caixa_movimento cx,empresa_clientes ec, mensagens me WHERE ni.empresa_id = " + Empresa + " "
                                 + " AND n.empresa_id = ni.empresa_id "
                                 + " AND ni.modelo_nota = 9 "
                                 + " AND n.modelo_nota = ni.modelo_nota "
                                 + " AND ni.nota = n.nota AND n.estornada = false "
                                 + " AND ni.atualizou_estoque = true "
                                 + " AND n.protocolo_nfe is not null "
                                 + " AND n.data_emissao BETWEEN '" + "01/01/" + ano + "' AND '" + "31/12/" + ano + "' "
                                 + " AND cm.empresa_id =  n.empresa_id AND cx.empresa_id = cm.empresa_id AND cx.pedido = cm.pedido AND cm.vendedor = d.record_id AND cx.nota = n.nota AND cx.modelo_nota = 9 AND cx.pedido = cm.pedido "
                                 + " AND d.record_id = ec.cliente_id  AND ec.empresa_id = n.empresa_Id AND ec.id_departamento = me.sequencia  AND me.empresa_id = ec.empresa_id AND me.tipo = '4' ORDER BY ni.produto ").Tables[0];

            // Each prior-year row is classified independently, exactly as in ParalelSelect.
            for (int h = 0; h < dt2.Rows.Count; h++)
            {
                produto = string.Empty;
                marca = string.Empty;
                DateTime dataEmissao = Convert.ToDateTime(dt2.Rows[h]["data_emissao"]);

                // The quarter stored here in cfo is what button1_Click copies into cst_ipi of the
                // current row.
                switch (dataEmissao.Month.ToString())
                {
                    case "1":
                    case "2":
                    case "3":
                        mes = "1";
                        break;
                    case "4":
                    case "5":
                    case "6":
                        mes = "2";
                        break;
                    case "7":
                    case "8":
                    case "9":
                        mes = "3";
                        break;
                    case "10":
                    case "11":
                    case "12":
                        mes = "4";
                        break;
                }

                // Same "Outros" fallback for codes too short to hold characters 9 and 10.
                try
                {
                    verificaDigitos10_11(dt2.Rows[h]["codigo"].ToString().Substring(9, 2));
                }
                catch
                {
                    DIgitos_10_11 = "Outros";
                }

                if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090451" ||
                    dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090301" ||
                    dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090453" ||
                    dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090461")
                {
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090451") produto = "GENCHOICE 90";
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090301") produto = "GENEX LEITE CONVENCIONAL";
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090453") produto = "GENCHOICE 75";
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090461") produto = "AMELIS";


                    // Rows go into dtnotaItem, not dts3, so the lookup source stays separate from
                    // the rows the report shows.
                    DataRow row = dtnotaItem.NewRow();
                    row["uso"] = dt2.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Leite";
                    row["marca"] = produto;
                    row["unidade"] = "Importado";
                    row["produto"] = dt2.Rows[h]["nome"];
                    row["total"] = dt2.Rows[h]["total"];
                    // radioQuantidade.Checked is read once per row, while the form's UI thread is
                    // waiting inside Parallel.Invoke.
                    row["unitario"] = radioQuantidade.Checked ? dt2.Rows[h]["quantidade"] : dt2.Rows[h]["unitario"];
                    row["quantidade"] = dt2.Rows[h]["quantidade"];
                    row["desconto"] = dt2.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt2.Rows[h]["codigo"];
                    dtnotaItem.Rows.Add(row);
                }


                // National "Leite" rows for the prior year.
                if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090471" ||
                    dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090473")
                {
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090471") produto = "LEITE NACIONAL";
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090473") produto = "SEXADO LEITE NACIONAL";

                    DataRow row = dtnotaItem.NewRow();
                    row["uso"] = dt2.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Leite";
                    row["marca"] = produto;
                    row["unidade"] = "Nacional";
                    row["produto"] = dt2.Rows[h]["nome"];
                    row["total"] = dt2.Rows[h]["total"];
                    row["unitario"] = radioQuantidade.Checked ? dt2.Rows[h]["quantidade"] : dt2.Rows[h]["unitario"];
                    row["quantidade"] = dt2.Rows[h]["quantidade"];
                    row["desconto"] = dt2.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt2.Rows[h]["codigo"];
                    dtnotaItem.Rows.Add(row);
                }

                // Imported "Corte" rows for the prior year.
                if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090302" ||
                    dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090452" ||
                    dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090454")
                {
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090302") produto = "GENEX CORTE CONVENCIONAL";
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090452") produto = "GENCHOICE 90";
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090454") produto = "GENCHOICE 75";

                    DataRow row = dtnotaItem.NewRow();
                    row["uso"] = dt2.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Corte";
                    row["marca"] = produto;
                    row["unidade"] = "Importado";
                    row["produto"] = dt2.Rows[h]["nome"];
                    row["total"] = dt2.Rows[h]["total"];
                    row["unitario"] = radioQuantidade.Checked ? dt2.Rows[h]["quantidade"] : dt2.Rows[h]["unitario"];
                    row["quantidade"] = dt2.Rows[h]["quantidade"];
                    row["desconto"] = dt2.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt2.Rows[h]["codigo"];
                    dtnotaItem.Rows.Add(row);
                }


                // National "Corte" rows for the prior year.
                if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090472" ||
                    dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090474")
                {
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090472") produto = "CORTE NACIONAL";
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090474") produto = "SEXADO CORTE NACIONAL";

                    DataRow row = dtnotaItem.NewRow();
                    row["uso"] = dt2.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Corte";
                    row["marca"] = produto;
                    row["unidade"] = "Nacional";
                    row["produto"] = dt2.Rows[h]["nome"];
                    row["total"] = dt2.Rows[h]["total"];
                    row["unitario"] = radioQuantidade.Checked ? dt2.Rows[h]["quantidade"] : dt2.Rows[h]["unitario"];
                    row["quantidade"] = dt2.Rows[h]["quantidade"];
                    row["desconto"] = dt2.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt2.Rows[h]["codigo"];
                    dtnotaItem.Rows.Add(row);
                }

                // Prior-year "Botijão" rows carry the fixed codigo, the same as in ParalelSelect.
                if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "091500")
                {
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "091500") produto = "Botijão";

                    DataRow row = dtnotaItem.NewRow();
                    row["uso"] = dt2.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Materiais";
                    row["marca"] = produto;
                    row["unidade"] = "Importado";
                    row["produto"] = dt2.Rows[h]["nome"];
                    row["total"] = dt2.Rows[h]["total"];
                    row["unitario"] = radioQuantidade.Checked ? dt2.Rows[h]["quantidade"] : dt2.Rows[h]["unitario"];
                    row["quantidade"] = dt2.Rows[h]["quantidade"];
                    row["desconto"] = dt2.Rows[h]["desconto"];
                    row["codigo"] = "Botijão";
                    row["cf"] = dt2.Rows[h]["codigo"];
                    dtnotaItem.Rows.Add(row);
                }

                // First prior-year row for prefix 090800.
                if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090800")
                {
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090800") produto = "Materiais";

                    DataRow row = dtnotaItem.NewRow();
                    row["uso"] = dt2.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Materiais";
                    row["marca"] = produto;
                    row["unidade"] = "Nacional";
                    row["produto"] = dt2.Rows[h]["nome"];
                    row["total"] = dt2.Rows[h]["total"];
                    row["unitario"] = radioQuantidade.Checked ? dt2.Rows[h]["quantidade"] : dt2.Rows[h]["unitario"];
                    row["quantidade"] = dt2.Rows[h]["quantidade"];
                    row["desconto"] = dt2.Rows[h]["desconto"];
                    row["codigo"] = "Materiais";
                    row["cf"] = dt2.Rows[h]["codigo"];
                    dtnotaItem.Rows.Add(row);
                }

                // Prior-year "Embrião" rows.
                if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "091850")
                {
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "091850") produto = "Embrião";

                    DataRow row = dtnotaItem.NewRow();
                    row["uso"] = dt2.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["ncm"] = "Embrião";
                    row["marca"] = produto;
                    row["unidade"] = "Importado";
                    row["produto"] = dt2.Rows[h]["nome"];
                    row["total"] = dt2.Rows[h]["total"];
                    row["unitario"] = radioQuantidade.Checked ? dt2.Rows[h]["quantidade"] : dt2.Rows[h]["unitario"];
                    row["quantidade"] = dt2.Rows[h]["quantidade"];
                    row["desconto"] = dt2.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt2.Rows[h]["codigo"];
                    dtnotaItem.Rows.Add(row);
                }


                // Second prior-year row for 090800, mirroring the second 090800 block of
                // ParalelSelect.
                if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090800")
                {
                    if (dt2.Rows[h]["codigo"].ToString().Substring(0, 6) == "090800") produto = "Materiais";
                    DataRow row = dtnotaItem.NewRow();
                    row["uso"] = dt2.Rows[h]["uso"];
                    row["cfo"] = mes;
                    row["item"] = 3;
                    row["marca"] = produto;
                    row["atualizou_estoque"] = true;
                    row["produto"] = dt2.Rows[h]["nome"];
                    row["total"] = dt2.Rows[h]["total"];
                    row["unitario"] = radioQuantidade.Checked ? dt2.Rows[h]["quantidade"] : dt2.Rows[h]["unitario"];
                    row["quantidade"] = dt2.Rows[h]["quantidade"];
                    row["desconto"] = dt2.Rows[h]["desconto"];
                    row["codigo"] = DIgitos_10_11;
                    row["cf"] = dt2.Rows[h]["codigo"];
                    dtnotaItem.Rows.Add(row);
                }

            }
        }

        /// <summary>
        /// Runs the report. Clearing all three tables first keeps rows from an earlier click out of
        /// this run. Parallel.Invoke returns only after both loaders finish, so the matching loop
        /// always sees both tables complete.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string produto = string.Empty;
            string marca = string.Empty;

            dts3.nota_item.Clear();
            dts4.pedido_item.Clear();
            dtnotaItem.Clear();

            // Blocks until both methods end; an exception in either one surfaces here wrapped in
            // an AggregateException.
            Parallel.Invoke(ParalelSelect, ParalelSelect2);

            // Walks every current-period row and replaces its unitario with the prior-year
            // comparison figure.
            for (int h = 0; h < dts3.nota_item.Rows.Count; h++)
            {
                // Matches on full product code and produto (the d.nome copied in) across every
                // quarter of last year. Apostrophes are doubled to escape them in the DataTable
                // expression, so A'B becomes 'A''B'.
                var result = dtnotaItem.Select("cf= '" + dts3.nota_item.Rows[h]["cf"].ToString().Replace("'", "''")
                    + "' AND produto = '" + dts3.nota_item.Rows[h]["produto"].ToString().Replace("'", "''") + "'");

                // The comparison figure starts from 0, and a row with no last-year match keeps it.
                dts3.nota_item.Rows[h]["unitario"] = 0;
                // Rows with no prior-year match skip the loop and keep the 0 just written, and
                // their cst_ipi is left unset.
                if (result.Count() > 0)
                {
                    for (int i = 0; i < result.Count(); i++)
                    {
                        // Only one radio in panel3 can be checked, so exactly one of the two sums
                        // runs per match.
                        if (radioValor.Checked)
                        {
                            // Value mode adds the total of every matching last-year row, rounded
                            // to 2 decimals, starting from 0. For example, matches of 5.50 and 4.25
                            // give 9.75. cst_ipi keeps the quarter of the last match only.
                            dts3.nota_item.Rows[h]["unitario"] = Math.Round(Convert.ToDecimal(dts3.nota_item.Rows[h]["unitario"]) + Convert.ToDecimal(result[i]["total"]), 2);
                            dts3.nota_item.Rows[h]["cst_ipi"] = result[i]["cfo"];
                        }
                        // Quantity mode sums quantidade the same way; prior-year matches of 3 and
                        // 2 give 5. cst_ipi again ends up with the last match's quarter.
                        if (radioQuantidade.Checked)
                        {
                            dts3.nota_item.Rows[h]["unitario"] = Math.Round(Convert.ToDecimal(dts3.nota_item.Rows[h]["unitario"]) + Convert.ToDecimal(result[i]["quantidade"]), 2);
                            dts3.nota_item.Rows[h]["cst_ipi"] = result[i]["cfo"];
                        }

                    }
                }
            }

            // Published before the dialog opens, so it is in place while Es_05_10 is shown.
            es_05_00 = this;
            // ShowDialog blocks until the dialog closes, and the form is then disposed at once.
            Es_05_10 es = new Es_05_10();
            es.ShowDialog();
            es.Dispose();
        }

        /// <summary>
        /// Runs when the form first appears, before the button can be clicked, so Empresa is set
        /// before any query uses it.
        /// </summary>
        private void Es_05_00_Shown(object sender, EventArgs e)
        {
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
            // A typed DataColumn with MaxLength rejects longer strings with an ArgumentException.
            // Widening cf and unidade to 500 on both tables lets long product codes and labels be
            // assigned.
            this.dts3.nota_item.Columns["cf"].MaxLength = 500;
            this.dts3.nota_item.Columns["unidade"].MaxLength = 500;
            this.dtnotaItem.Columns["cf"].MaxLength = 500;
            this.dtnotaItem.Columns["unidade"].MaxLength = 500;

        }

        /// <summary>
        /// Disposes the designer container's components, then lets Form_pai2 release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The button's Click runs button1_Click, and the form's Shown event runs
        /// Es_05_00_Shown. radioRacas and radioValor start checked. The value/quantity pair sits in
        /// panel3, so it forms its own exclusive group apart from the three radio buttons on the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Es_05_00));
            this.dts3 = new dataset.dts3();
            this.dataInicial = new System.Windows.Forms.DateTimePicker();
            this.dataFinal = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.radioRegiao = new System.Windows.Forms.RadioButton();
            this.radioVendedor = new System.Windows.Forms.RadioButton();
            this.radioRacas = new System.Windows.Forms.RadioButton();
            this.btnRelatótio = new Meus_Controles.Button_2();
            this.dts4 = new dataset.dts4();
            this.radioQuantidade = new System.Windows.Forms.RadioButton();
            this.radioValor = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(254, 38);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(135, 18);
            this.label_Controles.Text = "Relatório específico";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataInicial
            // 
            this.dataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInicial.Location = new System.Drawing.Point(4, 22);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new System.Drawing.Size(84, 20);
            this.dataInicial.TabIndex = 1;
            // 
            // dataFinal
            // 
            this.dataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataFinal.Location = new System.Drawing.Point(3, 22);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new System.Drawing.Size(84, 20);
            this.dataFinal.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Navy;
            this.panel1.Controls.Add(this.dataInicial);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(91, 46);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Data Inicial";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Navy;
            this.panel2.Controls.Add(this.dataFinal);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(147, 72);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(91, 46);
            this.panel2.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(13, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Data Final";
            // 
            // radioRegiao
            // 
            this.radioRegiao.AutoSize = true;
            this.radioRegiao.BackColor = System.Drawing.Color.Transparent;
            this.radioRegiao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioRegiao.ForeColor = System.Drawing.Color.Navy;
            this.radioRegiao.Location = new System.Drawing.Point(19, 179);
            this.radioRegiao.Name = "radioRegiao";
            this.radioRegiao.Size = new System.Drawing.Size(64, 17);
            this.radioRegiao.TabIndex = 6;
            this.radioRegiao.Text = "Região";
            this.radioRegiao.UseVisualStyleBackColor = false;
            // 
            // radioVendedor
            // 
            this.radioVendedor.AutoSize = true;
            this.radioVendedor.BackColor = System.Drawing.Color.Transparent;
            this.radioVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioVendedor.ForeColor = System.Drawing.Color.Navy;
            this.radioVendedor.Location = new System.Drawing.Point(90, 179);
            this.radioVendedor.Name = "radioVendedor";
            this.radioVendedor.Size = new System.Drawing.Size(80, 17);
            this.radioVendedor.TabIndex = 7;
            this.radioVendedor.Text = "Vendedor";
            this.radioVendedor.UseVisualStyleBackColor = false;
            // 
            // radioRacas
            // 
            this.radioRacas.AutoSize = true;
            this.radioRacas.BackColor = System.Drawing.Color.Transparent;
            this.radioRacas.Checked = true;
            this.radioRacas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioRacas.ForeColor = System.Drawing.Color.Navy;
            this.radioRacas.Location = new System.Drawing.Point(176, 179);
            this.radioRacas.Name = "radioRacas";
            this.radioRacas.Size = new System.Drawing.Size(59, 17);
            this.radioRacas.TabIndex = 8;
            this.radioRacas.TabStop = true;
            this.radioRacas.Text = "Raças";
            this.radioRacas.UseVisualStyleBackColor = false;
            // 
            // btnRelatótio
            // 
            this.btnRelatótio.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnRelatótio.BackColor = System.Drawing.Color.Transparent;
            this.btnRelatótio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatótio.ForeColor = System.Drawing.Color.Navy;
            this.btnRelatótio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatótio.Image")));
            this.btnRelatótio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatótio.Location = new System.Drawing.Point(75, 219);
            this.btnRelatótio.Name = "btnRelatótio";
            this.btnRelatótio.PressedButton = false;
            this.btnRelatótio.Size = new System.Drawing.Size(104, 40);
            this.btnRelatótio.TabIndex = 9;
            this.btnRelatótio.Text = "Relatório";
            this.btnRelatótio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRelatótio.Click += new System.EventHandler(this.button1_Click);
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // radioQuantidade
            // 
            this.radioQuantidade.AutoSize = true;
            this.radioQuantidade.BackColor = System.Drawing.Color.Transparent;
            this.radioQuantidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioQuantidade.ForeColor = System.Drawing.Color.Navy;
            this.radioQuantidade.Location = new System.Drawing.Point(93, 8);
            this.radioQuantidade.Name = "radioQuantidade";
            this.radioQuantidade.Size = new System.Drawing.Size(113, 17);
            this.radioQuantidade.TabIndex = 11;
            this.radioQuantidade.Text = "Por Quantidade";
            this.radioQuantidade.UseVisualStyleBackColor = false;
            // 
            // radioValor
            // 
            this.radioValor.AutoSize = true;
            this.radioValor.BackColor = System.Drawing.Color.Transparent;
            this.radioValor.Checked = true;
            this.radioValor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioValor.ForeColor = System.Drawing.Color.Navy;
            this.radioValor.Location = new System.Drawing.Point(7, 8);
            this.radioValor.Name = "radioValor";
            this.radioValor.Size = new System.Drawing.Size(78, 17);
            this.radioValor.TabIndex = 10;
            this.radioValor.TabStop = true;
            this.radioValor.Text = "Por Valor";
            this.radioValor.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioQuantidade);
            this.panel3.Controls.Add(this.radioValor);
            this.panel3.Location = new System.Drawing.Point(21, 134);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(213, 31);
            this.panel3.TabIndex = 12;
            // 
            // Es_05_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 282);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnRelatótio);
            this.Controls.Add(this.radioRacas);
            this.Controls.Add(this.radioVendedor);
            this.Controls.Add(this.radioRegiao);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Es_05_00";
            this.Shown += new System.EventHandler(this.Es_05_00_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.radioRegiao, 0);
            this.Controls.SetChildIndex(this.radioVendedor, 0);
            this.Controls.SetChildIndex(this.radioRacas, 0);
            this.Controls.SetChildIndex(this.btnRelatótio, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
