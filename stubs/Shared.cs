// Stands in for the game server: the text and serialization types that the mod names.
using System;

namespace Eco.Shared.Localization
{
    /// <summary>
    /// A text shown to players.
    /// </summary>
    public readonly struct LocString
    {
        private readonly string text;

        public LocString(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return text ?? "";
        }
    }

    public static class Localizer
    {
        public static LocString DoStr(string text)
        {
            return new LocString(text);
        }
    }
}

namespace Eco.Shared.Serialization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializedAttribute : Attribute
    {
    }
}
