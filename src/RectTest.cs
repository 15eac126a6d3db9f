using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every frame, pins the "Content" transform back to y = 30 once its local y reaches 30.
/// </summary>
public class RectTest : MonoBehaviour
{
		Vector2 pos;
public GUIText NMN;
float yps;
RectTransform content;
		// Use this for initialization
		void Start ()
		{
		}
		
		// Update is called once per frame
		void Update ()
		{
	// Find runs every frame and throws if no "Content" object exists.
	content = GameObject.Find("Content").GetComponent<RectTransform> ();
	yps=content.localPosition.y;
			if(yps>=30)
			{
			pos.x=0;
			pos.y=30;
			content.localPosition = new Vector3(0, 30, 0);
			
			}
			NMN.text=yps.ToString();

		}
}
