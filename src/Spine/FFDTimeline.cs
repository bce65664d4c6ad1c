/*
 * Animates a mesh attachment's vertices. Each key holds a time in frames and a full vertex array
 * in frameVertices, and Apply writes the interpolated or blended result into the slot's
 * attachmentVertices. The slot found by slotIndex is only animated while its current attachment is
 * this timeline's attachment. Between keys, easing comes from the CurveTimeline base.
 */
using System;

namespace Spine
{
	public class FFDTimeline : CurveTimeline {
		internal int slotIndex;
		internal float[] frames; // time, ...
		private float[][] frameVertices;
		internal Attachment attachment;

		public int SlotIndex {
			get { return slotIndex; }
			set { slotIndex = value; }
		}

		public float[] Frames {
			get { return frames; }
			set { frames = value; }
		} // time, ...

		public float[][] Vertices {
			get { return frameVertices; }
			set { frameVertices = value; }
		}

		public Attachment Attachment {
			get { return attachment; }
			set { attachment = value; }
		}

		public FFDTimeline (int frameCount)
			: base (frameCount)
		{
			frames = new float[frameCount];
			frameVertices = new float[frameCount][];
		}

		/// <param name="frameIndex">between 0 and frameCount, inclusive</param>
		public void SetFrame (int frameIndex, float time, float[] vertices) {
			frames[frameIndex] = time;
			frameVertices[frameIndex] = vertices;
		}

		override public void Apply (Skeleton skeleton, float lastTime, float time, ExposedList<Event> firedEvents, float alpha) {
			Slot slot = skeleton.slots.Items[slotIndex];
			if (slot.attachment != attachment) return;

			float[] frames = this.frames;
			if (time < frames[0]) return; // Time is before first frame.

			float[][] frameVertices = this.frameVertices;
			int vertexCount = frameVertices[0].Length;

			float[] verticesArray = slot.attachmentVertices;
			// If the slot's stored vertex count differs, its array holds no usable earlier values,
			// so the keyed vertices are written at full weight.
			if (slot.attachmentVerticesCount != vertexCount) alpha = 1; // Don't mix from uninitialized slot vertices.
			// The array is only ever grown here; attachmentVerticesCount records how many entries
			// are live.
			if (verticesArray.Length < vertexCount) {
				verticesArray = new float[vertexCount];
				slot.attachmentVertices = verticesArray;
			}
			slot.attachmentVerticesCount = vertexCount;
			
			if (time >= frames[frames.Length - 1]) { // Time is after last frame.
				float[] lastVertices = frameVertices[(frames.Length - 1)];
				if (alpha < 1) {
					for (int i = 0; i < vertexCount; i++) {
						float vertex = verticesArray[i];
						verticesArray[i] = vertex + (lastVertices[i] - vertex) * alpha;
					}
				} else
					Array.Copy(lastVertices, 0, verticesArray, 0, vertexCount);
				return;
			}

			// Interpolate between the previous frame and the current frame.
			int frameIndex = Animation.binarySearch(frames, time);
			float frameTime = frames[frameIndex];
			// percent is the fraction of the way from the previous key to the next; e.g. keys at
			// 1.0 and 2.0 with time 1.25 give 1 - (-0.75 / -1) = 0.25.
			float percent = 1 - (time - frameTime) / (frames[frameIndex - 1] - frameTime);
			percent = GetCurvePercent(frameIndex - 1, percent < 0 ? 0 : (percent > 1 ? 1 : percent));

			float[] prevVertices = frameVertices[frameIndex - 1];
			float[] nextVertices = frameVertices[frameIndex];

			// With alpha below 1, the result moves from the slot's current vertices toward the
			// keyed value by alpha.
			if (alpha < 1) {
				for (int i = 0; i < vertexCount; i++) {
					float prev = prevVertices[i];
					verticesArray[i] += (prev + (nextVertices[i] - prev) * percent - verticesArray[i]) * alpha;
				}
			} else {
				for (int i = 0; i < vertexCount; ++i) {
					float prev = prevVertices[i];
					verticesArray[i] = prev + (nextVertices[i] - prev) * percent;
				}
			}
		}
	}
}
