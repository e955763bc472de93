/// <summary>
/// Concrete character; the inherited Awake makes the first one the shared instance.
/// </summary>
public class PlayableCharacter : AbstractPlayableCharacter
{
}
