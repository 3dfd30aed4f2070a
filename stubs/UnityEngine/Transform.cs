// Stand-in for the Unity engine: Transform, with translation from the parent and a rotation of its own.
namespace UnityEngine {
	public class Transform : Component {
		Transform parentTransform;
		Vector3 angles;

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		public Vector3 position
		{
			get { return parentTransform is null ? localPosition : Offset(parentTransform.position, localPosition, 1); }
			set { localPosition = parentTransform is null ? value : Offset(value, parentTransform.position, -1); }
		}

		// Setting the parent keeps the world position, as in Unity.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				parentTransform = value;
				position = world;
			}
		}

		public Vector3 eulerAngles { get { return angles; } }

		public Quaternion localRotation
		{
			set
			{
				angles = Vector3.zero;
				Rotate(value.angles.x, value.angles.y, value.angles.z);
			}
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			angles = new Vector3(Wrap(angles.x + xAngle), Wrap(angles.y + yAngle), Wrap(angles.z + zAngle));
		}

		static float Wrap(float angle)
		{
			angle %= 360;
			return angle < 0 ? angle + 360 : angle;
		}

		static Vector3 Offset(Vector3 a, Vector3 b, float sign)
		{
			return new Vector3(a.x + sign * b.x, a.y + sign * b.y, a.z + sign * b.z);
		}
	}
}
