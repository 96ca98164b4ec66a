/*
 * Abstract Unity component that edits a TransformPose in place, with Process running the subclass
 * step only while IsActive holds.
 */
using UnityEngine;
namespace Talneto.BaselineZPlatform.Systems.ObjectManipulation
{  
    public abstract class CustomTransformer : MonoBehaviour
    {
        public abstract void OnGrab();
        public bool IsActive = true;
        
        public abstract void ProcessTransform(ref TransformPose transformPose);
        
        public void Process(ref TransformPose transformPose)
        {
            // Inactive transformers leave the pose untouched.
            if (IsActive)
            {
               ProcessTransform(ref transformPose);
            }
        }
        
    }
}
