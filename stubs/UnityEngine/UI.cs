// Stand-in for the Unity engine (UnityEngine.UI): not the engine, only what src/ and example/ call.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}
