// Stand-in for the engine (UnityEngine), the host program, which is not rebuilt. The project's files only
// name its namespace in a using; this gives that namespace and nothing more.
namespace UnityEngine
{
}
