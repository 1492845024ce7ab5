// The engine stand-in's player loop is static: tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
