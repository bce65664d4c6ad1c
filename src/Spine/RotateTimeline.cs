/*
 * Animates a bone's rotation from keys stored as pairs of time and angle, with each angle added to
 * the setup rotation in bone.data.rotation. Apply moves bone.rotation toward the keyed value by
 * alpha. Every difference is wrapped into -180 to 180 degrees so the bone turns the short way.
 */
namespace Spine
{
	public class RotateTimeline : CurveTimeline {
		protected const int PREV_FRAME_TIME = -2;
		protected const int FRAME_VALUE = 1;

		internal int boneIndex;
		internal float[] frames; // time, angle, ...

		public int BoneIndex {
			get { return boneIndex; }
			set { boneIndex = value; }
		}

		public float[] Frames {
			get { return frames; }
			set { frames = value; }
		} // time, angle, ...

		public RotateTimeline (int frameCount)
			: base(frameCount)
		{
			// Each key takes two floats, which is why SetFrame doubles frameIndex.
			frames = new float[frameCount << 1];
		}

		/// <param name="frameIndex">between 0 and frameCount, inclusive</param>
		public void SetFrame (int frameIndex, float time, float angle)
		{
			frameIndex <<= 1;
			frames[frameIndex] = time;
			frames[frameIndex + FRAME_VALUE] = angle;
		}

		override public void Apply (Skeleton skeleton, float lastTime, float time, ExposedList<Event> firedEvents, float alpha)
		{
			float[] frames = this.frames;
			if (time < frames[0]) return; // Time is before first frame.

			Bone bone = skeleton.bones.Items[boneIndex];
			
			if (time >= frames[frames.Length - 2]) { // Time is after last frame.
				float amount = bone.data.rotation + frames[frames.Length - 1] - bone.rotation;
				while (amount > 180)
					amount -= 360;
				while (amount < -180)
					amount += 360;
				bone.rotation += amount * alpha;
				return;
			}

			// Interpolate between the last frame and the current frame.
			int frameIndex = Animation.binarySearch(frames, time, 2);
			float prevRotation = frames[frameIndex + PREV_FRAME_TIME + FRAME_VALUE];
			float frameTime = frames[frameIndex];
			float percent = 1 - (time - frameTime) / (frames[frameIndex + PREV_FRAME_TIME] - frameTime);
			percent = GetCurvePercent((frameIndex >> 1) - 1, percent < 0 ? 0 : (percent > 1 ? 1 : percent));

			// The step between keys is wrapped first; e.g. going from 350 to 10 degrees gives
			// -340, which wraps to 20, so the bone turns 20 degrees forward rather than 340 back.
			float amount2 = frames[frameIndex + FRAME_VALUE] - prevRotation;
			while (amount2 > 180)
				amount2 -= 360;
			while (amount2 < -180)
				amount2 += 360;
			// The interpolated target is then made relative to the current rotation and wrapped
			// again before alpha scales it.
			amount2 = bone.data.rotation + (prevRotation + amount2 * percent) - bone.rotation;
			while (amount2 > 180)
				amount2 -= 360;
			while (amount2 < -180)
				amount2 += 360;
			bone.rotation += amount2 * alpha;
		}
	}
}
