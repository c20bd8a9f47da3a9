// WinForms under Mono keeps one message loop; tests that create windows and timers run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
