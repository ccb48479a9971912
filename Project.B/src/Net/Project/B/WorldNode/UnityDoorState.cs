/*
 * Lists door states; NoState is the first member, so it is the default value.
 */
namespace Net.Project.B.WorldNode
{
    public enum UnityDoorState
    {
        NoState,
        Opened,
        Closed,
        Disabled,
        Locked
    }
}
