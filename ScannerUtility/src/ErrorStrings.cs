/*
 * Groups scanner condition codes into four enums by severity, each in its own thousand-range, so a
 * code's range shows which enum it belongs to.
 */
namespace ScannerUtility
{
    class ErrorStrings
    {
        public enum WarningMsg
        {
            /// <summary>
            /// Warning codes run from 2000 to 2007, and Unknown takes the highest value.
            /// </summary>
            Error = 2000,
            DoorOpen = 2001,
            Busy = 2002,
            Paused = 2003,
            FeederNotReady = 2004,
            OutofPaper = 2005,
            TransportMotorStopped = 2006,
            Unknown = 2007
        }

        public enum StatusMsg
        {
            /// <summary>
            /// This enum and InfoMsg each hold only an Unknown code, at 3000 and 4000.
            /// </summary>
            Unknown = 3000

        }
        public enum InfoMsg
        {
            Unknown = 4000

        }

        public enum CriticalMsg
        {
            /// <summary>
            /// Critical codes run from 1000 to 1009, below the warning range, and end with Unknown.
            /// </summary>
            PaperJam = 1000,
            Multifeed = 1001,
            Misfeed = 1002,
            ScannerStopped = 1003,
            PageSensorError = 1004,
            CoverOpened = 1005,
            Timeout = 1006,
            ManualOverfeed = 1007,
            ExcessiveSkew = 1008,
            Unknown = 1009
        }
    }   
}
