/*
 * Defines the InControl action set for the player: movement, jump, attack, crouch, camera and menu
 * actions, each created by name in the constructor. Each two-axis action is built from its group's
 * four directional actions, so bindings belong on those single actions.
 */
using InControl;

// This is your custom action set. It can be named anything you like.
public class LepCharacterActions : PlayerActionSet
{
    public PlayerAction Left;
    public PlayerAction Right;
    public PlayerAction Up;
    public PlayerAction Down;
    public PlayerTwoAxisAction MoveInput;

    public PlayerAction Jump;
    public PlayerAction Attack;
    public PlayerAction Crouch;

    public PlayerAction CameraLeft;
    public PlayerAction CameraRight;
    public PlayerAction CameraUp;
    public PlayerAction CameraDown;
    public PlayerTwoAxisAction CameraMoveInput;

    public PlayerAction Pause;
    public PlayerAction Back;

    public LepCharacterActions()
    {
        Left = CreatePlayerAction("Left Input");
        Right = CreatePlayerAction("Right Input");
        Up = CreatePlayerAction("Up Input");
        Down = CreatePlayerAction("Down Input");
        // Argument order is negative X, positive X, negative Y, positive Y, so Left and Down read
        // as -1 and Right and Up as +1.
        MoveInput = CreateTwoAxisPlayerAction(Left, Right, Down, Up);

        Jump = CreatePlayerAction("Jump");
        Attack = CreatePlayerAction("Attack");
        Crouch = CreatePlayerAction("Crouch");

        CameraLeft = CreatePlayerAction("Left Camera Input");
        CameraRight = CreatePlayerAction("Right Camera Input");
        CameraUp = CreatePlayerAction("Up Camera Input");
        CameraDown = CreatePlayerAction("Down Camera Input");
        CameraMoveInput = CreateTwoAxisPlayerAction(CameraLeft, CameraRight, CameraDown, CameraUp);

        Pause = CreatePlayerAction("Pause");
        Back = CreatePlayerAction("Back");
    }
}
