// The plug-in's forms and the libraries' static state are shared by the whole test process, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
