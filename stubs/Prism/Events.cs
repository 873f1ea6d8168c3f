// Stand-in for Prism's Prism.Events: the event aggregator contract.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
