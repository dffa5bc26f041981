using ACS;

// The part of a skill that the conditions read and set (ConditionsVisitor), built while Skill.cs
// waits out of the build (for the skill classes): how often it has run, the seconds since it last
// ran, and whether the player's move ends it. Delete this file when Skill.cs comes in.
public class Skill : SetSpeed
{
    public int runtimes { get; set; }
    public float deltaTime { get; private set; }
    public bool KillWhenUserMove { get; set; }
}
