/*
 * Declares two global enums: two worlds and seven player states.
 */
using UnityEngine;

public enum Worlds { world1, world2};
public enum PlayerStates { PlayerAlive, PlayerDead, fly, powerJump, empty, Tutorial, Idle };
