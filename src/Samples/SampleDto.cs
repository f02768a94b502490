/*
 * Result of both sample service calls: a single integer Value.
 */
namespace QuaviNia.XTime.LowCode.Samples;

public class SampleDto
{
    public int Value { get; set; }
}
