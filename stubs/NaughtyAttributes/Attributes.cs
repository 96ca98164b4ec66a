// Stand-in for NaughtyAttributes' Scene, Button and EnumFlags inspector attributes; they only mark members here.
using System;

namespace NaughtyAttributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SceneAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ButtonAttribute : Attribute
    {
        public ButtonAttribute(string text = null)
        {
            Text = text;
        }

        public string Text { get; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class EnumFlagsAttribute : Attribute
    {
    }
}
