// Stand-in for the Crystal Reports runtime: reports, data source and parameter fields, only what src/es_05_10.cs calls.
using System;
using System.Collections;
using System.Collections.Generic;

using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// A report: keeps the data set it is given and its parameter fields. Nothing is rendered.
    /// </summary>
    public class ReportDocument : System.ComponentModel.Component
    {
        private readonly DataDefinition definicao = new DataDefinition();

        /// <summary>
        /// The object last passed to SetDataSource (null before that).
        /// </summary>
        public object DataSource { get; private set; }

        public DataDefinition DataDefinition
        {
            get { return definicao; }
        }

        public void SetDataSource(object dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>
        /// Releases the data set; nothing else is held.
        /// </summary>
        public void Close()
        {
            DataSource = null;
        }
    }

    /// <summary>
    /// Base of the report classes of the program.
    /// </summary>
    public class ReportClass : ReportDocument
    {
    }

    public class DataDefinition
    {
        private readonly ParameterFields campos = new ParameterFields();

        public ParameterFields ParameterFields
        {
            get { return campos; }
        }
    }

    /// <summary>
    /// The report's parameter fields, in the order they were first asked for.
    /// </summary>
    public class ParameterFields : IEnumerable<ParameterField>
    {
        private readonly List<ParameterField> campos = new List<ParameterField>();

        /// <summary>
        /// The field with this name, created (with no values) on first access.
        /// </summary>
        public ParameterField this[string name]
        {
            get
            {
                foreach (ParameterField campo in campos)
                {
                    if (campo.Name == name)
                    {
                        return campo;
                    }
                }

                ParameterField novo = new ParameterField(name);
                campos.Add(novo);
                return novo;
            }
        }

        public int Count
        {
            get { return campos.Count; }
        }

        public IEnumerator<ParameterField> GetEnumerator()
        {
            return campos.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ParameterField
    {
        public ParameterField(string name)
        {
            Name = name;
            CurrentValues = new ParameterValues();
        }

        public string Name { get; private set; }

        /// <summary>
        /// A copy of the values last applied; empty before ApplyCurrentValues.
        /// </summary>
        public ParameterValues CurrentValues { get; private set; }

        /// <summary>
        /// Keeps a copy of the values, so that the caller may clear and reuse its collection.
        /// </summary>
        public void ApplyCurrentValues(ParameterValues values)
        {
            ParameterValues copia = new ParameterValues();

            foreach (ParameterDiscreteValue valor in values)
            {
                ParameterDiscreteValue novo = new ParameterDiscreteValue();
                novo.Value = valor.Value;
                copia.Add(novo);
            }

            CurrentValues = copia;
        }
    }
}
