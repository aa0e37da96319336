/*
 * Exposes the crOPD.rpt layout embedded in the OPRefer assembly as a typed Crystal Reports
 * ReportClass, with its resource names and generator flag fixed as constants.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace OPRefer
{
    /// <summary>
    /// Summary description for crOPD.
    /// </summary>
    public partial class crOPD : ReportClass
    {
        public crOPD() : base()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                return "crOPD.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always true; the setter discards the value, so callers cannot switch it off.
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
        /// Read-only in effect, like ResourceName.
        /// </summary>
        public override String FullResourceName
        {
            get
            {
                return "OPRefer.crOPD.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
