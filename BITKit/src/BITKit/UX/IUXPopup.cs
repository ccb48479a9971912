/*
 * Shows text content as a popup; duration defaults to 3.
 */
namespace BITKit.UX
{
    public interface IUXPopup
    {
        public void Popup(string content,float duration=3);
    }
}
