// Stand-in for the Unity engine's UI: the Text the scripts set.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}
