/// <summary>
/// The values' order matters: Stop treats every state from Playing onward as active.
/// </summary>
public enum PLAYER_STATE
{
    PLAYER_STATE_Uninitialized = 0,
    PLAYER_STATE_Graph_Stopped1,
    PLAYER_STATE_Graph_Stopped2,
    PLAYER_STATE_Nav_Stopped,
    PLAYER_STATE_Playing,
    PLAYER_STATE_Graph_Paused,
    PLAYER_STATE_Nav_Paused,
    PLAYER_STATE_Scanning,
}
