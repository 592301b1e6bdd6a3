/*
 * Starts the game on Android when the game uses an expansion (OBB) file. On other platforms, when
 * OBB use is off, or when no expansion path exists, it loads the first scene at once. Otherwise it
 * asks for the OBB if it is missing, then a coroutine checks each frame until the main OBB path
 * appears and loads that file once before starting. Escape quits the app at any time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ObbStarter : MonoBehaviour {

	private string expPath;
	private bool downloadStarted = false;
	private bool isLoad = false;
	private string uri;
	private string mainPath;
	private string wwwErr;
	private string status;
	private WWW www;

	void Start () {

		if(!GooglePlayDownloader.RunningOnAndroid() || !GameDefines.isUseObb)
		{
			GameStart();
			return;
		}
		
		expPath = GooglePlayDownloader.GetExpansionFilePath();
		
		if (expPath == null) {
			GameStart();
			return;
		}
		
		string mainPath2 = GooglePlayDownloader.GetMainOBBPath(expPath);
		
		if (mainPath2 == null)
		{
			GooglePlayDownloader.FetchOBB();
		}
		
		StartCoroutine(loadLevel());
	}

	void GameStart () {
		// Chooses the first scene by whether asset bundles are in use.
		if (GameDefines.isUseAssetBundle) {
			Application.LoadLevel ("Starter");
		} else {
			Application.LoadLevel ("GameStartMovie");
		}
	}

	/// <summary>
	/// Checks once per frame until the main OBB file exists, so the game waits here for as long as
	/// the fetch takes.
	/// </summary>
	protected IEnumerator loadLevel() {
		do
		{
			yield return new WaitForEndOfFrame();
			
			mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
			
		} while (mainPath == null);
		
		// Guard so the OBB is loaded and the game started only once.
		if (!downloadStarted) {
			
			downloadStarted = true;
			
			uri = "file://" + mainPath;
			
			// Loads the OBB through the WWW cache with version 0.
			www = WWW.LoadFromCacheOrDownload(uri, 0);
			
			yield return www;
			
			status = "www loaded";
			
			if(www.error != null)
			{
				wwwErr = www.error;
			}
			else
			{
				isLoad = true;
			}
			
			// Runs whether or not the load failed; the error is only stored in wwwErr.
			GameStart();
		}
		
		yield return 0;
	}

	void Update ( ) {
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Debug.Log("ResponseAndroidBackKey key escape ");
			Application.Quit();
		}
	}
}
