/*
 * Hands out waiting handles through Get and takes them back through Release.
 */
namespace BITKit.UX
{
    public interface IUXWaiting
    {
        public IUXWaitingHandle Get();
        public void Release(IUXWaitingHandle handle);
    }
}
