// Stand-in for NGUI's UILabel text widget, which is not rebuilt here: it holds its text and draws
// nothing. Its enabled comes from the engine stand-in's MonoBehaviour, as in the engine.
public class UILabel : UnityEngine.MonoBehaviour
{
    public string text;
}
