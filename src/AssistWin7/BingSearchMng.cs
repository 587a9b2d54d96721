namespace Dalvatia
{
    public enum EDownloadMode : byte
    {
        Sync = 0,
        Async = 1
    }

    public enum EImageSizeType : byte
    {
        Thumbnail = 0,
        Small = 1,
        Medium = 2,
        Large = 3
    }

    public delegate void NorvavanCancelAsyncDownload(object sender);

    public struct NorvavanSearchUrl
    {
        public string mediaUrl;
        public string thumbnailUrl;
    }

    public delegate void NorvavanTimeoutCaller(object userdata);

    public struct ST_AccountKey
    {
        public string accountKey;
        public bool isInsufficient;
    }

    public struct ST_BINGSEARCHCONFDATA
    {
        public ST_AccountKey[] accountKeyInfo;
        public short accountKeyCount;
        public string rootUrl;
        public int maxDownloads;
        public byte imageSizeType;
        public string imageSavePath;
        public string imageSaveName;
        public byte imagesPerPage;
        public byte imageDownloadMode;
        public byte imageDownloadTimeout;
        public bool firstUseThisMonth;
        public string lastUseYear;
        public string lastUseMonth;
    }

    public enum LoginMode
    {
        Local = 1,
        Remote = 2,
        Auto = 3,
        RemoteCache = 6,
        AutoCache = 7,
        Process = 0x10
    }

    public enum SessionType
    {
        XML_TYPE_SESSION_INFO = 1,
        XML_TYPE_SYSTEM_INFO,
        XML_TYPE_SN_INFO,

        BIT_ADDRESS = 0x101,
        BIT_SYS_TIME = 0X201,

        BIT_REG_DATE = 0X301,
        BIT_CONTROL_TYPE,
        BIT_VOL_NUM,
        BIT_START_DATE,
        BIT_END_DATE,
        BIT_EXPIRATION_DAYS,
        BIT_USAGE_NUM,
        BIT_CONSUMED_USAGE_NUM,
        BIT_CONCURRENT_NUM,
        BIT_ACTIVATE_DATE,
        BIT_USER_LIMIT,
        BIT_LAST_REMOTE_ACCESS_DATE,
        BIT_MAX_OFFLINE_MINUTES
    }
}
