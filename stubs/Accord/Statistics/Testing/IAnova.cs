// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
namespace Accord.Statistics.Testing
{
    public interface IAnova
    {
        AnovaSourceCollection Table { get; }
    }

    /// <summary>
    /// The sources of variation of an ANOVA table (the program keeps none).
    /// </summary>
    public class AnovaSourceCollection
    {
    }
}
