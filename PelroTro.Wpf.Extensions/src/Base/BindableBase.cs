using System.ComponentModel;

namespace PelroTro.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of bindable classes: raises PropertyChanged for the name given.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
