/*
 * Two Prism pub-sub events that carry a CustomConnectionBase, one raised for top cover block items
 * and one for bottom pad block items.
 */
using QuareTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace QuareTor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;

public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
{ }

public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
{ }
