/*
 * Checks, on an AndroidJavaObject that records the calls made on it, that AdDislike's calls reach
 * the ad. It also checks that Java's onSelected and onCancel, played through the registered proxy,
 * reach the listener in order.
 */
using System.Collections.Generic;
using System.Linq;
using ByteDance.Union;
using UnityEngine;
using Xunit;

public class AdDislikeTests
{
    private sealed class Listener : IDislikeInteractionListener
    {
        public readonly List<string> Heard = new List<string>();

        public void OnSelected(int position, string reason) => Heard.Add($"selected {position} {reason}");

        public void OnCancel() => Heard.Add("cancel");
    }

    [Fact]
    public void DislikeDialogReachesTheAdAndTheChoiceReachesTheListener()
    {
        var ad = new AndroidJavaObject("ad");
        var dislike = new AdDislike(ad);
        var listener = new Listener();

        dislike.SetDislikeInteractionCallback(listener);
        dislike.ShowDislikeDialog();
        var callback = (AndroidJavaProxy)ad.Calls.Single(c => c.Method == "setDislikeInteractionCallback").Args[0];
        callback.Invoke("onSelected", new object[] { 2, "not interested" });
        callback.Invoke("onCancel", new object[0]);

        // ShowDislikeDialog was the last call made, so its request must be the last one the ad
        // recorded.
        Assert.Equal("showDislikeDialog", ad.Calls.Last().Method);
        Assert.Equal(new[] { "selected 2 not interested", "cancel" }, listener.Heard);
    }
}
