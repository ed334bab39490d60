using Xunit;

// Test classes run one after another: under Mono 6.8 on arm64, test classes loading types in parallel
// now and then crash the runtime (SIGSEGV in mono_class_from_typeref).
[assembly: CollectionBehavior(DisableTestParallelization = true)]
