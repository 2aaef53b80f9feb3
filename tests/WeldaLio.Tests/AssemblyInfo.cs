// The app keeps static state (Mvx's container, Application.Current, ApiClient.Default, role lists), so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
