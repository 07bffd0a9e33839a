/*
 * Declares two Prism pub-sub events, each carrying a custom connection: one for top cover blocks,
 * one for bottom pad blocks.
 */
using Prism.Events;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;

public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<Joins.CustomFramingJoins.Model.CustomConnectionBase>
{
}

public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<Joins.CustomFramingJoins.Model.CustomConnectionBase>
{
}
