using Xunit;

// The parsers and the language lookup keep their state in static fields, and the forms run
// under one X display: tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
