/*
 * Handlers for the start sequence. Each one plays a named sound through SoundManager, advances
 * BaseStartAnimationControl, sets the music volume, or does nothing; several are empty. None is
 * called from inside the class.
 */
using UnityEngine;
using System.Collections;

public class StartAnimationTrigger : MonoBehaviour {
    public StartAnimationTrigger()
    {
    }

    private void Ani3Die()
    {
        BaseStartAnimationControl.Instance.UpdateAnimationStep3();
    }

    private void audio4_Train()
    {
        SoundManager.Instance.StartPlaySound( "train_move02" ,true);
    }

    private void audio4()
    {
        SoundManager.Instance.StartPlaySound( "boom3" ,true);
    }
    
    /// <summary>
    /// Plays "plane_1" three times: at once, after 0.1 seconds, and after 0.3 seconds in total.
    /// </summary>
    IEnumerator playSounds() {
        SoundManager.Instance.StartPlaySound( "plane_1" ,true);
        yield return new WaitForSeconds(0.1f);

        SoundManager.Instance.StartPlaySound( "plane_1" ,true);
        yield return new WaitForSeconds(0.2f);

        SoundManager.Instance.StartPlaySound( "plane_1" ,true);
    }

    private void audio4_Plan()
    {
        SoundManager.Instance.StartPlaySound( "plane_1" ,true);
    }

    private void audio4_N()
    {
        // Because the coroutine is started by its string name, StopCoroutine("playSounds") can end
        // it.
        StartCoroutine( "playSounds" );
    }

    private void audio4_PoSui()
    {
        SoundManager.Instance.StartPlaySound( "crack" ,true);
    }

    private void audio4_Smoke()
    {
        SoundManager.Instance.StartPlaySound( "end_fire" ,true);
    }

    private void Ani6YinCang()
    {
    }

    private void Ani7balckStrat()
    {
    }

    private void Ani7YinCangAll()
    {
    }

    private void Ani8ZBH()
    {
        // Sets SoundManager's music volume to 1 when this handler runs.
        SoundManager.Instance.MusicVolume = 1;
    }
}
