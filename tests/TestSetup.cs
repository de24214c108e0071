using Xunit;

// The add-in and the host stand-in keep static state (the active window, registered commands), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
