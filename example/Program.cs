// Plays the host's part: Unity, the Java side of the ad, and xLua's LuaEnv.
// Usage: <script.lua> [position reason]
using System;
using System.Linq;
using ByteDance.Union;
using KeraLua;
using UnityEngine;
using XLua;
using XLua.CSObjectWrap;

Console.WriteLine("SDK version: " + PangleBase.PangleSdkVersion);

var ad = new AndroidJavaObject("ad");
var dislike = new AdDislike(ad);
dislike.SetDislikeInteractionCallback(new PrintingListener());
dislike.ShowDislikeDialog();
// Single throws unless exactly one setDislikeInteractionCallback call was recorded on the ad; that
// call's first argument is the proxy Java would call back.
var callback = (AndroidJavaProxy)ad.Calls.Single(c => c.Method == "setDislikeInteractionCallback").Args[0];
// Three or more arguments play Java's onSelected with position args[1] and reason args[2], so
// "s.lua 2 spam" passes (2, "spam"); fewer arguments play onCancel.
if (args.Length >= 3)
    callback.Invoke("onSelected", new object[] { int.Parse(args[1]), args[2] });
else
    callback.Invoke("onCancel", new object[0]);

using var lua = new Lua();
UnionDownloadListenerWrap.__Register(lua.Handle);
var item = new UnionAdItem();
// The item goes onto the stack as userdata, and SetGlobal pops it into the global the script reads
// as item.
ObjectTranslatorPool.Instance.Find(lua.Handle).Push(lua.Handle, item);
lua.SetGlobal("item");
// The || stops at a failed load, so PCall runs only a loaded chunk; either failure leaves its
// message on top of the stack.
if (lua.LoadFile(args[0]) != LuaStatus.OK || lua.PCall(0, 0, 0) != LuaStatus.OK)
{
    Console.Error.WriteLine("Lua error: " + lua.ToString(-1));
    return 1;
}
Console.WriteLine($"item: {item.LastEvent} total={item.TotalBytes} current={item.CurrBytes} file={item.FileName} app={item.AppName}");
return 0;

class PrintingListener : IDislikeInteractionListener
{
    public void OnSelected(int position, string reason) => Console.WriteLine($"disliked: {position} {reason}");

    public void OnCancel() => Console.WriteLine("dislike cancelled");
}
