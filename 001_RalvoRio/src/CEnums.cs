namespace RalvoRio
{
    // controller commands queued in CDevice.queCmd (StCmd.nCmdId), run by CDrvAction
    public enum eCmdList
    {
        /// <summary>
        /// The three members after this take 31, 32 and 33 by position, so inserting or reordering
        /// one renumbers the rest.
        /// </summary>
        ctrlOsDownload = 30,
        ctrlOsVerify,
        ctrlFpgaDownload,
        ctrlFpgaVerify
    }

    // tabs of Form_Io, in their order
    public static class eIosSelectTab
    {
        public const int axisIo = 0;
        public const int userIo = 1;
        public const int ecatIo = 2;
    }

    // tabs of Form_Status, in their order
    public static class eStSelectTab
    {
        public const int status = 0;
        public const int axisIo = 1;
    }

    // remote IO module modes: 0 is unused
    public enum enRemoteIoWcMode
    {
        RIO_UNUSED = 0,
        RIO_FORCED_2WORD_MODE = 2
    }

    // bit indexes into the axis status (DravoRio.SnetDevice._eSnetAxisStatus)
    public enum enMaiStatus
    {
        SEVER_FAULT = 3
    }

    // command ids reported through CDevice.CheckCommResult
    public enum eError
    {
        REQUEST_DEVICE = 90
    }

    /// <summary>
    /// False is 0 and True is 1, so an int 0 or 1 casts straight across.
    /// </summary>
    public enum eBool
    {
        False,
        True
    }
}

namespace Emotion
{
    // command ids reported through CDevice.CheckCommResult
    public enum sneterrors
    {
        /// <summary>
        /// The rest follow as 61 to 65 by position; a member added in the middle shifts every later
        /// id.
        /// </summary>
        SNetGetLoopback = 60,
        SNetSetLoopback,
        SNetSetCaptureConfig,
        SNetGetCaptureConfig,
        SNetStartCapture,
        SNetGetCapturePosition
    }
}
