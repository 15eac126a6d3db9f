using UnityEngine;
using UnityEngine.UI;

public class ScoreDt : MonoBehaviour {

	public Text SC;

	string StackName;
	string LoadName;
	public int USERNO;


	// Use this for initialization
	void Start () {
		// USERNO is set per instance in the scene; the key is read once, so later changes don't
		// show.
		StackName = "StSc" + USERNO.ToString();

		LoadName = PlayerPrefs.GetString (StackName);

	}

	// Update is called once per frame
	void Update () {
		SC.text = LoadName;
	}
}
