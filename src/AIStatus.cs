// What a role's AI is doing (Role.SetAIStatus).
public enum AIStatus
{
    AI_NONE,
    AI_ATTACK_TARGET,
}
