using UnityEngine;

/// <summary>
/// Loops a sprite sheet of uvAnimationTileX by uvAnimationTileY frames on this material, as
/// waterSplash plays its own once; it stops when disabled.
/// </summary>
public class AnimatedTextureUV : MonoBehaviour
{
	public int uvAnimationTileX = 4;
	public int uvAnimationTileY = 4;
	public float framesPerSecond = 10.0f;

	void Update()
	{
		int index = (int)(Time.time * framesPerSecond);
		index = index % (uvAnimationTileX * uvAnimationTileY);

		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		int uIndex = index % uvAnimationTileX;
		int vIndex = index / uvAnimationTileX;
		Vector2 offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);

		renderer.material.SetTextureOffset("_MainTex", offset);
		renderer.material.SetTextureScale("_MainTex", size);
	}
}
