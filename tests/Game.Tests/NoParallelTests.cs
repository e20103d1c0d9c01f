using Xunit;

// The engine stand-in's state (scene, player loop, time) is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
