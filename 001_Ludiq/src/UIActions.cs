/*
 * Defines the InControl action set for menu navigation; the constructor creates all seven named
 * actions, so every field is set as soon as the set is built.
 */
using UnityEngine;
using InControl;


public class UIActions : PlayerActionSet {

    public PlayerAction Left;
    public PlayerAction Right;
    public PlayerAction Up;
    public PlayerAction Down;
    public PlayerAction Confirm;
    public PlayerAction Back;
    public PlayerAction Escape;

    public UIActions()
    {
        Left = CreatePlayerAction("Left Input");
        Right = CreatePlayerAction("Right Input");
        Up = CreatePlayerAction("Up Input");
        Down = CreatePlayerAction("Down Input");
        Escape = CreatePlayerAction("Escape");
        Confirm = CreatePlayerAction("Confirm");
        Back = CreatePlayerAction("Back");
    }
}
