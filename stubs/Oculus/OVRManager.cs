// Stand-in for the Oculus integration's OVRManager: whether the Oculus runtime came up; it never does here unless set.
using UnityEngine;

public class OVRManager : MonoBehaviour
{
    public static bool OVRManagerinitialized = false;
}
