// Stand-in for Microsoft.Xaml.Behaviors (XAML behaviors for WPF): triggers attached to an element
// that run their actions when one of its events fires.
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors.Media")]

namespace Microsoft.Xaml.Behaviors
{
    public abstract class TriggerAction : DependencyObject
    {
        public abstract void Invoke(object parameter);
    }

    public class TriggerActionCollection : Collection<TriggerAction> { }

    [ContentProperty(nameof(Actions))]
    public abstract class TriggerBase : DependencyObject
    {
        public TriggerActionCollection Actions { get; } = new TriggerActionCollection();

        public abstract void Attach(DependencyObject associatedObject);

        protected void InvokeActions(object parameter)
        {
            foreach (var action in Actions) action.Invoke(parameter);
        }
    }

    /// <summary>Runs its actions each time the named event of the element fires.</summary>
    public class EventTrigger : TriggerBase
    {
        public string EventName { get; set; }

        public override void Attach(DependencyObject associatedObject)
        {
            var eventInfo = associatedObject.GetType().GetEvent(EventName);
            if (eventInfo == null) throw new ArgumentException("No event named " + EventName);
            var handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance));
            eventInfo.AddEventHandler(associatedObject, handler);
        }

        private void OnEvent(object sender, EventArgs e) => InvokeActions(e);
    }

    public class TriggerCollection : Collection<TriggerBase>
    {
        private readonly DependencyObject _owner;

        internal TriggerCollection(DependencyObject owner) { _owner = owner; }

        protected override void InsertItem(int index, TriggerBase item)
        {
            base.InsertItem(index, item);
            item.Attach(_owner);
        }
    }

    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
            if (triggers == null) obj.SetValue(TriggersProperty, triggers = new TriggerCollection(obj));
            return triggers;
        }
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    /// <summary>Plays a sound file when its trigger fires.</summary>
    public class PlaySoundAction : TriggerAction
    {
        public Uri Source { get; set; }

        public override void Invoke(object parameter)
        {
            if (Source != null) new System.Media.SoundPlayer(Source.IsAbsoluteUri ? Source.LocalPath : Source.OriginalString).Play();
        }
    }
}
