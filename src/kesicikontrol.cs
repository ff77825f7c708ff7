using UnityEngine;

public class kesicikontrol : MonoBehaviour {

	// The menu sets it true while the level select or the store is open, false back on the start panel.
	public bool adamkontrol;

}
