using GarmeRen.Wpf.Extensions.Base;
using System.Collections.Generic;
using System.ComponentModel;

namespace GarmeRen.CommonControls.LoadFamilies
{
    /// <summary>
    /// Wraps one item with two mutually exclusive flags, local load and web load. Setting either to
    /// true clears the other, and both may be false.
    /// </summary>
    public class MultiSelectItemModel<T> : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public MultiSelectItemModel() { }


        private T _item;
        private bool _isSelectedLoad;
        private bool _isSelectedWebLoad;

        public bool IsSelectedLoad
        {
            get { return _isSelectedLoad; }
            set
            {
                if (value)
                {
                    _isSelectedLoad = value;
                    _isSelectedWebLoad = false;
                }
                else
                    _isSelectedLoad = value;

                // Both names are raised even if only one flag changed, because setting true clears
                // the other flag and its binding must refresh too.
                OnPropertyChanged(nameof(IsSelectedLoad));
                OnPropertyChanged(nameof(IsSelectedWebLoad));
            }
        }

        public bool IsSelectedWebLoad
        {
            get { return _isSelectedWebLoad; }
            set 
            {
                if (value)
                {
                    _isSelectedLoad = false;
                    _isSelectedWebLoad = value;
                }
                else 
                    _isSelectedWebLoad = value;

                OnPropertyChanged(nameof(IsSelectedLoad));
                OnPropertyChanged(nameof(IsSelectedWebLoad));
            }
        }
        /// <summary>
        /// Item raises no PropertyChanged, so bindings do not see later reassignments.
        /// </summary>
        public T Item 
        {
            get { return _item; }

            set { _item = value; }
        }
        public MultiSelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
        {

            // Order matters: if both arguments are true, the web flag wins and IsSelectedLoad ends
            // false.
            IsSelectedLoad = isSelectedLoad;
            IsSelectedWebLoad = isSelectedWebLoad;

            Item = item;
        }

        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
    {
        public string SelectColumnCaption { get; set; }
        public string SelectWebColumnCaption { get; set; }
        public string DisplayColumnCaption { get; set; }
        List<MultiSelectItemModel<T>> _items = new List<MultiSelectItemModel<T>>();
        public List<MultiSelectItemModel<T>> Items
        {
            get { return _items; }
            // Only replacing the list notifies; adding to or removing from the current list does
            // not.
            set
            {
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }
        public new event PropertyChangedEventHandler PropertyChanged;
    }

}
