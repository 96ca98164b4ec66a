using System;
using UnityEngine;

namespace Talneto.BaselineZPlatform.Systems.ObjectManipulation
{
    /// <summary>
    /// Tells the parts of an object when the user starts and stops moving it by hand.
    /// </summary>
    public class ManipulationMediator : MonoBehaviour
    {
        public event Action ObjectManipulationStarted;
        public event Action ObjectManipulationEnded;
    }
}
