/*
 * Wraps an Android Java ad object and forwards two calls to it by Java method name: showing the
 * dislike dialog, and registering a dislike callback built from the listener by
 * DislikeInteractionCallback.
 */
using UnityEngine;

namespace ByteDance.Union
{
    public sealed class AdDislike
    {
        private readonly AndroidJavaObject ad;

        internal AdDislike(AndroidJavaObject ad)
        {
            this.ad = ad;
        }

        public void ShowDislikeDialog()
        {
            ad.Call("showDislikeDialog");
        }

        public void SetDislikeInteractionCallback(IDislikeInteractionListener listener)
        {
            ad.Call("setDislikeInteractionCallback", new DislikeInteractionCallback(listener));
        }
    }
}
