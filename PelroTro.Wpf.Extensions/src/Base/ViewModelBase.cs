using System;

namespace PelroTro.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of window view models: the window runs ViewLoaded once it is loaded and closes with the
    /// result the view model raises through Close.
    /// </summary>
    public abstract class ViewModelBase : BindableBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
