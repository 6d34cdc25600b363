/*
 * Four sample count levels, Low through VeryHigh, valued 0 to 3.
 */
namespace AmplifyOcclusion
{
    public enum SampleCountLevel
    {
        Low,
        Medium,
        High,
        VeryHigh
    }
}
