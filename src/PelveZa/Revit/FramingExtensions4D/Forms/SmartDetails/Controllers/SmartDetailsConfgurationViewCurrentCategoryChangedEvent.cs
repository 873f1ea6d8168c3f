/*
 * Defines two Prism events with no payload, so subscribers get only the notification and no data.
 */
using Prism.Events;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public class SmartDetailsConfgurationViewCurrentCategoryChangedEvent : PubSubEvent
    {

    }

    /// <summary>
    /// A separate type keeps its subscribers apart from the event above's subscribers.
    /// </summary>
    public class SmartDetailsConfigurationGroupChangedEvent : PubSubEvent
    {

    }


}
