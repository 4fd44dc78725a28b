/*
 * Tests the morph scripts on bare objects outside any scene, with each weight held in the object's
 * local z: VertexMorph and UvMorph add their weighted values to the entries their indices name,
 * and Compute returns false when called again with an unchanged weight. A second test finds
 * PhysicsManager under the model that Scene.Build makes and checks that its connect_bone_list is
 * cleared after the first frame.
 */
using UnityEngine;
using Xunit;

public class MorphTests
{
    static T Morph<T>(float weight) where T : MorphBase
    {
        var morph = new GameObject("morph", typeof(T)).GetComponent<T>();
        morph.transform.localPosition = new Vector3(0, 0, weight);
        return morph;
    }

    [Fact]
    public void MorphsAddTheirWeightedOffsetsAndReportARebuiltCache()
    {
        var eye = Morph<VertexMorph>(0.5f);
        eye.indices = new[] { 0, 2 };
        eye.values = new[] { new Vector3(2, 0, 0), new Vector3(0, 4, 0) };
        var lip = Morph<VertexMorph>(0.25f);
        lip.indices = new[] { 2 };
        lip.values = new[] { new Vector3(0, 0, 8) };
        var vertices = new Vector3[3];

        Assert.True(eye.Compute(vertices));
        Assert.True(lip.Compute(vertices));
        // 0.5 × (2,0,0) gives x 1 at index 0; at index 2, 0.5 × (0,4,0) gives y 2 and 0.25 ×
        // (0,0,8) gives z 2.
        Assert.Equal(1f, vertices[0].x);
        Assert.Equal(2f, vertices[2].y);
        Assert.Equal(2f, vertices[2].z);
        Assert.False(eye.Compute(vertices));
        eye.transform.localPosition = new Vector3(0, 0, 1);
        Assert.True(eye.Compute(vertices));
        Assert.Equal(4f, vertices[0].x);

        var blink = Morph<UvMorph>(0.5f);
        blink.indices = new[] { 1 };
        blink.values = new[] { new Vector2(2, 6) };
        var shift = Morph<UvMorph>(1);
        shift.indices = new[] { 1 };
        shift.values = new[] { new Vector2(1, 1) };
        var uvs = new Vector2[2];

        Assert.True(blink.Compute(uvs));
        Assert.True(shift.Compute(uvs));
        // 0.5 × (2,6) plus 1 × (1,1) gives (2, 4).
        Assert.Equal(2f, uvs[1].x);
        Assert.Equal(4f, uvs[1].y);
        Assert.False(shift.Compute(uvs));
    }

    [Fact]
    public void PhysicsManagerDropsItsBonesWhenPlayStarts()
    {
        Game.Start();
        var physics = Scene.Find("remiliaPapa").transform.Find("RemiliaScarletVer1.1b").Find("Physics").GetComponent<PhysicsManager>();
        physics.connect_bone_list = new[] { new PhysicsManager.ConnectBone() };

        Game.Run("frames 1");

        Assert.Null(physics.connect_bone_list);
    }
}
