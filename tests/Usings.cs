// The tests show forms and controls: they run one at a time on one thread.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
