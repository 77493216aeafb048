// Stand-in for Crystal Reports, the report renderer that no registry here serves and that does not
// run under Mono. It holds only what CR_rohdaten.cs names, so the typed report and its cache
// wrapper can be created; it renders nothing, and the layout file CR_rohdaten.rpt is not read.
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
