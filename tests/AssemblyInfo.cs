using Xunit;

// The tests share the app domain's data and the host's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
