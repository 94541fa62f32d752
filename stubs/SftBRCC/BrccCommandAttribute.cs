// Part of the SftBRCC stand-in: marks a static method bool M(BRCCHandlerBase brcc, List<object> args) as
// the service stand-in's handler of a command (see BRCCHandlerBase.execCommand).
using System;

namespace SftBRCC
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class BrccCommandAttribute : Attribute
    {
        public BrccCommandAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
