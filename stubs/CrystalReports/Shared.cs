// Stands in for CrystalDecisions.Shared (ExportOptions, RequestContext) and CrystalDecisions.ReportSource (ICachedReport, CachedReportConstants).
using System;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }
}
