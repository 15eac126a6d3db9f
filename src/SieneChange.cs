/*
 * Loads the SChange scene when its OnClick handler runs.
 */
using UnityEngine;

public class SieneChange : MonoBehaviour {

	public void OnClick(){
		Application.LoadLevel("SChange");
	}


}
