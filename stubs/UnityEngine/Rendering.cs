// Engine stand-in (not Unity): renderers, materials, text, GUI textures, sound and the screen.
// Art, fonts and sounds are blank placeholders.
using System;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public class Font : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
		public Vector2 mainTextureScale = new Vector2(1, 1);

		/// <summary>
		/// The property name is ignored and the main texture's offset is always set, unlike Unity,
		/// which sets the named property.
		/// </summary>
		public void SetTextureOffset(string propertyName, Vector2 offset) { mainTextureOffset = offset; }

		public void SetTextureScale(string propertyName, Vector2 scale) { mainTextureScale = scale; }

		internal Material Copy() { return (Material)MemberwiseClone(); }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material ownMaterial;

		public Material material
		{
			get { return ownMaterial ?? (ownMaterial = new Material { name = name }); }
			set { ownMaterial = value; }
		}

		internal override Component Copy()
		{
			var copy = (Renderer)base.Copy();
			copy.ownMaterial = ownMaterial == null ? null : ownMaterial.Copy();
			return copy;
		}
	}

	public class TextMesh : Component
	{
		public string text;
		public Font font;
		public float characterSize = 1f;
	}

	public class GUIStyle
	{
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public Vector2 center { get { return new Vector2(x + width / 2, y + height / 2); } }

		public bool Contains(Vector3 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		public bool HitTest(Vector3 screenPosition) { return pixelInset.Contains(screenPosition); }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying;

		public void Play() { isPlaying = true; }
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class Screen
	{
		public static int width = 960;
		public static int height = 640;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Resources
	{
		// A blank placeholder of the asked type, named by its path.
		public static Object Load(string path, Type systemTypeInstance)
		{
			// Any path gives a placeholder here, while Unity's Resources.Load returns null when
			// nothing is found at the path.
			var placeholder = (Object)Activator.CreateInstance(systemTypeInstance);
			placeholder.name = path;
			return placeholder;
		}
	}
}
