// Report classes of Es_05_10: their layouts are Crystal .rpt files, which the Crystal Reports stand-in does not render.
namespace especificos
{
    public class Es_05_01 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }

    public class Es_05_02 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }

    public class Es_05_03 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }

    public class Es_05_04 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }

    public class Es_05_05 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }

    public class Es_05_06 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
