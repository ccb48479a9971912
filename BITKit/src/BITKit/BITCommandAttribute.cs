using System;

namespace BITKit
{
    /// <summary>
    /// Marks a public static method as a console command that BITCommands runs from a typed line.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class BITCommandAttribute : Attribute
    {
    }
}
