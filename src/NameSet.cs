using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows "number:name" for the player slot USERNO.
/// </summary>
public class NameSet : MonoBehaviour
{

	Text NC;
	public int USERNO;
	string StackName,STName;
	int[] scores=new int[30];
	// Use this for initialization
	void Start ()
	{
		NC = transform.Find("Name").GetComponent<Text>();


		StackName = "StackNM"+USERNO.ToString();
		// An unset name returns an empty string, so only the number is shown.
		STName = PlayerPrefs.GetString (StackName);
	}
	// Update is called once per frame
	void Update ()
	{
	NC.text=USERNO.ToString()+":"+STName;
	}

	

}
