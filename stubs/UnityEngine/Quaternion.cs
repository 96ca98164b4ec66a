// Stand-in for the Unity engine's UnityEngine.Quaternion: rotations composed, inverted, applied to vectors and converted from and to Euler angles in Unity's order (z, then x, then y).
using System;

namespace UnityEngine
{
    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity
        {
            get { return new Quaternion(0f, 0f, 0f, 1f); }
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            var axis = new Vector3(rotation.x, rotation.y, rotation.z);
            var t = 2f * Vector3.Cross(axis, point);
            return point + rotation.w * t + Vector3.Cross(axis, t);
        }

        public static Quaternion Inverse(Quaternion rotation)
        {
            float norm = rotation.x * rotation.x + rotation.y * rotation.y + rotation.z * rotation.z + rotation.w * rotation.w;
            if (norm == 0f)
                return rotation;
            return new Quaternion(-rotation.x / norm, -rotation.y / norm, -rotation.z / norm, rotation.w / norm);
        }

        public static Quaternion Euler(Vector3 euler)
        {
            return Euler(euler.x, euler.y, euler.z);
        }

        /// <summary>
        /// Degrees; rotates about z, then x, then y.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            return Axis(0, y) * Axis(1, x) * Axis(2, z);
        }

        private static Quaternion Axis(int which, float degrees)
        {
            double half = degrees * Math.PI / 360.0;
            float s = (float)Math.Sin(half);
            float c = (float)Math.Cos(half);
            return which == 0 ? new Quaternion(0f, s, 0f, c) : which == 1 ? new Quaternion(s, 0f, 0f, c) : new Quaternion(0f, 0f, s, c);
        }

        /// <summary>
        /// Each angle in [0, 360). At x = ±90° the z turn is folded into y.
        /// </summary>
        public Vector3 eulerAngles
        {
            get
            {
                double n = Math.Sqrt(x * x + y * y + z * z + w * w);
                if (n == 0)
                    return Vector3.zero;
                double qx = x / n, qy = y / n, qz = z / n, qw = w / n;
                double m12 = 2 * (qy * qz - qw * qx);
                double ex, ey, ez;
                if (Math.Abs(m12) < 0.999999)
                {
                    ex = Math.Asin(-m12);
                    ey = Math.Atan2(2 * (qx * qz + qw * qy), 1 - 2 * (qx * qx + qy * qy));
                    ez = Math.Atan2(2 * (qx * qy + qw * qz), 1 - 2 * (qx * qx + qz * qz));
                }
                else
                {
                    ex = m12 < 0 ? Math.PI / 2 : -Math.PI / 2;
                    ey = Math.Atan2(-2 * (qx * qz - qw * qy), 1 - 2 * (qy * qy + qz * qz));
                    ez = 0;
                }
                return new Vector3(Degrees(ex), Degrees(ey), Degrees(ez));
            }
        }

        private static float Degrees(double radians)
        {
            double degrees = radians * 180.0 / Math.PI % 360.0;
            if (degrees < 0)
                degrees += 360.0;
            // Adding 0 turns -0 into 0.
            return degrees >= 359.9999 ? 0f : (float)(degrees + 0.0);
        }
    }
}
