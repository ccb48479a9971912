using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace BITKit
{
    /// <summary>
    /// Runs the public static methods marked [BITCommand] in the loaded assemblies from typed lines: the
    /// method's name, then its arguments separated by spaces.
    /// </summary>
    public static class BITCommands
    {
        /// <summary>
        /// Returns false, with the reason in error, when the name is unknown or the arguments don't fit.
        /// </summary>
        public static bool TryExecute(string line, out string error)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var name = words.FirstOrDefault();
            var methods = AppDomain.CurrentDomain.GetAssemblies()
                .Where(x => !x.IsDynamic)
                .SelectMany(x => x.GetExportedTypes())
                .SelectMany(x => x.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(x => x.Name == name && x.IsDefined(typeof(BITCommandAttribute)))
                .ToArray();
            if (methods.Length == 0)
            {
                error = $"Unknown command: {name}";
                return false;
            }
            var method = methods.FirstOrDefault(x => x.GetParameters().Length == words.Length - 1);
            if (method == null)
            {
                error = $"{name} takes {methods[0].GetParameters().Length} arguments";
                return false;
            }
            object[] arguments;
            try
            {
                arguments = method.GetParameters()
                    .Select((x, index) => Convert.ChangeType(words[index + 1], x.ParameterType, CultureInfo.InvariantCulture))
                    .ToArray();
            }
            catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException)
            {
                error = $"{name}: {e.Message}";
                return false;
            }
            method.Invoke(null, arguments);
            error = null;
            return true;
        }
    }
}
