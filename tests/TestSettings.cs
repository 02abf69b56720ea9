using Xunit;

// The tests run one at a time: Mono 6.8 now and then crashes (SIGSEGV in its metadata reader) when
// several test classes start at once, and some tests set process environment variables.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
