// Tests share the program's static settings (the database connection string), so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
