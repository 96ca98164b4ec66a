// Stand-in for the Unity engine's UnityEngine.Vector2: a float x, y pair (mesh uvs, joystick axes).
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
