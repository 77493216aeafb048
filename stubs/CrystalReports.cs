// Platzhalter für Crystal Reports: die Berichtsmaschine ist hier nicht zu haben und läuft nicht unter
// Mono. Er enthält nur, was CR_rohdaten.cs nennt, damit der typisierte Bericht und sein Cache erzeugt
// werden können; er zeichnet nichts, und die Layoutdatei CR_rohdaten.rpt wird nicht gelesen.
using System;
using System.ComponentModel;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
    }

    public class ReportDefinition
    {
        // Die fünf Bereiche jedes Berichts: Berichtskopf, Seitenkopf, Details, Berichtsfuß, Seitenfuß.
        public Section[] Sections { get; } = { new Section(), new Section(), new Section(), new Section(), new Section() };
    }

    public class Section
    {
    }
}

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public class RequestContext
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(1);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer
    {
    }
}
