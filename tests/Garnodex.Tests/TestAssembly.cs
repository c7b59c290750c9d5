using Xunit;

// The parts keep process-wide state (LxApp.Instance, the Model registry, TextEncryption.IVKeyIndex ...):
// the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
