/*
 * Creates a player, prints its state and video geometry, disposes it, then prints the state again.
 */
#:project ../src/CaptureVideoPlayer.csproj
using NetVideoPlayer;

var player = new CaptureVideoPlayer();
Console.WriteLine($"State: {player.State()}, video: {player.VideoWidth()}x{player.VideoHeight()}, pitch {player.VideoPitch()}");
player.Dispose();
Console.WriteLine($"State after Dispose: {player.State()}");
