// The tests share one HALT.mdb beside the program and the data layer's static paths: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
