// Stand-in for the Unity engine: textures, sprites, materials, renderers, cameras, lights, flares and particles hold their state;
// nothing is drawn. Movies stop at once.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class MovieTexture : Texture
	{
		public bool isPlaying { get { return false; } }

		public void Play()
		{
		}
	}

	public class Sprite : Object
	{
	}

	public class Material : Object
	{
		Color m_Color = Color.white;
		Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();
		internal Renderer owner;

		internal Material()
		{
		}

		Material(Material source)
		{
			name = source.name;
			m_Color = source.m_Color;
			m_Colors = new Dictionary<string, Color>(source.m_Colors);
		}

		public Color color { get { return m_Color; } set { m_Color = value; } }

		public void SetColor(string name, Color value)
		{
			if (name == "_Color") m_Color = value;
			else m_Colors[name] = value;
		}

		// as Renderer.material in Unity: reading it gives the renderer its own copy of a material it does not own yet
		internal Material InstanceFor(Renderer renderer)
		{
			if (ReferenceEquals(owner, renderer)) return this;
			return new Material(this) { owner = renderer };
		}
	}

	public class Renderer : Component
	{
		bool m_Enabled = true;
		Material m_Material;

		public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
		public Material material
		{
			get { return m_Material = m_Material == null ? new Material { owner = this } : m_Material.InstanceFor(this); }
			set { m_Material = value; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class TrailRenderer : Renderer
	{
		float m_Time = 5f;

		public float time { get { return m_Time; } set { m_Time = value; } }
	}

	public class Camera : Behaviour
	{
		bool m_Orthographic;
		float m_OrthographicSize = 5f;
		float m_FieldOfView = 60f;
		float m_NearClipPlane = 0.3f;
		float m_FarClipPlane = 1000f;
		Color m_BackgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);

		public bool orthographic { get { return m_Orthographic; } set { m_Orthographic = value; } }
		public float orthographicSize { get { return m_OrthographicSize; } set { m_OrthographicSize = value; } }
		public float fieldOfView { get { return m_FieldOfView; } set { m_FieldOfView = value; } }
		public float nearClipPlane { get { return m_NearClipPlane; } set { m_NearClipPlane = value; } }
		public float farClipPlane { get { return m_FarClipPlane; } set { m_FarClipPlane = value; } }
		public Color backgroundColor { get { return m_BackgroundColor; } set { m_BackgroundColor = value; } }
		public int pixelWidth { get { return Screen.width; } }

		// The camera looks along +z without rotation; the screen spans 2 x orthographicSize in height (or the view angle's
		// height at the point's distance for a perspective camera).
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float width = Screen.width, height = Screen.height;
			float half = m_Orthographic ? m_OrthographicSize : position.z * System.MathF.Tan(m_FieldOfView * System.MathF.PI / 360f);
			Vector3 at = transform.position;
			return new Vector3(at.x + (position.x / width * 2f - 1f) * half * width / height,
				at.y + (position.y / height * 2f - 1f) * half, at.z + position.z);
		}
	}

	public class Light : Behaviour
	{
	}

	public class LensFlare : Behaviour
	{
		float m_Brightness = 1f;

		public float brightness { get { return m_Brightness; } set { m_Brightness = value; } }
	}

	public class FlareLayer : Behaviour
	{
	}

	public class ParticleSystem : Component
	{
		int m_ParticleCount;

		// particles emitted so far (nothing moves or dies here)
		public int particleCount { get { return m_ParticleCount; } }

		public void Emit(int count)
		{
			m_ParticleCount += count;
		}
	}
}
