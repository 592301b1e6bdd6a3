using UnityEngine;
using System.Collections;

/// <summary>
/// 资源下载管理
/// The resource check before the config is read: it walks the steps of the check (config, verify
/// the bundles against the local ones, download the missing ones, finished) and reports each
/// step and its progress through ObserverManager.EType.BundleResourceLoad (state, progress),
/// which BundleResourceLoad shows. This build reads every asset from its own resources, so no
/// bundle is missing and no step has anything to fetch.
/// </summary>
public class BundleDownloadManager
{
    public enum EBundleDownloadState
    {
        DownloadConfigFromServer,
        VerifyBundleWithLocal,
        DownloadBundleFromServer,
        DownloadBundleFinish,
    }

    private static BundleDownloadManager instance = null;
    public static BundleDownloadManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new BundleDownloadManager();
            }
            return instance;
        }
    }

    private void Report(EBundleDownloadState state, float progress)
    {
        ObserverManager.Instance.Notify(ObserverManager.EType.BundleResourceLoad, state, progress);
    }

    public IEnumerator PrepareResourceCheck()
    {
        Report(EBundleDownloadState.DownloadConfigFromServer, 1f);
        yield return null;
        Report(EBundleDownloadState.VerifyBundleWithLocal, 1f);
        yield return null;
        Report(EBundleDownloadState.DownloadBundleFromServer, 1f);
        yield return null;
        Report(EBundleDownloadState.DownloadBundleFinish, 1f);
        yield return null;
    }
}
