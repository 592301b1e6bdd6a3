/*
 * Plays the intro movie only while the FullScreenMovie counter in PlayerPrefs is below 1, which is
 * the case on the first launch. It then starts loading the Starter scene asynchronously.
 */
using UnityEngine;

public class GameStartMovie : MonoBehaviour {
    void Start()
    {
        PlayFullScreen();
        Application.LoadLevelAsync("Starter");
    }

    void PlayFullScreen()
    {
        int isPlay = PlayerPrefs.GetInt("FullScreenMovie", 0);
        FullScreenMovieControlMode controlMode = FullScreenMovieControlMode.CancelOnInput;
        bool isNeedPlay = false;
        if (isPlay < 1)
        {
            isNeedPlay = true;
            isPlay += 1;
        }
        else
        {
            isNeedPlay = false;
        }
        if (isNeedPlay)
        {
            // The counter is saved before playback, so later launches read 1 and skip the movie.
            PlayerPrefs.SetInt("FullScreenMovie", isPlay);
            PlayerPrefs.Save();
            Handheld.PlayFullScreenMovie("suddenstrike.mp4", Color.black, controlMode, FullScreenMovieScalingMode.AspectFit);
        }
    }
}
