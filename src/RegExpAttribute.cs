using System;

namespace SceneCreator
{
    /// <summary>
    /// Pattern that the text of a command type matches; its capture groups are the command's
    /// parameters.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class RegExpAttribute : Attribute
    {
        public string Pattern { get; private set; }

        public RegExpAttribute(string pattern)
        {
            Pattern = pattern;
        }
    }
}
