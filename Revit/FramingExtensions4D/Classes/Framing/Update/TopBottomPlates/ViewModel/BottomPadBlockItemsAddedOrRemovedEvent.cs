/*
 * Prism pub-sub event that passes a CustomConnectionBase payload through the event aggregator to
 * its subscribers.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    { }
}
