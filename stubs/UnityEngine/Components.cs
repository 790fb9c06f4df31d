// Stand-in for Unity's engine (UnityEngine): the components and assets the scripts use. Nothing is
// drawn or played: each holds what a screen would show, and sounds are noted for the example.
using System;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Sprite : Object
	{
	}

	public class Font : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = Color.white;
		public Vector2? textureOffset;
		public Vector2 textureScale = new Vector2(1, 1);

		/// <summary>
		/// propertyName is ignored in this stub. The offset, and the scale set below, go to one
		/// field shared by every texture, whereas Unity sets them for the named texture property
		/// only.
		/// </summary>
		public void SetTextureOffset(string propertyName, Vector2 offset)
		{
			textureOffset = offset;
		}

		public void SetTextureScale(string propertyName, Vector2 scale)
		{
			textureScale = scale;
		}

		internal Material Copy()
		{
			return (Material)MemberwiseClone();
		}
	}

	public class Renderer : Component
	{
		Material ownMaterial;

		public Material material
		{
			get { return ownMaterial ?? (ownMaterial = new Material()); }
			set { ownMaterial = value; }
		}
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class TextMesh : Component
	{
		public string text = "";
		public int fontSize;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;

		public void Play()
		{
			if (clip != null)
			{
				Engine.sounds.Add(clip.name + (loop ? " (loop)" : ""));
			}
		}

		public void PlayOneShot(AudioClip clip)
		{
			if (clip != null)
			{
				Engine.sounds.Add(clip.name);
			}
		}
	}

	public class ParticleSystem : Component
	{
	}

	public class Animation : Component
	{
	}

	public class Rigidbody2D : Component
	{
		public bool isKinematic;
	}

	public class CircleCollider2D : Component
	{
		public float radius = 0.5f;
	}

	public class BoxCollider : Component
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	/// <summary>
	/// An orthographic camera looking along +z; orthographicSize is half the view's height.
	/// </summary>
	public class Camera : Component
	{
		public float orthographicSize = 5;

		/// <summary>
		/// The active camera tagged MainCamera.
		/// </summary>
		public static Camera main
		{
			get
			{
				GameObject g = Engine.scene.Find(o => o.tag == "MainCamera" && o.activeInHierarchy && o.GetComponent<Camera>() != null);
				return g == null ? null : g.GetComponent<Camera>();
			}
		}

		float UnitsPerPixel
		{
			get { return 2 * orthographicSize / Screen.height; }
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (position.x - Screen.width / 2f) * UnitsPerPixel,
				c.y + (position.y - Screen.height / 2f) * UnitsPerPixel, c.z + position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3((position.x - c.x) / UnitsPerPixel + Screen.width / 2f,
				(position.y - c.y) / UnitsPerPixel + Screen.height / 2f, position.z - c.z);
		}

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);
		}
	}
}
