/*
 * Checks that Dispose moves a playing player to the graph-stopped state, leaves a nav-stopped one
 * unchanged, and nulls its buffer pointer.
 */
using NetVideoPlayer;
using Xunit;

public class CaptureVideoPlayerTests
{
    [Theory]
    [InlineData(PLAYER_STATE.PLAYER_STATE_Playing, PLAYER_STATE.PLAYER_STATE_Graph_Stopped1)]
    [InlineData(PLAYER_STATE.PLAYER_STATE_Nav_Stopped, PLAYER_STATE.PLAYER_STATE_Nav_Stopped)]
    public unsafe void DisposeStopsAnActivePlayerAndReleasesItsBuffer(PLAYER_STATE state, PLAYER_STATE after)
    {
        sbyte frame = 0;
        var player = new CaptureVideoPlayer { m_State = state, pBuffer = &frame };
        // Disposing again below must not throw.
        using (player) { }

        Assert.Equal(after, player.State());
        Assert.True(player.pBuffer == null);
        player.Dispose();
    }
}
