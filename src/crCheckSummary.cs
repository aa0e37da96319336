/*
 * Binds a Crystal Reports document to the crCheckSummary.rpt layout embedded in the OPRefer
 * assembly, exposing it as a ReportClass that callers can create with no arguments.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace OPRefer
{
    /// <summary>
    /// Summary description for crCheckSummary.
    /// </summary>
    public partial class crCheckSummary : ReportClass
    {
        public crCheckSummary() : base()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                return "crCheckSummary.rpt";
            }
            // Assignments are dropped, so the resource name stays fixed; the same holds for
            // NewGenerator and FullResourceName.
            set
            {
                // do nothing
            }
        }
        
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
        /// Namespace-qualified form of ResourceName.
        /// </summary>
        public override String FullResourceName
        {
            get
            {
                return "OPRefer.crCheckSummary.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
