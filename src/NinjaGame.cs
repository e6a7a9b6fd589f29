/*
 * Counts power gems collected, adding one on each OnPowerGem call.
 */
using UnityEngine;

public class NinjaGame : MonoBehaviour
{
    public int PowerGems;

    public void OnPowerGem()
    {
        PowerGems++;
    }
}
