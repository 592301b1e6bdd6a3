using UnityEngine;

/// <summary>
/// Spending-tier element whose methods all have empty bodies.
/// </summary>
public class ChargeElement : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    }

    public void show(OperateActivityContainer.clickBtnType type)
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
