/*
 * Checks CheckTriangleIntersection against one triangle in the plane z = 5, using one ray that
 * crosses it and three that miss.
 */
using Assets.Talneto.BaselineZPlatform.Platform.Unity.Extensions;
using UnityEngine;
using Xunit;

namespace Talneto.Tests.App
{
    public class RayExtensionsTests
    {
        [Fact]
        public void RayHitsOnlyATriangleInFrontOfItThatItCrosses()
        {
            // A triangle in the plane z = 5 around the z axis.
            var p1 = new Vector3(-1, -1, 5);
            var p2 = new Vector3(1, -1, 5);
            var p3 = new Vector3(0, 1, 5);

            Assert.True(new Ray(Vector3.zero, new Vector3(0, 0, 1)).CheckTriangleIntersection(p1, p2, p3));
            // This ray has the same direction but starts at x = 3, so at z = 5 it lies outside the
            // triangle, whose x never exceeds 1.
            Assert.False(new Ray(new Vector3(3, 0, 0), new Vector3(0, 0, 1)).CheckTriangleIntersection(p1, p2, p3));
            // This ray points along x, parallel to the plane z = 5, so it never reaches it.
            Assert.False(new Ray(Vector3.zero, new Vector3(1, 0, 0)).CheckTriangleIntersection(p1, p2, p3));
            // This ray starts beyond the plane at z = 10 and points further away, so the plane
            // lies behind it.
            Assert.False(new Ray(new Vector3(0, 0, 10), new Vector3(0, 0, 1)).CheckTriangleIntersection(p1, p2, p3));
        }
    }
}
