// Stands in for the game server: shown text, passed on as it is given.
namespace Eco.Shared.Localization
{
    public struct LocString
    {
        private readonly string text;

        public LocString(string text)
        {
            this.text = text;
        }

        public static implicit operator string(LocString locString) => locString.ToString();

        public override string ToString() => this.text ?? string.Empty;
    }

    public static class Localizer
    {
        public static LocString DoStr(string text) => new LocString(text);
    }
}

namespace Eco.Shared.Utils
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;

    public static class Text
    {
        /// <summary>The value as text.</summary>
        public static string Info(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);

        /// <summary>A class name split into words, less its suffix: HewnLogItem is "Hewn Log".</summary>
        internal static string ShownName(Type type, string suffix)
        {
            var name = type.Name.EndsWith(suffix) ? type.Name[..^suffix.Length] : type.Name;
            return Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
