using UnityEngine;

/// <summary>
/// Holds the manual day-change flag that other screens compare against 2.
/// </summary>
public class DChangeS : MonoBehaviour {

    public static int DchangeOK;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {



    }

    public void OnClick()
    {
        // 3 passes the "<= 2" checks elsewhere, so later screens read "DairyM" instead of
        // "NowDairy".
        DchangeOK = 3;

    }
}
