/*
 * Tests whether a ray hits a triangle using the Möller–Trumbore method, returning only hit or miss
 * with no distance or hit point.
 */
using UnityEngine;

namespace Assets.Talneto.BaselineZPlatform.Platform.Unity.Extensions
{
    public static class RayExtensions
    {
        public static bool CheckTriangleIntersection(this Ray ray, Vector3 p1, Vector3 p2, Vector3 p3)
        {
            var e1 = (p2 - p1);
            var e2 = (p3 - p1);

            var p = Vector3.Cross(ray.direction, e2);

            float a = Vector3.Dot(e1, p);
            // An a near zero means the ray runs parallel to the triangle's plane, which counts as
            // a miss.
            if ((a > -Mathf.Epsilon) && (a < Mathf.Epsilon))
            {
                return false;
            }

            float f = 1.0f/a;

            var s = (ray.origin - p1);
            // u and v are barycentric coordinates of the hit; values on the edges, such as u = 0,
            // still count as inside.
            float u = Vector3.Dot(s, p) * f;
            if (u < 0.0f || u > 1.0f)
            {
                return false;
            }
            var q = Vector3.Cross(s, e1);
            float v = Vector3.Dot(ray.direction, q) * f;
            if (v < 0.0f || u + v > 1.0f)
            {
                return false;
            }
            float t = Vector3.Dot(e2, q) * f;
            // t is the distance along the ray in units of the direction's length, so hits at or
            // behind the origin are rejected.
            if (t > Mathf.Epsilon)
            {
                return true;
            }

            return false;
        }
    }
}
