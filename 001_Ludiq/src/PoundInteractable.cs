/*
 * Declares an Interactable subtype with no members of its own.
 */
using NordeLix.Platformer.Interaction;

public class PoundInteractable : Interactable {

}
