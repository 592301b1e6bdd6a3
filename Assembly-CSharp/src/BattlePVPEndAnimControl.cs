/*
 * Plays the end-of-battle base animation for runtime PVP battles. Initialize shows the camp flag
 * on the two base models under ZZZWDieAni, with the Lan model for the local player and the Hong
 * model for the opponent, and turns the whole setup 180 degrees for the player who did not launch
 * first. OnBattleFinish runs a coroutine that moves the camera to one base, swaps that base for
 * its @die model and then calls the caller's callback.
 */
using UnityEngine;
using System.Collections;

public class BattlePVPEndAnimControl : MonoBehaviour
{
    /// <summary>
    /// Every read builds a new GameObject and component, and nothing is cached, so callers must
    /// keep the returned reference to reach the same instance twice. StartAnimation looks up its
    /// own transforms and so does not rely on Initialize having run on the same instance.
    /// </summary>
    public static BattlePVPEndAnimControl Instance
    {
        get
        {
            GameObject go = new GameObject("BattlePVPEndAnimControl");
            var instance = NGUITools.AddMissingComponent<BattlePVPEndAnimControl>(go);
            return instance;
        }
    }
    Transform hongParent;
    Transform lanParent;
    public void Initialize()
    {
        hongParent = GameObject.Find("ZZZWDieAni/Hong").transform;
        lanParent = GameObject.Find("ZZZWDieAni/Lan").transform;

        // Shows only the flag child whose name equals the camp enum's name and hides the other
        // two; a camp that matches no child hides all three, so child names must match the
        // ECampType names exactly.
        System.Action<PlayerData.ECampType> setHongDecorateAction = (campType) =>
        {
            var decorateTransArr = new Transform[]
            {
                hongParent.FindChild("diaobao_JiDi_Hong/QiZi/GermanArmies"),
                hongParent.FindChild("diaobao_JiDi_Hong/QiZi/SovietArmies"),
                hongParent.FindChild("diaobao_JiDi_Hong/QiZi/AlliedArmies"),
            };
            foreach(var decTrans in decorateTransArr)
            {
                if (decTrans.name == campType.ToString())
                {
                    decTrans.gameObject.SetActive(true);
                }
                else
                {
                    decTrans.gameObject.SetActive(false);
                }
            }
        };
        System.Action<PlayerData.ECampType> setLanDecorateAction = (campType) =>
        {
            var decorateTransArr = new Transform[]
            {
                lanParent.FindChild("diaobao_JiDi_Lan/QiZi/GermanArmies"),
                lanParent.FindChild("diaobao_JiDi_Lan/QiZi/SovietArmies"),
                lanParent.FindChild("diaobao_JiDi_Lan/QiZi/AlliedArmies"),
            };
            foreach (var decTrans in decorateTransArr)
            {
                if (decTrans.name == campType.ToString())
                {
                    decTrans.gameObject.SetActive(true);
                }
                else
                {
                    decTrans.gameObject.SetActive(false);
                }
            }
        };
        var mainPlayerCampType = (PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId;
        switch (BattleData.Instance.battleType)
        {
            case BattleData.EBattleType.WarlordWithPlayer:
            case BattleData.EBattleType.CorpsBattle:
                {
                    var otherPlayerCampType = (PlayerData.ECampType)PVPRuntimeData.Instance.PVPOtherCampID;
                    setLanDecorateAction(mainPlayerCampType);
                    setHongDecorateAction(otherPlayerCampType);
                }
                break;
            // Against an NPC both bases show the local player's flag. Battle types without a case
            // leave the flags as they are in the scene.
            case BattleData.EBattleType.WarlordWithNPC:
                {
                    setLanDecorateAction(mainPlayerCampType);
                    setHongDecorateAction(mainPlayerCampType);
                }
                break;
        }
        var hongAndLanParent = GameObject.Find("ZZZWDieAni").transform;
        if (!PVPRuntimeData.Instance.IsFirstLauncher)
        {
            hongAndLanParent.localRotation = Quaternion.Euler(new Vector3(0f,180f,0f));
        }
    }

    public void OnBattleFinish(BattleData.EBattleResult result, System.Action callback)
    {
        StartCoroutine(StartAnimation(result, callback));
    }

    IEnumerator StartAnimation(BattleData.EBattleResult result, System.Action callback)
    {
        System.Action<GameObject, GameObject> callback1 = (from, to) =>
        {
            Destroy(from);
            to.SetActive(true);
        };

        Transform hongParent = GameObject.Find("ZZZWDieAni/Hong").transform;
        Transform lanParent = GameObject.Find("ZZZWDieAni/Lan").transform;

        GameObject hongPart1 = hongParent.FindChild("diaobao_JiDi_Hong").gameObject;
        GameObject hongPart2 = hongParent.FindChild("diaobao_JiDi_Hong@die").gameObject;

        GameObject lanPart1 = lanParent.FindChild("diaobao_JiDi_Lan").gameObject;
        GameObject lanPart2 = lanParent.FindChild("diaobao_JiDi_Lan@die").gameObject;

        if (result == BattleData.EBattleResult.Success)
        {
            BattleCameraControl.Instance.SetPVPRuntimeCameraMove2Tower(hongParent);
            yield return new WaitForSeconds(1f);
            callback1(hongPart1, hongPart2);
        }
        else if (result == BattleData.EBattleResult.Failure || result == BattleData.EBattleResult.Timeout)
        {
            BattleCameraControl.Instance.SetPVPRuntimeCameraMove2Tower(lanParent);
            yield return new WaitForSeconds(1f);
            callback1(lanPart1, lanPart2);
        }

        yield return new WaitForSeconds(2.5f);
        callback();
    }

}
