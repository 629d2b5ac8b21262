/*
 * Gives scene objects a public entry point that forwards to Modules.RewardKeysSkis.
 */
using UnityEngine;

public class CallModels : MonoBehaviour
{
  
    public void CallReward()
    {
        Modules.RewardKeysSkis();
    }
}
