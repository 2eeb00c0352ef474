using NordeLix.Platformer.Interaction;

/// <summary>
/// An interactable reached by running or jumping into it: a character's actor reports it when it
/// hits its collider as a wall, and the character machine interacts with it (WallHit).
/// </summary>
public class WallInteractable : Interactable
{
}
