// Namespaces that the files name in usings and that hold no type yet; a namespace with no type exists
// only inside the assembly that declares it.
namespace BITKit.Serialization
{
}

namespace BITKit.Mod
{
}

namespace Project.B.Items
{
}

namespace Net.Project.B.Door
{
}
