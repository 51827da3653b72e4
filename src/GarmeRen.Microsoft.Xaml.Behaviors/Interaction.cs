using System.Collections.ObjectModel;
using System.Windows;

namespace GarmeRen.Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// The Triggers attached collection, created on first read so that XAML can fill it.
    /// </summary>
    public static class Interaction
    {
        public static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection();
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class TriggerCollection : Collection<EventTrigger>
    {
    }

    public class EventTrigger
    {
        public string EventName { get; set; }
    }
}
