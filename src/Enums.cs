using System;

namespace OPRefer
{
    /// <summary>
    /// STATUS_ID of DRUG_CODE rows: 1 in use, 2 removed (Const.STATUS_ENABLE / STATUS_DISABLE).
    /// </summary>
    public enum StatusManageData
    {
        Complete = 1,
        Remove = 2
    }

    public class BaseEnum
    {
        /// <summary>
        /// STATUS_ID of STD_DRUG_PRICE rows: 1 in use, 2 cancelled.
        /// </summary>
        public enum StatusType
        {
            Registered = 1,
            Cancel = 2
        }
    }

    public class DataManage
    {
        /// <summary>
        /// STATUS_ID of case rows: 1 in use.
        /// </summary>
        public enum eStatusIDFlag
        {
            USE = 1
        }

        /// <summary>
        /// OPD.APPROVED: APPROVED is Const.APPROVED_NEW, the cases waiting to be sent.
        /// </summary>
        public enum eApprovedFlag
        {
            APPROVED = 1
        }

        /// <summary>
        /// CHA.TYPE: 1 claimed, 2 not claimed, 3 paid under the car-accident act.
        /// </summary>
        public enum eChargeTypeFlag
        {
            DRG = 1,
            SVC = 2,
            CAT = 3
        }
    }

    public static class EnumExtension
    {
        /// <summary>
        /// The enum's number, for building SQL text.
        /// </summary>
        public static int GetHashCodeInt(this Enum e)
        {
            return Convert.ToInt32(e);
        }
    }
}
