/*
 * A WPF window with one bindable FrameEndType property, EndType. It implements
 * INotifyPropertyChanged by hand, so bound controls are told whenever the property is set. The
 * property starts at FrameEndType._0Y2X. The file also holds a bare user control whose constructor
 * only loads its XAML.
 */
using System.ComponentModel;

using System.Windows;
using System.Windows.Controls;

using RalbeMex.Revit.FramingExtensions4D.FramingJoins;

namespace RalbeMex.Revit.FramingExtensions4D.Forms
{
    public partial class FramingDimensionTestWindow : Window, INotifyPropertyChanged
    {
        public FramingDimensionTestWindow()
        {
            InitializeComponent();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied into a local first, so a subscriber that detaches between the
            // null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler propertyChanged = PropertyChanged;

            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }




        public FrameEndType EndType
        {
            get
            {
                return _endType;
            }
            set
            {
                // The event is raised on every set, even when the new value equals the old one.
                _endType = value;
                RaisePropertyChanged("EndType");
            }
        }

        private FrameEndType _endType = FrameEndType._0Y2X;
    }

    public partial class UserControl2 : UserControl
    {
        public UserControl2()
        {
            InitializeComponent();
        }
    }
}
