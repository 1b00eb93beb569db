using UnityEngine;

/// <summary>
/// Asks billing for the inventory of the store's products, so that the listening scenes restore
/// what was bought. It unlocks nothing itself.
/// </summary>
public class LockInApps : MonoBehaviour {

	void Start () {
		GoogleIAB.queryInventory(new string[]{AppConstants.STORE_UNLOCK_ALL, AppConstants.STORE_UNLOCK_LIVING, AppConstants.STORE_UNLOCK_OUTDOOR, AppConstants.STORE_UNLOCK_ADS});
	}
}
