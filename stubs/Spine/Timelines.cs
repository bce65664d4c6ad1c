// A small working replacement of the Spine runtime types that the three timelines in src/Spine
// call (not the runtime's code): written from those callers.
namespace Spine
{
	/// <summary>
	/// A timeline of keyed frames. No caller sets a curve, so every segment is linear.
	/// </summary>
	public abstract class CurveTimeline {
		public CurveTimeline (int frameCount) {
		}

		public float GetCurvePercent (int frameIndex, float percent) {
			return percent;
		}

		public abstract void Apply (Skeleton skeleton, float lastTime, float time, ExposedList<Event> firedEvents, float alpha);
	}

	/// <summary>
	/// Frames are (time, x, y) triples for one bone.
	/// </summary>
	public abstract class TranslateTimeline : CurveTimeline {
		internal int boneIndex;
		internal float[] frames; // time, x, y, ...

		public int BoneIndex {
			get { return boneIndex; }
			set { boneIndex = value; }
		}

		public TranslateTimeline (int frameCount)
			: base(frameCount)
		{
			frames = new float[frameCount * 3];
		}

		public void SetFrame (int frameIndex, float time, float x, float y) {
			frameIndex *= 3;
			frames[frameIndex] = time;
			frames[frameIndex + 1] = x;
			frames[frameIndex + 2] = y;
		}
	}

	public static class Animation {
		/// <summary>
		/// Index into values of the first frame, step floats each, whose time is greater than target.
		/// </summary>
		public static int binarySearch (float[] values, float target, int step) {
			int low = 0, high = values.Length / step - 1;
			while (low < high) {
				int middle = (low + high) / 2;
				if (values[middle * step] > target) high = middle;
				else low = middle + 1;
			}
			return low * step;
		}

		public static int binarySearch (float[] values, float target) {
			return binarySearch(values, target, 1);
		}
	}
}
