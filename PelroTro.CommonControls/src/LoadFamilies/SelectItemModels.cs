using System.Collections.Generic;
using System.ComponentModel;
using PelroTro.Wpf.Extensions.Base;

namespace PelroTro.CommonControls.LoadFamilies
{
    


    /// <summary>
    /// Pairs an item with local and web load flags; at most one is true, and both may be false.
    /// </summary>
    public class SelectItemModel<T> : INotifyPropertyChanged
    {

        public bool IsSelectedLoad
        {
            get { return _isSelectedLoad; }

            set
            {
                // Turning local loading on clears web loading; turning it off leaves web
                // untouched.
                if (value)
                {
                    _isSelectedLoad = value;
                    _isSelectedWebLoad = false;
                }
                else
                {
                    _isSelectedLoad = value;
                }

                // Raises both names since either flag may have changed.
                OnPropertyChanged("IsSelectedLoad");
                OnPropertyChanged("IsSelectedWebLoad");
            }
        }

        public bool IsSelectedWebLoad
        {
            get { return _isSelectedWebLoad; }

            set
            {
                // Mirror of IsSelectedLoad: turning web loading on clears local loading.
                if (value)
                {
                    _isSelectedLoad = false;
                    _isSelectedWebLoad = value;
                }
                else
                {
                    _isSelectedWebLoad = value;
                }

                OnPropertyChanged("IsSelectedLoad");
                OnPropertyChanged("IsSelectedWebLoad");
            }
        }

        public T Item
        {
            get => _item;
            set => _item = value;
        }

        private bool _isSelectedLoad;

        private bool _isSelectedWebLoad;

        private T _item;

        public SelectItemModel()
        {
        }

        public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
        {
            // The web flag is applied last, so passing true for both leaves only IsSelectedWebLoad
            // true.
            IsSelectedLoad    = isSelectedLoad;
            IsSelectedWebLoad = isSelectedWebLoad;
            Item              = item;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
    {
        public string SelectColumnCaption    { get; set; }
        public string SelectWebColumnCaption { get; set; }
        public string DisplayColumnCaption   { get; set; }

        /// <summary>
        /// Replacing the list notifies bindings; adding or removing entries in it does not.
        /// </summary>
        public List<SelectItemModel<T>> Items
        {
            get => _items;
            set
            {
                _items = value;
                OnPropertyChanged("Items");
            }
        }

        private List<SelectItemModel<T>> _items = new List<SelectItemModel<T>>();
    }
}
