/// <summary>
/// Carries a mission's reward amount, which the success view shows with a plus sign.
/// </summary>
public class Goal
{
    public int Reward;
}
