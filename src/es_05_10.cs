/*
 * Shows one of six Crystal reports in a maximized window, built from data already gathered by the
 * Es_05_00 form. When the window first appears, the handler merges that form's dataset into a
 * local one and binds it to all six reports. It then gives every report the same four parameters
 * and picks one report from that form's radio buttons. Es_05_00.es_05_00 must therefore still
 * exist, with its dataset filled, when this window is shown. Dispose closes and releases the six
 * reports together with the designer components.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using dataset;

namespace especificos
{
    public class Es_05_10 : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer;
        /// <summary>
        /// Local typed dataset that receives the merged rows; all six reports read from this
        /// instance.
        /// </summary>
        private dataset.dts3 dts3;
        private dataset.dts4 dts4;

        /// <summary>
        /// Each report document is created with the form and stays open until Dispose, whichever
        /// one is displayed.
        /// </summary>
        Es_05_01 relat1 = new Es_05_01();    
        Es_05_02 relat2 = new Es_05_02();
        Es_05_03 relat3 = new Es_05_03();
        Es_05_04 relat4Q = new Es_05_04();
        Es_05_05 relat5Q = new Es_05_05();
        Es_05_06 relat6Q = new Es_05_06();

        private System.ComponentModel.IContainer components = null;

        public Es_05_10()
        {
            InitializeComponent();
        }

        private void Es_05_10_Shown(object sender, EventArgs e)
        {
            // These limits are raised before the merge so that values up to 500 characters in
            // these two columns are accepted.
            dts3.nota_item.Columns ["unidade"].MaxLength = 500;
            dts3.nota_item.Columns ["cf"].MaxLength = 500;

            // Merge copies the other form's rows into this dataset, so the reports bind to a
            // dataset owned by this form.
            dts3.Merge(Es_05_00.es_05_00.dts3);

            relat1.SetDataSource(dts3);
            relat2.SetDataSource(dts3);
            relat3.SetDataSource(dts3);
            relat4Q.SetDataSource(dts3);
            relat5Q.SetDataSource(dts3);
            relat6Q.SetDataSource(dts3);

            // One collection is reused for all four parameters and cleared before each, so every
            // parameter field receives exactly one discrete value.
            ParameterValues vs = new ParameterValues();
            ParameterDiscreteValue vdv = new ParameterDiscreteValue();
            // The date is sent as text in the current culture's short date pattern, with the time
            // part dropped by Date.
            vdv.Value = Es_05_00.es_05_00.dataInicial.Value.Date.ToShortDateString ();

            vs.Add(vdv);

            relat1.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(vs);
            relat2.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(vs);
            relat3.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(vs);
            relat4Q.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(vs);
            relat5Q.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(vs);
            relat6Q.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(vs);

            // A fresh discrete value is created for each parameter instead of changing the one
            // used for the previous field.
            vdv = new ParameterDiscreteValue();
            vdv.Value = Es_05_00.es_05_00.dataFinal.Value.Date.ToShortDateString();

            vs.Clear();
            vs.Add(vdv);

            relat1.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(vs);
            relat2.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(vs);
            relat3.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(vs);
            relat4Q.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(vs);
            relat5Q.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(vs);
            relat6Q.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(vs);

            vdv = new ParameterDiscreteValue();
            vdv.Value = Mestre.Ge_00_00.mestre.nome_empresa;

            vs.Clear();
            vs.Add(vdv);

            relat1.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(vs);
            relat2.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(vs);
            relat3.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(vs);
            relat4Q.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(vs);
            relat5Q.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(vs);
            relat6Q.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(vs);

            vdv = new ParameterDiscreteValue();
            vdv.Value = Mestre.Properties.Settings.Default.SettingUsuario.ToString();

            vs.Clear();
            vs.Add(vdv);

            relat1.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(vs);
            relat2.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(vs);
            relat3.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(vs);
            relat4Q.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(vs);
            relat5Q.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(vs);
            relat6Q.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(vs);

            // The value/quantity choice picks the set and the grouping picks the report: value
            // gives relat2, relat3 or relat1 for radioRegiao, radioVendedor or radioRacas, and
            // quantity gives relat5Q, relat6Q or relat4Q. If no branch matches, ReportSource stays
            // unset.
            if (Es_05_00.es_05_00.radioValor.Checked)
            {
                if (Es_05_00.es_05_00.radioRegiao.Checked)
                {
                    CRViewer.ReportSource = relat2;
                }
                else if (Es_05_00.es_05_00.radioVendedor.Checked)
                {
                    CRViewer.ReportSource = relat3;
                }
                else if (Es_05_00.es_05_00.radioRacas.Checked)
                {
                    CRViewer.ReportSource = relat1;
                }
            }
            else if (Es_05_00.es_05_00.radioQuantidade.Checked)
            {
                if (Es_05_00.es_05_00.radioRegiao.Checked)
                {
                    CRViewer.ReportSource = relat5Q;
                }
                else if (Es_05_00.es_05_00.radioVendedor.Checked)
                {
                    CRViewer.ReportSource = relat6Q;
                }
                else if (Es_05_00.es_05_00.radioRacas.Checked)
                {
                    CRViewer.ReportSource = relat4Q;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The reports are released only on an explicit dispose, where disposing is true.
            if (disposing)
            {
                // Each report holds its engine job until it is closed.
                foreach (ReportDocument relat in new ReportDocument[] { relat1, relat2, relat3, relat4Q, relat5Q, relat6Q })
                {
                    relat.Close();
                    relat.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup docks the viewer to fill the window and connects the Shown handler that
        /// loads the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.CRViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.SuspendLayout();
            // 
            // CRViewer
            // 
            this.CRViewer.ActiveViewIndex = -1;
            this.CRViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CRViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.CRViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CRViewer.Location = new System.Drawing.Point(0, 0);
            this.CRViewer.Name = "CRViewer";
            this.CRViewer.Size = new System.Drawing.Size(994, 479);
            this.CRViewer.TabIndex = 0;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Es_05_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 479);
            this.Controls.Add(this.CRViewer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Es_05_10";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Es_05_10_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
