/*
 * Shows a unit's attack range as a child mesh that is raised 2 units and scaled by attackRange.
 * FadeOut reveals the mesh and fades it: alpha is set to 0.4 and falls by 0.3 per second, so the
 * mesh hides after about 1.33 s. Initialize caches the material that the fade uses, so it has to
 * run first.
 */
using UnityEngine;
using System.Collections;

public class AttackRangeControl : MonoBehaviour {

    private bool debug;

    private Material material;

    public static AttackRangeControl FactoryCreator()
    {
       return ResourceManager.Instance.LoadObjectWithTypeInArtResources<AttackRangeControl>("Prefab/Particle/ParticlePrefab/other/ShiYeFanWei");
    }

    public void Initialize(BattleArmyControl army)
    {
        transform.parent = army.transform;

        transform.localPosition = new Vector3(0, 2, 0);

        // Example: an attackRange of 8 gives a scale of (8, 8, 8).
        transform.localScale = (float)(army.armyData.unitData.attackRange) * Vector3.one;

        material = GetComponentInChildren<MeshRenderer>().material;

    }

    void Awake()
    {
        if (!debug)
            return;

        material = GetComponentInChildren<MeshRenderer>().material;

        FadeOut();
    }

    public void FadeOut()
    {
        // The object is activated first because a coroutine cannot start on an inactive
        // GameObject.
        this.gameObject.SetActive(true);

        // Stopping the running fade keeps two coroutines from writing alpha on the same material.
        StopAllCoroutines();

        StartCoroutine(StartFadeout());
    }

    public void Hide()
    {
        this.gameObject.SetActive(false);
    }

    IEnumerator StartFadeout()
    {
        var c = material.GetColor("_Color");

        c = new Color(c.r, c.g, c.b, 0.4f);
        material.SetColor("_Color", c);

        float speed = 0.3f;

        while (true)
        {
            c = material.GetColor("_Color");

            float alpha = c.a;

            // The loop ends once alpha has fallen below zero.
            if (alpha < 0.0f)
            {
                this.gameObject.SetActive(false);

                yield break;
            }

            alpha -= Time.deltaTime * speed;

            c = new Color(c.r, c.g, c.b, alpha);

            material.SetColor("_Color", c);

            yield return 0;
        }
    }
}
