/*
 * Loads the StackM scene when its OnClick handler runs.
 */
using UnityEngine;

public class SieneChange2 : MonoBehaviour {

	public void OnClick(){
		Application.LoadLevel("StackM");
	}

}
