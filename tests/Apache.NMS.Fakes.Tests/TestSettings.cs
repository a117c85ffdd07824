using Xunit;

// Shims detour members for the whole process and StubBehaviors.Current is global, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
