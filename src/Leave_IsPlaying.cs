/// <summary>
/// Whether the player leaves a room while the match is still being played.
/// </summary>
public enum Leave_IsPlaying
{
    No,
    Yes
}
