namespace ByteDance.Union
{
    public enum DownloadEvent
    {
        None,
        Idle,
        Active,
        Paused,
        Failed,
        Finished,
        Installed,
    }

    /// <summary>
    /// An ad item; holds the last download event of the app it advertises and the values that
    /// came with it.
    /// </summary>
    public sealed class UnionAdItem
    {
        public DownloadEvent LastEvent { get; internal set; }
        public long TotalBytes { get; internal set; }
        public long CurrBytes { get; internal set; }
        public string FileName { get; internal set; }
        public string AppName { get; internal set; }
    }
}
