using UnityEngine;

public class admobint : MonoBehaviour {

	// Set when the player goes back to the menu from a level, to ask for an interstitial ad there.
	// The ad network is a service and is not part of this project.
	public static bool reklamac;

}
