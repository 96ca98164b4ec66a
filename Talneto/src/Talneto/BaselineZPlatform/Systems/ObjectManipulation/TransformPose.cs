using UnityEngine;

namespace Talneto.BaselineZPlatform.Systems.ObjectManipulation
{
    /// <summary>
    /// A pose handed through CustomTransformer.Process by ref, so a transformer changes it in place.
    /// </summary>
    public struct TransformPose
    {
        public Vector3 Position { get; set; }
        public Quaternion Rotation { get; set; }
        public Vector3 Scale { get; set; }
    }
}
