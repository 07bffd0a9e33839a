// Stand-in for Prism.Core (not served here): the base type of events published with a payload.
namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
    }
}
