/*
 * Handles the store screen. The buy buttons start purchases of three product ids and log a
 * matching analytics event. OnEnable starts the billing plugin and subscribes to its static
 * events, and OnDisable removes exactly the same handlers. When a purchase succeeds or the
 * inventory query returns, each product id is mapped to a Utils unlock call. Ids that match
 * nothing are ignored.
 */
using UnityEngine;
using System.Collections.Generic;

public class SSTouchScript : MonoBehaviour {

	private GameObject bgSoundObject;
	private float speed=10f;
	
	private bool isDragble=true;

	// Use this for initialization
	void Start () {
		Debug.Log("Store Touch script ..!");
	
	}
	
	public  void Buy_All_ButtonClick()
	{
		// The product id must match the ids checked in purchaseSucceededEvent and
		// queryInventorySucceededEvent, or a paid purchase unlocks nothing.
		GoogleIAB.purchaseProduct("ppc_unlock_all");
		FlurryAgent.Instance.logEvent("flurry_ppw_unlock_all");
	}
	public  void Buy_Living_ButtonClick()
	{
		GoogleIAB.purchaseProduct("ppc_unlock_living_room");
		FlurryAgent.Instance.logEvent("flurry_ppw_unlock_scene3");
	}
	public  void Buy_Outdoor_ButtonClick()
	{
		GoogleIAB.purchaseProduct("ppc_unlock_outdoor_room");
		FlurryAgent.Instance.logEvent("flurry_ppw_unlock_scene4");
	}

	public void backButton() {
		Debug.Log("Back button called ..! ");
		// Returns to the scene index kept in GameManager, so the store goes back to the scene it
		// was opened from.
		Application.LoadLevel(GameManager.Instance.i_SceneNo);	
	}


	
#region In-app Purchase Handling

	void OnEnable()
	{
		Debug.Log("OnEnable called..!");
		// Listen to all events for illustration purposes
		GoogleIAB.init( "YOUR_GOOGLE_PLAY_PUBLIC_KEY");
		// These events are static on the manager, so every += here needs its -= in OnDisable.
		// Otherwise handlers from a disabled or destroyed store object would keep receiving
		// billing results.
		GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;

	}
#endregion

	void OnDisable()
	{
		// Remove all event handlers
		Debug.Log("OnDisable called..!");
		GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
	}
#region Event listeners

	void billingSupportedEvent() {
		Debug.Log( "**** billingSupportedEvent******" );
	}
	
	
	void billingNotSupportedEvent( string error ) {
		Debug.Log( "**** billingNotSupportedEvent**** "  + error ); 
	}
	
	/// <summary>
	/// Replays the unlocks for every purchase the inventory reports, which restores owned content
	/// on a new launch. With an empty purchases list, nothing is unlocked.
	/// </summary>
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus ) {
		Debug.Log( string.Format( "**** queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		for(int i=0;i<purchases.Count;i++){

			Debug.Log("Sku name-->" +purchases[i].productId);
			if(purchases[i].productId.Equals("ppc_unlock_all")){
				Utils.unlockAll();
			}
			else if(purchases[i].productId.Equals("ppc_unlock_living_room")){
				Utils.unlockScene3();
			}
			else if(purchases[i].productId.Equals("ppc_unlock_outdoor_room")){
				Utils.unlockScene4();
			}		
			
			GoogleIAB.consumeProduct("android.test.purchased");
		}
	}
	
	
	void queryInventoryFailedEvent( string error ) {
		Debug.Log( "**** queryInventoryFailedEvent: "  + error );
	}
	
	
	void purchaseCompleteAwaitingVerificationEvent( string purchaseData, string signature ) {
		Debug.Log( "**** purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature );
		
	}
	
	
	void purchaseSucceededEvent( GooglePurchase purchase ) {
		Debug.Log( "**** purchaseSucceededEvent: "+purchase );

		Debug.Log("Sku name-->" +purchase.productId);
		
		// Uses the same id-to-unlock mapping as the inventory handler. A new product id has to be
		// added to both places and to a buy button.
		if(purchase.productId.Equals("ppc_unlock_all")){
			Utils.unlockAll();
		}
		else if(purchase.productId.Equals("ppc_unlock_living_room")){
			Utils.unlockScene3();
		}
		else if(purchase.productId.Equals("ppc_unlock_outdoor_room")){
			Utils.unlockScene4();
		}		
		
		
	}
	
	void purchaseFailedEvent( string error ) {
		Debug.Log ("**** purchaseFailedEvent: "  + error );
	}
	
	void consumePurchaseSucceededEvent(GooglePurchase purchase ) {
		Debug.Log ("**** consumePurchaseSucceededEvent: " + purchase );
		
	}
	
	void consumePurchaseFailedEvent( string error ) {
		Debug.Log ("**** consumePurchaseFailedEvent: "  + error );
	}
	

#endregion

}
