using UnityEngine;

public class TextureOffset : MonoBehaviour
{
	public float offsetSpeedU;
	public float offsetSpeedV;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Uses total elapsed time, not frame delta: speed 0.5 at 4 seconds gives offset 2.
		float offsetU = Time.time * offsetSpeedU;
		float offsetV = Time.time * offsetSpeedV;

		renderer.material.SetTextureOffset( "_MainTex", new Vector2( offsetU, offsetV ) );
	}
}
