// Stand-in for the engine (UnityEngine), the host program, which is not rebuilt. The project's files
// name its namespace in usings and mark a field with its SerializeReference attribute; this gives
// those and nothing more. The engine's serializer, which fills such fields, is not here.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeReferenceAttribute : Attribute
    {
    }
}
