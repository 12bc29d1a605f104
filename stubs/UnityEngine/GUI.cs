// Plain stand-in for the Unity engine, so that the game's scripts run off the engine.
namespace UnityEngine
{
    public static class GUI
    {
        /// <summary>
        /// True while the pointer is held inside the button.
        /// </summary>
        public static bool RepeatButton(Rect position, Texture image)
        {
            return Input.pointer.HasValue && position.Contains(Input.pointer.Value);
        }

        public static bool RepeatButton(Rect position, string text)
        {
            return RepeatButton(position, (Texture)null);
        }
    }
}
