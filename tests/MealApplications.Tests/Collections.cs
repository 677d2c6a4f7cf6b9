using Xunit;

namespace MealApplications.Tests
{
    /// <summary>Tests that set Common's shared settings run one at a time.</summary>
    [CollectionDefinition("Statics", DisableParallelization = true)]
    public class StaticsCollection
    {
    }
}
