using UnityEngine;
using System.Collections;

public class StackReset : MonoBehaviour {

	static int i;
	string StackLoad;
	string StackL2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnClick(){

		// Clears chip stacks for all 30 players; the "StackM" meeting counts stay.
		for (i = 0; i <= 29; i ++)	{
			StackLoad = "Stack" + i.ToString();
			PlayerPrefs.SetInt (StackLoad,0);

		}	
	
	}


}
