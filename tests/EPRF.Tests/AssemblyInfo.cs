// AntDesign keeps some JS-interop state in static dictionaries; test classes running in parallel race on it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
