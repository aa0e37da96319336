/*
 * Provides the crCheck report to Crystal Reports as a cacheable report source. CreateReport makes
 * a new crCheck attached to this component's site, and the fixed property values decide how that
 * report is cached and whether database logon details are shared.
 */
namespace OPRefer
{
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedcrCheck : Component, ICachedReport
    {
        public CachedcrCheck()
        {
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            // Each call builds a new report instance and gives it this component's site, so it
            // belongs to the same container.
            crCheck rpt = new crCheck();
            rpt.Site = base.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            // No request-specific cache key is supplied.
            return null;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // This setter and the ones below ignore the value, so caching, logon sharing and the
            // timeout stay fixed.
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }
}
