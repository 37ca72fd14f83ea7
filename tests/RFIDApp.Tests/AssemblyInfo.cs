using Xunit;

// The program keeps its state in MainForm's static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
