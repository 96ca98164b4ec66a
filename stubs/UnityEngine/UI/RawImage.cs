// Stand-in for Unity UI's UnityEngine.UI.RawImage: a UI graphic showing the texture it is given (typed Texture2D here, the stand-in's only texture).
namespace UnityEngine.UI
{
    public class RawImage : MonoBehaviour
    {
        [SerializeField] private Texture2D m_Texture;

        public Texture2D texture
        {
            get { return m_Texture; }
            set { m_Texture = value; }
        }
    }
}
