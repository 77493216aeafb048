/*
 * Binds the report layout embedded as CR_rohdaten.rpt to a typed Crystal Reports document, and
 * provides a cache-aware factory for that report. CR_rohdaten exposes the first five report
 * sections as properties. CachedCR_rohdaten builds a fresh CR_rohdaten for each request. It also
 * tells the caching report host that the report may be cached, with the default timeout and
 * without shared database logon data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.Drawing.Printing;
using CrystalDecisions.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Auswertung
{
    public class CR_rohdaten : ReportClass
    {
        public CR_rohdaten()
        {
        }
        /// <summary>
        /// The report engine loads the layout by this resource name, and the setter ignores
        /// assignments, so the name cannot change.
        /// </summary>
        public override string ResourceName
        {
            get { return "CR_rohdaten.rpt"; }
            set { }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Sections are looked up by position: Section1 through Section5 map to indexes 0
            // through 4. If a layout has fewer sections, the higher properties fail when they are
            // read.
            get { return ReportDefinition.Sections[0]; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[2]; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[3]; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[4]; }
        }
    }
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCR_rohdaten : Component, ICachedReport
    {
        public CachedCR_rohdaten()
        {
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }
        /// <summary>
        /// Each call builds a new report object and gives it this component's Site, so the report
        /// is placed in the same container as its factory.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CR_rohdaten rpt = new CR_rohdaten();
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null means no custom cache key is supplied.
            return null;
        }
    }
}
