// The tests share the engine stand-in's static state (objects, time, scenes): run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
