using Xunit;

// The master keys and the upload cache paths are process-wide statics of the libraries.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
