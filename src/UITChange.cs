using UnityEngine;
using UnityEngine.UI;


public class UITChange : MonoBehaviour {

	Text NMN2;

	// Use this for initialization
	void Start () {
		// Requires a child named TextA.
		NMN2 =  transform.Find ("TextA").GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
		// Overwrites the label every frame, so edits elsewhere never stay.
		NMN2.text = "さだまさし";

	}
}
