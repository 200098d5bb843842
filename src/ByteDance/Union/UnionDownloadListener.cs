/*
 * Turns each download or install callback into one DownloadEvent and, through Forward, writes it
 * with its values onto the UnionAdItem given at construction. Forward overwrites all five of the
 * item's values on every call, so the item shows only the latest event, and a value the callback
 * lacks becomes 0 or null.
 */
namespace ByteDance.Union
{
    /// <summary>
    /// Forwards the download and install events of an ad item's app to the item.
    /// </summary>
    public sealed class UnionDownloadListener
    {
        private readonly UnionAdItem item;

        public UnionDownloadListener(UnionAdItem item)
        {
            this.item = item;
        }

        public void OnIdle()
        {
            Forward(DownloadEvent.Idle, 0, 0, null, null);
        }

        public void OnDownloadActive(long totalBytes, long currBytes, string fileName, string appName)
        {
            Forward(DownloadEvent.Active, totalBytes, currBytes, fileName, appName);
        }

        public void OnDownloadPaused(long totalBytes, long currBytes, string fileName, string appName)
        {
            Forward(DownloadEvent.Paused, totalBytes, currBytes, fileName, appName);
        }

        public void OnDownloadFailed(long totalBytes, long currBytes, string fileName, string appName)
        {
            Forward(DownloadEvent.Failed, totalBytes, currBytes, fileName, appName);
        }

        public void OnDownloadFinished(long totalBytes, string fileName, string appName)
        {
            // A finished download reports no current size, so CurrBytes is written as 0, not as
            // totalBytes.
            Forward(DownloadEvent.Finished, totalBytes, 0, fileName, appName);
        }

        public void OnInstalled(string fileName, string appName)
        {
            Forward(DownloadEvent.Installed, 0, 0, fileName, appName);
        }

        /// <summary>
        /// item is not checked for null at construction, so a listener built with null throws
        /// NullReferenceException here on its first callback.
        /// </summary>
        private void Forward(DownloadEvent downloadEvent, long totalBytes, long currBytes, string fileName, string appName)
        {
            item.LastEvent = downloadEvent;
            item.TotalBytes = totalBytes;
            item.CurrBytes = currBytes;
            item.FileName = fileName;
            item.AppName = appName;
        }
    }
}
