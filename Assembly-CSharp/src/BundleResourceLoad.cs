/*
 * Shows bundle download progress on a loading panel, driven by observer notifications. Show
 * registers UpdateData for the BundleResourceLoad event type and starts a coroutine. UpdateData
 * only queues each notification as a DataInfo, and the coroutine takes them out one per frame,
 * pausing a second whenever the state changes. ShowInfo sets the label text and shows or hides the
 * gear and hint label by state. Update spins the gear and cycles hints while the current state is
 * DownloadBundleFromServer. Hide undoes Show by stopping the coroutines and unregistering.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BundleResourceLoad : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and not cleared by Hide, so it stays set while the panel is hidden.
    /// </summary>
    private static BundleResourceLoad instance;
    public static BundleResourceLoad Instance { get { return instance; } }

    public GameObject goGear;

    public UISprite spriteGear;
    public UISprite spriteRound;
    public UILabel labelInfo;
    public UILabel labelExtraInfo;
    public UILabel labelPercent;

    /// <summary>
    /// Starts at the enum's default value, so a first queued item with that same state gets no
    /// one-second pause.
    /// </summary>
    private BundleDownloadManager.EBundleDownloadState lastState;

    /// <summary>
    /// First-in, first-out queue filled by UpdateData and read from index 0 by StartShowInfo. Hide
    /// does not clear it, so items left over are shown after the next Show.
    /// </summary>
    private List<DataInfo> list = new List<DataInfo>();

    /// <summary>
    /// Last item shown, which UpdateDownloadingExtraInfo reads every frame; it is null until the
    /// first item is shown.
    /// </summary>
    private DataInfo currDateInfo;

    private void Awake()
    {
        instance = this;
        // Everything starts hidden. Show turns on only the main label, and the gear and hint label
        // wait for the DownloadBundleFromServer state.
        goGear.SetActive(false);
        labelInfo.gameObject.SetActive(false);
        labelExtraInfo.gameObject.SetActive(false);
        this.gameObject.SetActive(false);
    }

    public void Hide()
    {
        StopAllCoroutines();
        ObserverManager.Instance.UnRegister(ObserverManager.EType.BundleResourceLoad, UpdateData);
        this.gameObject.SetActive(false);
    }

    public void Show()
    {
        this.gameObject.SetActive(true);
        labelInfo.gameObject.SetActive(true);

        ObserverManager.Instance.Register(ObserverManager.EType.BundleResourceLoad, UpdateData);
        // The coroutine loops forever until Hide calls StopAllCoroutines or the object is
        // deactivated.
        StartCoroutine(StartShowInfo());
    }

    private void UpdateData(params object[] data)
    {
        // data[0] goes through Convert.ToInt32, so a boxed enum or any integral type works.
        // data[1] is optional and is unboxed directly, so it must be a boxed float; without it
        // progress stays 0.
        var state = (BundleDownloadManager.EBundleDownloadState)System.Convert.ToInt32(data[0]);
        float progress = 0f;
        if (data.Length > 1)
        {
            progress = (float)data[1];
        }
        // Only queues the item. The coroutine updates the UI later, so a burst of progress
        // notifications is shown one per frame instead of being merged.
        list.Add(new DataInfo
        {
            state = state,
            progress = progress
        }); 
    }

    private IEnumerator StartShowInfo()
    {
        while (true)
        {
            if (list.Count > 0)
            {
                var di = list[0];
                list.RemoveAt(0);

                ShowInfo(di);
                
                
                // A new state holds its text for one second before the next item is taken, while
                // repeats of the same state (progress updates) advance every frame. For example, a
                // Verify item followed by three Download items: Verify waits 1s, the first
                // Download waits 1s, and the next two follow one frame apart.
                if (di.state != lastState)
                {
                    lastState = di.state;
                    yield return new WaitForSeconds(1f);
                }
                else
                {
                    yield return new WaitForEndOfFrame();
                }
            }
            else
            {
                yield return new WaitForEndOfFrame();
            }
        }
        
    }

    private void ShowInfo(DataInfo di)
    {
        currDateInfo = di;

        var text = string.Empty;
        // States not listed here leave text empty, which blanks the label.
        switch (di.state)
        {
            case BundleDownloadManager.EBundleDownloadState.DownloadConfigFromServer:
                {
                    text = "Загрузка Файлов Конфигурации";
                }
                break;
            case BundleDownloadManager.EBundleDownloadState.VerifyBundleWithLocal:
                {
                    text = "Проверка Файлов Игры";
                }
                break;
            case BundleDownloadManager.EBundleDownloadState.DownloadBundleFromServer:
                {
                    text = "Загрузка Файлов Игры...";

                    // The gear and hint label appear only in this state and are hidden again only
                    // by DownloadBundleFinish.
                    if (!goGear.activeInHierarchy)
                    {
                        goGear.SetActive(true);
                    }

                    if (!labelExtraInfo.gameObject.activeInHierarchy)
                    {
                        labelExtraInfo.gameObject.SetActive(true);
                    }
                }
                break;
            case BundleDownloadManager.EBundleDownloadState.DownloadBundleFinish:
                {
                    text = "Загрузка Файлов Игры Завершена";
                    if (goGear.activeInHierarchy)
                    {
                        goGear.SetActive(false);
                    }
                    

                    if (labelExtraInfo.gameObject.activeInHierarchy)
                    {
                        labelExtraInfo.gameObject.SetActive(false);
                    }
                }
                break;
        }

        labelInfo.text = text;

        // Progress is drawn only while the gear is visible. For example, 0.4567 gives fillAmount
        // 0.4567 and the text "45.67%".
        if (goGear.activeInHierarchy)
        {
            spriteRound.fillAmount = di.progress;
            labelPercent.text = (di.progress * 100f).ToString("F2") + "%";
        }
    }

    private void Update()
    {
        UpdateRoundSprite();
        UpdateDownloadingExtraInfo();
    }

    private float rotation;
    private void UpdateRoundSprite()
    {
        if (goGear.activeInHierarchy)
        {
            // Turns 20 degrees per second toward negative Z. The stored angle keeps decreasing
            // without wrapping.
            rotation -= Time.deltaTime * 20f;
            spriteGear.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, rotation));
        }
    }

    /// <summary>
    /// Starts at -1 so the first increment selects index 0.
    /// </summary>
    private int randomIndex = -1;
    private float lastTime;
    private void UpdateDownloadingExtraInfo()
    {
        if (currDateInfo != null && currDateInfo.state == BundleDownloadManager.EBundleDownloadState.DownloadBundleFromServer)
        {
            string[] ExtraInfoArray = new string[]
            {
                "Загрузка может длится долго. После окончания загрузки, вас ждёт щедрая награда за ожидание.",
                "Не смотрите на снайпера, возможно, в этот момент он целится в вас.",
                "В бою вы не один, пользуйтесь поддержкой своих товарищей.",
                "Думаете, что сможете выиграть бой? Противник думает точно также.",
                "Один в поле не воин.",
            };

            // A hint changes only after more than 5 seconds have built up, so for the first 5
            // seconds the label keeps whatever text it already had. The modulo then cycles through
            // indices 0 to 4 in order.
            lastTime += Time.deltaTime;
            if (lastTime > 5f)
            {
                lastTime = 0f;
                randomIndex++;
                randomIndex %= ExtraInfoArray.Length;
                string info = ExtraInfoArray[randomIndex];
                labelExtraInfo.text = info;
            }
        }
    }


    /// <summary>
    /// One queued notification: the download state, and progress as a fraction that is multiplied
    /// by 100 for the percent label.
    /// </summary>
    public class DataInfo
    {
        public BundleDownloadManager.EBundleDownloadState state;
        public float progress;
    }
}
