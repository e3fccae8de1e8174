// Stand-in for Unity's built-in components (UnityEngine.Renderer, SpriteRenderer, Material, Collider,
// BoxCollider, Animator, AudioSource, ParticleSystem, Camera, GeometryUtility, UnityEngine.UI.Image).
// They hold the state the scripts set and read; nothing is drawn, played or simulated.
namespace UnityEngine
{
	public class Material
	{
		public Color color { get; set; } = new Color (1, 1, 1, 1);

		public Vector2 mainTextureOffset { get; set; }
	}

	public class Renderer : Component
	{
		Material ownMaterial;

		public bool enabled { get; set; } = true;

		public Material material {
			get { return ownMaterial ?? (ownMaterial = new Material ()); }
		}

		// Centred on the object, sized by its scale.
		public Bounds bounds { get { return new Bounds (transform.position, transform.localScale); } }
	}

	public class SpriteRenderer : Renderer
	{
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class Animator : Behaviour
	{
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	// An orthographic camera looking along +z.
	public class Camera : Behaviour
	{
		internal const float nearClipPlane = 0.3f;
		internal const float farClipPlane = 1000f;

		public float orthographicSize { get; set; } = 5f;

		public int pixelWidth { get; set; } = 1920;

		public int pixelHeight { get; set; } = 1080;

		public float aspect { get { return (float)pixelWidth / pixelHeight; } }

		public static Camera main {
			get {
				foreach (GameObject o in GameObject.scene) {
					Camera camera = o.GetComponent<Camera> ();
					if (camera != null && camera.enabled && o.activeInHierarchy)
						return camera;
				}
				return null;
			}
		}

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Vector3 (eye.x + (position.x / pixelWidth * 2 - 1) * orthographicSize * aspect,
				eye.y + (position.y / pixelHeight * 2 - 1) * orthographicSize,
				eye.z + position.z);
		}
	}

	public static class GeometryUtility
	{
		// The six planes of the camera's view box, facing inwards: left, right, bottom, top, near, far.
		public static Plane[] CalculateFrustumPlanes (Camera camera)
		{
			Vector3 eye = camera.transform.position;
			float halfWidth = camera.orthographicSize * camera.aspect;
			float halfHeight = camera.orthographicSize;
			return new Plane[] {
				new Plane (new Vector3 (1, 0, 0), halfWidth - eye.x),
				new Plane (new Vector3 (-1, 0, 0), halfWidth + eye.x),
				new Plane (new Vector3 (0, 1, 0), halfHeight - eye.y),
				new Plane (new Vector3 (0, -1, 0), halfHeight + eye.y),
				new Plane (new Vector3 (0, 0, 1), -(eye.z + Camera.nearClipPlane)),
				new Plane (new Vector3 (0, 0, -1), eye.z + Camera.farClipPlane),
			};
		}

		// False when the box lies wholly outside one of the planes.
		public static bool TestPlanesAABB (Plane[] planes, Bounds bounds)
		{
			Vector3 min = bounds.min, max = bounds.max;
			foreach (Plane plane in planes) {
				Vector3 n = plane.normal;
				float farthest = n.x * (n.x >= 0 ? max.x : min.x) + n.y * (n.y >= 0 ? max.y : min.y) + n.z * (n.z >= 0 ? max.z : min.z);
				if (farthest + plane.distance < 0)
					return false;
			}
			return true;
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public float fillAmount { get; set; } = 1f;
	}
}
