/*
 * Animates a bone's scale using TranslateTimeline's key layout of time, x, y triples, with each
 * keyed value multiplied by the setup scale in bone.data. Apply moves scaleX and scaleY toward the
 * target by alpha and holds the last key after the end.
 */
namespace Spine {
	public class ScaleTimeline : TranslateTimeline {
		public ScaleTimeline (int frameCount)
			: base(frameCount)
		{
		}

		override public void Apply (Skeleton skeleton, float lastTime, float time, ExposedList<Event> firedEvents, float alpha) {
			float[] frames = this.frames;
			if (time < frames[0]) return; // Time is before first frame.

			Bone bone = skeleton.bones.Items[boneIndex];
			
			if (time >= frames[frames.Length - 3]) { // Time is after last frame.
				bone.scaleX += (bone.data.scaleX * frames[frames.Length - 2] - bone.scaleX) * alpha;
				bone.scaleY += (bone.data.scaleY * frames[frames.Length - 1] - bone.scaleY) * alpha;
				return;
			}

			// Interpolate between the last frame and the current frame.
			int frameIndex = Animation.binarySearch(frames, time, 3);
			float prevX = frames[frameIndex - 2];
			float prevY = frames[frameIndex - 1];
			float frameTime = frames[frameIndex];
			float percent = 1 - (time - frameTime) / (frames[frameIndex - 3] - frameTime);
			// The curve index is the previous key's number; e.g. frameIndex 6 is the third key, so
			// curve 1 is used.
			percent = GetCurvePercent(frameIndex / 3 - 1, percent < 0 ? 0 : (percent > 1 ? 1 : percent));

			bone.scaleX += (bone.data.scaleX * (prevX + (frames[frameIndex + 1] - prevX) * percent) - bone.scaleX) * alpha;
			bone.scaleY += (bone.data.scaleY * (prevY + (frames[frameIndex + 2] - prevY) * percent) - bone.scaleY) * alpha;
		}
	}
}
