using System.Collections.Generic;
using System.ComponentModel;
using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.CommonControls.LoadFamilies;

public partial class LoadFamiliesWindow
{
    public LoadFamiliesWindow()
    {
        Wpf.Preload.Preloader.Load();

        InitializeComponent();
    }
}

public class SelectItemModel<T> : INotifyPropertyChanged
{
    private T _item;

    private bool _isSelectedLoad;
    private bool _isSelectedWebLoad;

    public SelectItemModel()
    {
    }

    public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
    {
        IsSelectedLoad = isSelectedLoad;
        IsSelectedWebLoad = isSelectedWebLoad;
        Item = item;
    }

    public bool IsSelectedLoad
    {
        get => _isSelectedLoad;
        // Choosing local loading clears web loading, so at most one source is ever selected;
        // clearing it leaves the other flag untouched.
        set
        {
            if (value)
            {
                _isSelectedLoad = value;
                _isSelectedWebLoad = false;
            }
            else
                _isSelectedLoad = value;

            // Both names are raised because the other backing field may have changed without its
            // own setter running.
            OnPropertyChanged(nameof(IsSelectedLoad));
            OnPropertyChanged(nameof(IsSelectedWebLoad));
        }
    }

    public bool IsSelectedWebLoad
    {
        get => _isSelectedWebLoad;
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

    public T Item
    {
        get => _item;
        // Raises no change notification, so a bound view won't see a replaced item.
        set => _item = value;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}

public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
{
    public string? SelectColumnCaption { get; set; }
    public string? SelectWebColumnCaption { get; set; }
    public string? DisplayColumnCaption { get; set; }
    
    private List<SelectItemModel<T>> _items = [];

    public List<SelectItemModel<T>> Items
    {
        get => _items;
        // Only replacing the list notifies; adding to or removing from it does not.
        set
        {
            _items = value;
            OnPropertyChanged(nameof(Items));
        }
    }
}
