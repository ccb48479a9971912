/*
 * Declares memberless classes and interfaces, plus an enum with no values, so code can name them;
 * only IReference requires a member, a string Value.
 */
namespace BITKit
{
    public class ContextModel
    {
    }

    public class ValidHandle
    {
    }

    public class ValueType
    {
    }

    public interface IWrapper<T>
    {
    }

    public interface IRuntimeItem
    {
    }

    public interface IRuntimeItemContainer
    {
    }

    public enum InitializationState
    {
    }

    public interface INetServer
    {
    }

    public interface INetClient
    {
    }

    public interface IReference
    {
        string Value { get; }
    }
}
