using UnityEngine;

/// <summary>
/// 阵营战活动子面板基类
/// </summary>
public class FactionBattleSubPanel : MonoBehaviour {
    protected virtual void Start() {
    }

    /// <summary>
    /// 显示。
    /// </summary>
    public virtual void Show() {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// 隐藏。
    /// </summary>
    public virtual void Hide() {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Subclasses that override Hide get their cleanup through this default close handler.
    /// </summary>
    protected virtual void OnCloseBtnClick(GameObject go) {
        Hide();
    }
}
