/*
 * Shows a goal's reward as "+N", then hides the view 3.2 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class MissionSuccessView : MonoBehaviour
{
    public Text RewardText;

    

    public void Display(Goal missionGoal)
    {
        RewardText.text = "+" + missionGoal.Reward;
        gameObject.SetActive(true);
        // Hide is looked up by name, so renaming it silently breaks the delayed hide.
        Invoke("Hide", 3.2f);
    }

    void Hide()
    {
        gameObject.SetActive(false);
    }
}
