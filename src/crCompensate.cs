/*
 * Wraps the embedded report crCompensate.rpt as a typed Crystal Reports ReportClass, and adds a
 * component that creates that report on request. The report class fixes its resource names and
 * exposes its sections by position. CachedcrCompensate implements ICachedReport, so a report
 * viewer can get a new instance from CreateReport. Each of its property settings is fixed, because
 * its setters ignore assignment.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace OPRefer
{
    using System.Drawing;
    /// <summary>
    /// Summary description for crCompensate.
    /// </summary>
    public partial class crCompensate : ReportClass
    {
        public crCompensate() : base()
        {
        }
        
        /// <summary>
        /// The setter ignores assignment, so the report always loads this resource.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "crCompensate.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true; assignments are ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Must equal the name under which the .rpt is embedded in the assembly; assignments are
        /// ignored.
        /// </summary>
        public override String FullResourceName
        {
            get
            {
                return "OPRefer.crCompensate.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// These seven properties map to Sections indexes 0 through 6 by position. Adding, removing
        /// or reordering sections in the report layout shifts which section each property returns.
        /// The attributes keep them out of the property grid and out of designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
    }
    
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedcrCompensate : Component, CrystalDecisions.ReportSource.ICachedReport
    {
        #region Constructors
        public CachedcrCompensate() : base()
        {
        }
        #endregion

        #region ICachedReport Members
        /// <summary>
        /// Returns true whatever is assigned, so the report is always offered for caching.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual bool IsCacheable
        {
            get{ return true; }
            set{}
        }

        /// <summary>
        /// Fixed at false; each cached report keeps its own database logon information.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual bool ShareDBLogonInfo
        {
            get{ return false; }
            set{}
        }

        /// <summary>
        /// Always returns the library's DEFAULT_TIMEOUT constant.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual TimeSpan CacheTimeOut
        {
            get { return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
            set {}
        }

        /// <summary>
        /// Each call builds a new crCompensate and passes on this component's Site, so the report
        /// joins the same container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            crCompensate rpt = new crCompensate();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returning null supplies no custom cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
        #endregion
    }
}
