// Stand-in for the Crystal Reports runtime: parameter values, only what src/es_05_10.cs calls.
using System.Collections.ObjectModel;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// A single parameter value.
    /// </summary>
    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    /// <summary>
    /// The values passed to a parameter field; Add and Clear come from Collection.
    /// </summary>
    public class ParameterValues : Collection<ParameterDiscreteValue>
    {
    }
}
