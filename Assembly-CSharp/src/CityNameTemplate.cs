/*
 * Shows a city name label that follows a map point on screen. updateData reads the point's
 * comma-separated coordinate and name from LocalConfigManager and parents the label under
 * myParent. LateUpdate then turns the stored world position into a UI position, but only after the
 * main camera has moved.
 */
using UnityEngine;

public class CityNameTemplate : MonoBehaviour
{

    public GameObject myParent;
    public GUIPVP guiPVP;
    private rennotia.Semiautomatic_Info_Res.Point_Mes mData;
    private Vector3 oldCameraPosition;
    private Vector3 offset;
    private Vector3 templePos;
    private bool beInit = false;
    public UILabel cityName;
    private Vector3 pos;

    void init()
    {
        offset = new Vector3(1.314594f, -2.5892682f, -1.4295104f);
    }

    public void updateData(int pd)
    {
        if (!beInit)
        {
            beInit = true;
            init();
        }

        string dStr = LocalConfigManager.Instance.getDicPointPosition(pd).coordinate;
        string[] pArrs = dStr.Split(',');
        // The coordinate text must hold at least three comma-separated numbers, read as x, y and
        // z. x is moved 0.25 to the left, so "10,2,5" gives (9.75, 2, 5).
        pos = new Vector3(float.Parse(pArrs[0].ToString()) - 0.25f, float.Parse(pArrs[1].ToString()), float.Parse(pArrs[2].ToString()));
        this.transform.parent = myParent.transform;
        cityName.text = LocalConfigManager.Instance.GetWordByID(LocalConfigManager.Instance.getDicPointPosition(pd).CityName);
    }

    protected void LateUpdate()
    {
        // oldCameraPosition starts at zero, so the first repositioning needs the camera more than
        // 0.005 units from the origin. After that the label moves only when the camera moves.
        if (Vector3.Distance(oldCameraPosition, Camera.main.transform.position) > 0.005f)
        {
            oldCameraPosition = Camera.main.transform.position;
            this.transform.position = HelpUtil.WorldPositon2UIPosition(pos);
            this.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    public void Release()
    {
        Destroy(this.gameObject);
    }
}
