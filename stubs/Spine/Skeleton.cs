// A small working replacement of the Spine runtime types that the three timelines in src/Spine
// call (not the runtime's code): the skeleton's bones and slots, written from those callers.
namespace Spine
{
	public class ExposedList<T> {
		public T[] Items = new T[4];
		public int Count;

		public void Add (T item) {
			if (Count == Items.Length) System.Array.Resize(ref Items, Count * 2);
			Items[Count++] = item;
		}
	}

	public class Event {
	}

	public class Attachment {
		public string Name { get; private set; }

		public Attachment (string name) {
			Name = name;
		}
	}

	/// <summary>
	/// A bone's setup pose.
	/// </summary>
	public class BoneData {
		internal float rotation, scaleX, scaleY;

		public BoneData (float rotation, float scaleX, float scaleY) {
			this.rotation = rotation;
			this.scaleX = scaleX;
			this.scaleY = scaleY;
		}
	}

	/// <summary>
	/// A bone's current pose; it starts in its setup pose.
	/// </summary>
	public class Bone {
		internal BoneData data;
		internal float rotation, scaleX, scaleY;

		public float Rotation { get { return rotation; } set { rotation = value; } }
		public float ScaleX { get { return scaleX; } set { scaleX = value; } }
		public float ScaleY { get { return scaleY; } set { scaleY = value; } }

		public Bone (BoneData data) {
			this.data = data;
			rotation = data.rotation;
			scaleX = data.scaleX;
			scaleY = data.scaleY;
		}
	}

	/// <summary>
	/// Shows one attachment; attachmentVertices holds its deformed vertices, none at first.
	/// </summary>
	public class Slot {
		internal Attachment attachment;
		internal float[] attachmentVertices = new float[0];
		internal int attachmentVerticesCount;

		public Attachment Attachment { get { return attachment; } set { attachment = value; attachmentVerticesCount = 0; } }
		public float[] AttachmentVertices { get { return attachmentVertices; } set { attachmentVertices = value; } }
	}

	public class Skeleton {
		internal ExposedList<Bone> bones = new ExposedList<Bone>();
		internal ExposedList<Slot> slots = new ExposedList<Slot>();

		public ExposedList<Bone> Bones { get { return bones; } }
		public ExposedList<Slot> Slots { get { return slots; } }
	}
}
