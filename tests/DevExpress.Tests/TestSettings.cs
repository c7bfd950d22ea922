// WinForms under Mono: the stand-in's tests open windows, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
