using UnityEngine;

namespace ByteDance.Union
{
    /// <summary>
    /// Receives the dislike dialog's Java callbacks and hands them on to the listener.
    /// </summary>
    internal sealed class DislikeInteractionCallback : AndroidJavaProxy
    {
        private readonly IDislikeInteractionListener listener;

        public DislikeInteractionCallback(IDislikeInteractionListener listener)
            : base("com.bytedance.union.DislikeInteractionCallback")
        {
            this.listener = listener;
        }

        public void onSelected(int position, string reason)
        {
            listener.OnSelected(position, reason);
        }

        public void onCancel()
        {
            listener.OnCancel();
        }
    }
}
