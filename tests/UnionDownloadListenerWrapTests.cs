/*
 * Runs Lua in a state where UnionDownloadListenerWrap is registered and an ad item is bound to the
 * global item, then checks the item from C#. One test drives listener calls from Lua. The other
 * checks that a bad constructor argument and a C# exception come back to pcall as messages, and
 * that the state still works after them.
 */
using ByteDance.Union;
using KeraLua;
using XLua;
using XLua.CSObjectWrap;
using Xunit;

public class UnionDownloadListenerWrapTests
{
    private static Lua StateWithItem(UnionAdItem item)
    {
        var state = new Lua();
        UnionDownloadListenerWrap.__Register(state.Handle);
        ObjectTranslatorPool.Instance.Find(state.Handle).Push(state.Handle, item);
        state.SetGlobal("item");
        return state;
    }

    [Fact]
    public void ScriptForwardsDownloadEventsToTheItem()
    {
        var item = new UnionAdItem();
        using var state = StateWithItem(item);

        // KeraLua's DoString returns true on failure, so this passes on success and shows the Lua
        // error message otherwise.
        Assert.False(state.DoString(@"
            local listener = CS.ByteDance.Union.UnionDownloadListener(item)
            listener:OnIdle()
            listener:OnDownloadActive(100, 40, 'game.apk', 'Game')"), state.ToString(-1));

        // OnIdle's zeros and nulls were overwritten by OnDownloadActive, so only the last call
        // shows.
        Assert.Equal(DownloadEvent.Active, item.LastEvent);
        Assert.Equal((100L, 40L, "game.apk", "Game"), (item.TotalBytes, item.CurrBytes, item.FileName, item.AppName));
    }

    [Fact]
    public void ErrorsReachPcallAndTheStateGoesOn()
    {
        var item = new UnionAdItem();
        using var state = StateWithItem(item);

        Assert.False(state.DoString(@"
            local Listener = CS.ByteDance.Union.UnionDownloadListener
            local ok, message = pcall(Listener, 'not an item')
            assert(not ok and message == 'invalid arguments to UnionDownloadListener constructor!', message)
            local listener = Listener(item)
            ok, message = pcall(listener.OnIdle, nil)
            assert(not ok and message:find('c# exception:', 1, true) == 1, message)
            listener:OnInstalled('game.apk', 'Game')"), state.ToString(-1));

        Assert.Equal(DownloadEvent.Installed, item.LastEvent);
    }
}
