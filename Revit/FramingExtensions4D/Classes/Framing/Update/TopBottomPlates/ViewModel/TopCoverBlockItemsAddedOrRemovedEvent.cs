/*
 * Prism pub-sub event that passes a CustomConnectionBase payload to its subscribers.
 */
using Prism.Events;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<Joins.CustomFramingJoins.Model.CustomConnectionBase>
    { }
}
