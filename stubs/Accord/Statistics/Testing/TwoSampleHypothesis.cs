// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
namespace Accord.Statistics.Testing
{
    public enum TwoSampleHypothesis
    {
        ValuesAreDifferent,
        FirstValueIsGreaterThanSecond,
        FirstValueIsSmallerThanSecond
    }
}
