/*
 * Checks Spine timelines on a skeleton of one bone and one slot, applying keyframes at chosen
 * times and mix weights. The asserts read the bone data's 10 as setup rotation and 2 and 3 as
 * setup scales.
 */
using Spine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TimelineTests
{
	static Skeleton Skeleton(out Bone bone, out Slot slot, Attachment shown)
	{
		Skeleton skeleton = new Skeleton();
		bone = new Bone(new BoneData(10, 2, 3));
		skeleton.Bones.Add(bone);
		slot = new Slot { Attachment = shown };
		skeleton.Slots.Add(slot);
		return skeleton;
	}

	[Fact]
	public void RotateTimelineInterpolatesWrapsTheShortWayAndMixes()
	{
		Skeleton skeleton = Skeleton(out Bone bone, out _, null);
		RotateTimeline timeline = new RotateTimeline(2);
		// From 170 to −170 the short way is +20 through 180, so halfway gives 10 + 180; past the
		// last frame, 10 − 170 = −160 reads as 200.
		timeline.SetFrame(0, 0, 170);
		timeline.SetFrame(1, 1, -170);

		timeline.Apply(skeleton, 0, 0.5f, null, 1);
		Assert.Equal(10 + 180, bone.Rotation, 3);

		timeline.Apply(skeleton, 0, 2, null, 1);
		Assert.Equal(10 - 170 + 360, bone.Rotation, 3);

		bone.Rotation = 10;
		// Mixing 0.5 from 10 toward 10 − 170 moves half of −170: 10 − 85 = −75.
		timeline.Apply(skeleton, 0, 2, null, 0.5f);
		Assert.Equal(10 - 170 / 2f, bone.Rotation, 3);
	}

	[Fact]
	public void ScaleTimelineMultipliesTheSetupScale()
	{
		Skeleton skeleton = Skeleton(out Bone bone, out _, null);
		ScaleTimeline timeline = new ScaleTimeline(2);
		timeline.SetFrame(0, 0, 1, 1);
		timeline.SetFrame(1, 2, 2, 3);

		// t = 1 is halfway between frames at 0 and 2: scale (1.5, 2) times setup (2, 3) gives (3,
		// 6).
		timeline.Apply(skeleton, 0, 1, null, 1);
		Assert.Equal(2 * 1.5f, bone.ScaleX, 3);
		Assert.Equal(3 * 2f, bone.ScaleY, 3);

		timeline.Apply(skeleton, 0, 5, null, 1);
		Assert.Equal(4, bone.ScaleX, 3);
		Assert.Equal(9, bone.ScaleY, 3);
	}

	static FFDTimeline Deform(out Skeleton skeleton, out Slot slot)
	{
		Attachment mesh = new Attachment("mesh");
		skeleton = Skeleton(out _, out slot, mesh);
		FFDTimeline timeline = new FFDTimeline(2) { Attachment = mesh };
		timeline.SetFrame(0, 0, new float[] { 0, 10 });
		timeline.SetFrame(1, 1, new float[] { 4, 20 });
		return timeline;
	}

	[Fact]
	public void FFDTimelineDeformsOnlyItsOwnAttachment()
	{
		FFDTimeline timeline = Deform(out Skeleton skeleton, out Slot slot);

		// t = 0.25 is a quarter of the way from (0, 10) to (4, 20): (1, 12.5).
		timeline.Apply(skeleton, 0, 0.25f, null, 1);
		Assert.Equal(new float[] { 1, 12.5f }, slot.AttachmentVertices);

		timeline.Apply(skeleton, 0, 3, null, 1);
		Assert.Equal(new float[] { 4, 20 }, slot.AttachmentVertices);

		slot.Attachment = new Attachment("other");
		timeline.Apply(skeleton, 0, 0.5f, null, 1);
		Assert.Equal(new float[] { 4, 20 }, slot.AttachmentVertices);
	}

	[Fact]
	public void FFDTimelineMixesOnlyIntoVerticesInUse()
	{
		FFDTimeline timeline = Deform(out Skeleton skeleton, out Slot slot);

		// With no vertices yet, a half mix still writes the full frame, (2, 15); then mixing
		// halfway to (4, 20) gives (3, 17.5).
		timeline.Apply(skeleton, 0, 0.5f, null, 0.5f);
		Assert.Equal(new float[] { 2, 15 }, slot.AttachmentVertices);

		timeline.Apply(skeleton, 0, 1, null, 0.5f);
		Assert.Equal(new float[] { 3, 17.5f }, slot.AttachmentVertices);

		// The slot keeps four values: the two frame values are set, then mixed halfway back to (0,
		// 10), while 7, 7 stay.
		slot.AttachmentVertices = new float[] { 0, 0, 7, 7 };
		timeline.Apply(skeleton, 0, 1, null, 1);
		timeline.Apply(skeleton, 0, 0, null, 0.5f);
		Assert.Equal(new float[] { 2, 15, 7, 7 }, slot.AttachmentVertices);
	}
}
