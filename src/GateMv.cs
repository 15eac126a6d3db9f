/*
 * Menu buttons, each loading one named scene with Application.LoadLevel; OnClick4 reloads Gate
 * itself.
 */
using UnityEngine;

public class GateMv : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

     
	
	}


    public	void	OnClick()
	{
        
        // LoadLevel replaces the current scene and destroys its components; only static fields,
        // such as the PageLoad flags and FDaysSet's day arrays, carry over.
        Application.LoadLevel("SenSeki");

	}

    public void OnClick2()
    {
        

        Application.LoadLevel("Score");

    }
    public void OnClick3()
    {


        Application.LoadLevel("STChange");

    }
    public void OnClick4()
    {


        Application.LoadLevel("Gate");

    }
    public void OnClick5()
    {


        Application.LoadLevel("StackM");

    }
    public void OnClick6()
    {


        Application.LoadLevel("Schedule");

    }
    public void OnClick7()
    {


        Application.LoadLevel("RANKING");

    }
    public void OnClick8()
    {


        Application.LoadLevel("Total");

    }

    public void OnClick9()
    {


        Application.LoadLevel("DaysDat");

    }

    public void OnClick10()
    {
        Application.LoadLevel("NMChange");
    }
}
