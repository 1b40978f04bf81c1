// Stand-in for the Crystal Reports runtime: the viewer shows what was bound, not a rendered report.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Shows the report's class name and its parameters ("name: value", one a line) at the top,
    /// and below them the rows of the first table of its data set that has rows.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox textoParametros;
        private readonly DataGridView gradeDados;
        private object relatorio;

        public CrystalReportViewer()
        {
            gradeDados = new DataGridView();
            gradeDados.Name = "gradeDados";
            gradeDados.Dock = DockStyle.Fill;
            gradeDados.ReadOnly = true;
            gradeDados.AllowUserToAddRows = false;
            gradeDados.AllowUserToDeleteRows = false;

            textoParametros = new TextBox();
            textoParametros.Name = "textoParametros";
            textoParametros.Dock = DockStyle.Top;
            textoParametros.Multiline = true;
            textoParametros.ReadOnly = true;

            // The control added last is docked first, so the text takes the top and the grid the rest.
            Controls.Add(gradeDados);
            Controls.Add(textoParametros);
        }

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return relatorio; }
            set
            {
                relatorio = value;
                Mostrar();
            }
        }

        private void Mostrar()
        {
            List<string> linhas = new List<string>();
            DataTable tabela = null;

            if (relatorio != null)
            {
                linhas.Add(relatorio.GetType().Name);
            }

            ReportDocument documento = relatorio as ReportDocument;
            if (documento != null)
            {
                foreach (ParameterField campo in documento.DataDefinition.ParameterFields)
                {
                    List<string> valores = new List<string>();
                    foreach (ParameterDiscreteValue valor in campo.CurrentValues)
                    {
                        valores.Add(Convert.ToString(valor.Value));
                    }
                    linhas.Add(campo.Name + ": " + string.Join(", ", valores));
                }

                DataSet dados = documento.DataSource as DataSet;
                if (dados != null)
                {
                    foreach (DataTable t in dados.Tables)
                    {
                        if (t.Rows.Count > 0)
                        {
                            tabela = t;
                            break;
                        }
                    }
                }
            }

            textoParametros.Text = string.Join(Environment.NewLine, linhas);
            textoParametros.Height = (Math.Max(linhas.Count, 1) + 1) * textoParametros.Font.Height;
            gradeDados.DataSource = tabela;
        }
    }
}
