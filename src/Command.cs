using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SceneCreator
{
    /// <summary>
    /// One command of a scene: its type and its parameters in the order of the pattern's capture
    /// groups.
    /// </summary>
    public class Command
    {
        public CommandType Type { get; private set; }
        public List<string> Params { get; private set; }

        public Command(CommandType type)
        {
            Type = type;
            Params = new List<string>();
        }

        /// <summary>
        /// The first type, in declaration order, whose pattern matches the text gives the command;
        /// an optional group that did not match gives "". Null when no pattern matches.
        /// </summary>
        public static Command Parse(string text)
        {
            foreach (CommandType type in Enum.GetValues(typeof(CommandType)))
            {
                RegExpAttribute re = (RegExpAttribute)Attribute.GetCustomAttribute(typeof(CommandType).GetField(type.ToString()), typeof(RegExpAttribute));
                Match m = Regex.Match(text, re.Pattern);
                if (!m.Success) continue;

                Command c = new Command(type);
                for (int i = 1; i < m.Groups.Count; i++) c.Params.Add(m.Groups[i].Value);
                return c;
            }
            return null;
        }
    }
}
