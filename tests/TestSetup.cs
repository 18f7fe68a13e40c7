// Forms created in parallel crash Mono, so the tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
