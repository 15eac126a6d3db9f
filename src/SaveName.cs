/*
 * Keeps the thirty slot names, keys StackNM0 to StackNM29, in step with Name.txt under the
 * persistent data path. Start copies the file into PlayerPrefs once per run, guarded by the static
 * PageLoad flag. OnSave writes the names back and opens the Gate scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;		//ローカル保存用

public class SaveName : MonoBehaviour {

	public Text NMN;

	string StackName;
	string LSV;
	string NV;
	string SaveALL;
	string SSaVe;
	public static bool PageLoad;
	int s;
	int i;

	string dataName = "Name.txt";	//ファイル名

	// Use this for initialization
	void Start () {

		if(PageLoad == false && File.Exists(GetPath()+ dataName)){
			LSV = LoadFromLocal();
			// Saved lines look like N<i>,<name>, so splitting on commas and newlines gives tag and
			// name pairs. The name for slot i sits at index 2i+1, for example slot 3 at index 7.
			string[] N = LSV.Split(',' , '\n');

			s = 0; 

			for (i = 0; i <= 29; i++)	{
				NV = N[s+1];
				StackName = "StackNM" + i.ToString();

				s = s+ 2;

				PlayerPrefs.SetString (StackName,NV);
			}

			PageLoad = true;
		}
	}

	// Update is called once per frame
	void Update () {

	}

	public void OnSave(){
		for (i = 0; i <= 29; i++)	{
			StackName = "StackNM" + i.ToString();
			SaveALL = SaveALL + "N" + i.ToString() + "," + PlayerPrefs.GetString (StackName) + "\n";

		}

		SaveToLocal(SaveALL);

		LSV = SaveALL;
		NMN.text = LSV;


		Application.LoadLevel ("Gate");
	}


	//--------------------------------
	//ローカル保存系の処理
	void SaveToLocal(string text){
		Directory.CreateDirectory(GetPath());
		File.WriteAllText(GetPath()+ dataName,text);
	}

	string LoadFromLocal(){
		return File.ReadAllText(GetPath()+ dataName);
	}

	string GetPath(){
		return Application.persistentDataPath+"/Ddate/";
	}
}
