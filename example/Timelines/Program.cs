// Keys a bone and a slot, applies the three timelines at each time given and prints what Apply gave.
using System;
using System.Globalization;
using Spine;

Skeleton skeleton = new Skeleton();
// The only bone, at index 0, starts in setup pose with rotation 0 and scale (1, 1).
Bone bone = new Bone(new BoneData(0, 1, 1));
skeleton.Bones.Add(bone);
Attachment mesh = new Attachment("mesh");
// Setting Attachment through the property resets attachmentVerticesCount to 0.
Slot slot = new Slot { Attachment = mesh };
skeleton.Slots.Add(slot);

// Each timeline has two frames, one at time 0 and one at time 1.
RotateTimeline rotate = new RotateTimeline(2);
rotate.SetFrame(0, 0, 0);
rotate.SetFrame(1, 1, 90);
ScaleTimeline scale = new ScaleTimeline(2);
scale.SetFrame(0, 0, 1, 1);
scale.SetFrame(1, 1, 2, 0.5f);
// Deform keys hold four floats and are bound to the mesh attachment.
FFDTimeline deform = new FFDTimeline(2) { Attachment = mesh };
deform.SetFrame(0, 0, new float[] { 0, 0, 1, 0 });
deform.SetFrame(1, 1, new float[] { 0, 1, 1, 1 });

// Without arguments the times are 0, 0.5 and 1; arguments parse in invariant culture.
foreach (string arg in args.Length > 0 ? args : new[] { "0", "0.5", "1" }) {
	float time = float.Parse(arg, CultureInfo.InvariantCulture);
	foreach (CurveTimeline timeline in new CurveTimeline[] { rotate, scale, deform })
		timeline.Apply(skeleton, time, time, null, 1);
	Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "t={0}: rotation {1}, scale ({2}, {3}), vertices [{4}]",
		time, bone.Rotation, bone.ScaleX, bone.ScaleY, string.Join(", ", slot.AttachmentVertices)));
}
