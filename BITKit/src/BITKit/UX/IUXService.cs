/*
 * Declares a UI service that is disposable and initializes asynchronously. It registers panels,
 * switches the current panel by type, instance or name, and raises an event with two panels on
 * each change.
 */
using System;
using BITKit.Entities;
using Cysharp.Threading.Tasks;

namespace BITKit.UX
{
    
    public interface IUXService:IDisposable
    {
         string SettingsPath { get; set; }
        public object Root { get; }
        public UniTask InitializeAsync();
        public void Register(IUXPanel panel);
        public void UnRegister(IUXPanel panel);
        /// <summary>
        /// The generic form picks the panel by type; T must implement IUXPanel.
        /// </summary>
        public void Entry<T>() where T:IUXPanel;
        public void Return();
        public void Entry(IUXPanel panel);
        public void Entry(string panelName);
        public IUXPanel CurrentPanel { get; }
        event Action<IUXPanel,IUXPanel> OnPanelChanged;

    }
}
