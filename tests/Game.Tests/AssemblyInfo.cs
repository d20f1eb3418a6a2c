using Xunit;

// The engine stand-in is one static world (objects, frame loop, Resources folder): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
